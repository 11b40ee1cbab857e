/*
 * Filters for Faculty queries. WithId matches one Id, while WithSchool keeps one school's faculty
 * and also sorts them by NameLast, then by NameFirst.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class FacultyFilters
    {
        public static IQueryable<Faculty> WithSchool(this IQueryable<Faculty> qry, int schoolId)
        {
            // The result is typed as IQueryable, so callers cannot append ThenBy without a cast,
            // and a later OrderBy replaces this sort.
            return qry.Where(faculty => faculty.SchoolId == schoolId).OrderBy(faculty => faculty.NameLast).ThenBy(
                faculty => faculty.NameFirst);
        }

        public static IQueryable<Faculty> WithId(this IQueryable<Faculty> qry, int Id)
        {
            return qry.Where(faculty => faculty.Id == Id);
        }
    }
}
