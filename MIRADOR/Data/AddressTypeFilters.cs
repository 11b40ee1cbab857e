/*
 * Adds an equality Where on Id to an AddressType query and returns it for further chaining.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class AddressTypeFilters
    {
        public static IQueryable<AddressType> WithId(this IQueryable<AddressType> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }
    }
}
