/*
 * Query extension that narrows lesson plans to those whose Id equals the given value.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class LessonPlanFilters
    {
        public static IQueryable<LessonPlan> WithId(this IQueryable<LessonPlan> qry, int id)
        {
            return from result in qry
                   where result.Id == id
                   select result;
        }
    }
}
