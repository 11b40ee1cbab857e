/*
 * Chainable filters that narrow an IQueryable of City by its own Id, its CountyId or its StateId,
 * each appending an equality Where. Chaining WithState and WithCounty keeps only cities that match
 * both.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class CityFilters
    {
        public static IQueryable<City> WithId(this IQueryable<City> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        public static IQueryable<City> WithCounty(this IQueryable<City> qry, int countyId)
        {
            return qry.Where(result => result.CountyId == countyId);
        }

        public static IQueryable<City> WithState(this IQueryable<City> qry, int stateId)
        {
            return qry.Where(result => result.StateId == stateId);
        }
    }
}
