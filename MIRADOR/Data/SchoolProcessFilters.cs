/*
 * Narrows a SchoolProcess query to rows with a given Id; the Where is only added to the query.
 */
using System.Linq;
using System.Linq.Expressions;


namespace MIRADOR.Data
{
      public static class SchoolProcessFilters
     {
         public static IQueryable<SchoolProcess> WithId(this IQueryable<SchoolProcess> qry, int id)
         {
             return qry.Where(result => result.Id == id);
         }

     }

}
