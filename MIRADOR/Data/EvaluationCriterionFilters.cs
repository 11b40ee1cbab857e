/*
 * Narrows an EvaluationType query to rows whose Id equals the given id, as a composable extension
 * method; it runs nothing itself.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class EvaluationCriterionFilters
    {
        public static System.Linq.IQueryable<EvaluationType> WithId(this System.Linq.IQueryable<EvaluationType> qry,int id)
        {
            return from evaluationtype in qry
                   where evaluationtype.Id == id
                   select evaluationtype;
        }

    }
}
