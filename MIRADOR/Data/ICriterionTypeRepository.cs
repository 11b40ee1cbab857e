/*
 * Criterion type persistence contract offering create for one item or a list, delete and edit, and
 * an IQueryable collection that callers can filter further.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface ICriterionTypeRepository
    {
        void CreateCriterionType(CriterionType model);
        void CreateCriterionType(System.Collections.Generic.List<CriterionType> model);
        void DeleteCriterionType(CriterionType model);
        void EditCriterionType(CriterionType model);
        IQueryable<CriterionType> GetCriterionTypeCollection();
    }
}
