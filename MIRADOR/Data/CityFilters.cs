using System.Linq;

namespace MIRADOR.Data
{
    public static class CityFilters
    {
        public static IQueryable<City> WithId(this IQueryable<City> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        /// <summary>
        /// Compares against CountyId even though the method name says country.
        /// </summary>
        public static IQueryable<City> WithCountry(this IQueryable<City> qry, int countyId)
        {
            return qry.Where(result => result.CountyId == countyId);
        }

        /// <summary>
        /// Compares against StateId even though the method name says county.
        /// </summary>
        public static IQueryable<City> WithCounty(this IQueryable<City> qry, int stateId)
        {
            return qry.Where(result => result.StateId == stateId);
        }
    }
}
