/*
 * Adds an equality Where on Id to an Ethnicity query and returns it for further chaining.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class EthnicityFilters
    {
        public static IQueryable<Ethnicity> WithId(this IQueryable<Ethnicity> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }
    }
}
