/*
 * Declares maintenance operations for CriterionType entities: single and list create, edit,
 * delete, fetch by integer id, and a queryable collection that callers can refine.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface ICriterionTypeService
    {
        void CreateCriterionType(CriterionType model);
        void CreateCriterionType(List<CriterionType> model);
        void DeleteCriterionType(CriterionType model);
        void EditCriterionType(CriterionType model);
        CriterionType GetCriterionType(int id);
        IQueryable<CriterionType> GetCriterionTypeCollection();
    }
}
