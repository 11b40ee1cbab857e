/*
 * Extension methods narrow a ClassroomProfile query by its own Id, by classroom, or by classroom
 * within one school year, and they can be chained with further filters.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class ClassroomProfileFilters
    {
        public static IQueryable<ClassroomProfile> WithId(this IQueryable<ClassroomProfile> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        public static IQueryable<ClassroomProfile> WithClassroom(this IQueryable<ClassroomProfile> qry, int id)
        {
            return qry.Where(result => result.ClassroomId == id);
        }

        /// <summary>
        /// The two Where calls combine as an AND. For example, id 5 and year 3 keep only rows where
        /// ClassroomId is 5 and SchoolYearId is 3.
        /// </summary>
        public static IQueryable<ClassroomProfile> WithClassroom(this IQueryable<ClassroomProfile> qry, int id, int year)
        {
            return (qry.Where(result => result.ClassroomId == id).Where(result => result.SchoolYearId == year));
        }
    }
}
