/*
 * Adds an equality Where on Id to a Position query and returns it for further chaining.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class PositionFilters
    {
        public static IQueryable<Position> WithId(this IQueryable<Position> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }
    }
}
