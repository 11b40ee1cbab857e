/*
 * Adds an equality Where on Id to a LessonType query and returns it for further chaining.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class LessonTypeFilters
    {
        public static IQueryable<LessonType> WithId(this IQueryable<LessonType> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }
    }
}
