/*
 * Narrows a SchoolYear query to rows whose Id equals the given id.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class SchoolYearFilters
    {
        public static IQueryable<SchoolYear> WithId(this IQueryable<SchoolYear> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }
    }
}
