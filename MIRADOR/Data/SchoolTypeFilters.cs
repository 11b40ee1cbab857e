/*
 * Narrows a SchoolType query to rows whose Id equals the given id.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class SchoolTypeFilters
    {
        public static IQueryable<SchoolType> WithId(this IQueryable<SchoolType> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }
    }
}
