/*
 * Extension filters narrow a Salutation query by Id or by an exact Code match, and the two can be
 * chained.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class SalutationFilters
    {
        public static IQueryable<Salutation> WithId(this IQueryable<Salutation> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        public static IQueryable<Salutation> WithCode(this IQueryable<Salutation> qry, string code)
        {
            return qry.Where(result => result.Code == code);
        }
    }
}
