/*
 * Narrows a Locale query to rows with a given Id and returns a chainable query.
 */
using System.Linq;
using System.Linq.Expressions;


namespace MIRADOR.Data
{
      public static class LocaleFilters
     {
         public static IQueryable<Locale> WithId(this IQueryable<Locale> qry, int id)
         {
             return qry.Where(result => result.Id == id);
         }

     }

}
