/*
 * Query extensions narrow states to one country; the second variant also rebuilds each matched
 * state with its districts attached.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class StateFilters
    {
        public static IQueryable<State> ByCountry(this IQueryable<State> qry, int id)
        {
            return from result in qry
                   where result.CountryId == id
                   select result;
        }

        /// <summary>
        /// Same country filter as ByCountry, but each result is a new State with its fields copied
        /// and Districts built from districts matching that state's Id.
        /// </summary>
        public static IQueryable<State> ByCountryWithDistrict(this IQueryable<State> qry, int id)
        {
            // A new repository is created per call and captured by the query expression below.
            var distRep = new DistrictRepository();

            return from state in qry
                   where state.CountryId == id
                   select new
                   {
                       // Pairs each state with its district query so the following select can
                       // build the State from both.
                       state,
                       districts = distRep.GetDistrictCollection().WithState(state.Id)
                   }
                       into result
                       select new State
                       {
                           Id = result.state.Id,
                           Counties = result.state.Counties,
                           CountryId = result.state.CountryId,
                           FIPSCode = result.state.FIPSCode,
                           FIPSId = result.state.FIPSId,
                           StateName = result.state.StateName,
                           PostalCode = result.state.PostalCode,
                           Districts = new LazyList<District>(result.districts)

                       };
        }
    }
}
