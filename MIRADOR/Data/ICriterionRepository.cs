/*
 * Criterion persistence contract offering create for one criterion or a whole list, along with
 * delete, edit and a queryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface ICriterionRepository
    {
        void CreateCriterion(Criterion model);
        void CreateCriterion(System.Collections.Generic.List<Criterion> model);
        void DeleteCriterion(Criterion model);
        void EditCriterion(Criterion model);
        IQueryable<Criterion> GetCriterionCollection();
    }
}
