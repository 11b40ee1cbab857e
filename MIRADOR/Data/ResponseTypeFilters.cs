/*
 * Narrows a ResponseType query to the row whose Id equals the given id; nothing executes until
 * enumerated.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class ResponseTypeFilters
    {
        public static System.Linq.IQueryable<ResponseType> WithId(this System.Linq.IQueryable<ResponseType> qry,int id)
        {
            return from responseType in qry
                   where responseType.Id == id
                   select responseType;
        }

    }
}
