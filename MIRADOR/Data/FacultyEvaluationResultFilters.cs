/*
 * Narrows a FacultyEvaluationResult query to rows with the given Id, leaving the query unexecuted
 * for further chaining.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class FacultyEvaluationResultFilters
    {
        public static IQueryable<FacultyEvaluationResult> WithId(this IQueryable<FacultyEvaluationResult> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }
    }
}
