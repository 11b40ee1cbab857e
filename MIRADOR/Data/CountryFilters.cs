/*
 * Adds a chainable filter that narrows a country query to the row with a given id.
 */
using System.Linq;
using System.Web;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
    public static class CountryFilters
    {
        public static IQueryable<Country> WithId(this IQueryable<Country> qry, int id)
        {
            return qry
                .Where(result => result.Id == id);
        }
    }
}
