/*
 * Declares the operations for Criterion entities: adding one or a list, editing, deleting,
 * fetching by integer id, and a composable query over all of them.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface ICriterionService
    {
        void CreateCriterion(Criterion model);
        void CreateCriterion(List<Criterion> model);
        void DeleteCriterion(Criterion model);
        void EditCriterion(Criterion model);
        Criterion GetCriterion(int id);
        IQueryable<Criterion> GetCriterionCollection();
    }
}
