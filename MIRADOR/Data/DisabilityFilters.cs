/*
 * Adds an equality Where on Id to a Disability query and returns it for further chaining.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class DisabilityFilters
    {
        public static IQueryable<Disability> WithId(this IQueryable<Disability> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }
    }
}
