/*
 * Narrows district queries by id, state and type, and by how close population, child, poverty and
 * school figures fall to given values. Each method is an IQueryable extension that adds a Where,
 * plus an OrderByDescending on the compared column for the similarity ones, so calls chain and
 * filtering runs when the query is evaluated. The similarity filters keep a band of plus or minus
 * delta around the target, with delta computed differently per method. The three that take int?
 * return null rather than a query when given no value.
 */
using System.Linq;
using System.Web;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
    public static class DistrictFilters
    {
        public static IQueryable<District> WithId(this IQueryable<District> qry, int id)
        {
            return qry
                .Where(result => result.Id == id);
        }
        
        /// <summary>
        /// Matches on the numeric state id and also keeps only rows whose DistrictTypeId is 1; the
        /// string overload below applies the same type restriction by state abbreviation.
        /// </summary>
        public static IQueryable<District> WithState(this IQueryable<District> qry, int stateId)
        {
            return qry
                .Where(result => result.StateId == stateId
                    && result.DistrictTypeId == 1);
        }

        public static IQueryable<District> WithState(this IQueryable<District> qry, string stateCode)
        {
            return qry
                .Where(result => result.StateAbbr == stateCode 
                    && result.DistrictTypeId == 1);
        }

        public static IQueryable<District> WithDistrictType(this IQueryable<District> qry, int districtTypeId)
        {
            // A type id of 0 or less means no type filter: the identity Select hands back every
            // row, still as an IQueryable.
            if (districtTypeId > 0)
            {
                return qry
                    .Where(result => result.DistrictTypeId == districtTypeId);
            }
            else
            {
                return qry
                    .Select(result => result);
            }
        }

        public static IQueryable<District> WithSimilarPopulation(this IQueryable<District> qry, int? population, int pct)
        {
            int delta = 0;
            if(population.HasValue)
            {
                // Division happens first in integer arithmetic, so 1,050 at 10 gives 10 * 10 = 100
                // and a band of 950 to 1,150; any population under 100 gives delta 0 and an exact
                // match. Callers must check for the null returned when population has no value.
                delta = (population.Value / 100) * pct;

                return qry
                   .Where(result => result.EstPopTotal >= (population - delta) && result.EstPopTotal <= (population + delta))
                   .OrderByDescending(result => result.EstPopTotal);
            }
            else
                return null;
        }

        public static IQueryable<District> WithSimilarChildPopulation(this IQueryable<District> qry, int? numberChildren, int pct)
        {
            int delta = 0;
            if (numberChildren.HasValue)
            {
                delta = (numberChildren.Value / 100) * pct;
                
                return qry
                    .Where(result => result.EstPop5to17 >= (numberChildren - delta) && result.EstPop5to17 <= (numberChildren + delta))
                    .OrderByDescending(result => result.EstPop5to17);
            }
            else
            {
                return null;
            }
        }

        public static IQueryable<District> WithSimilarChildrenPct(this IQueryable<District> qry, double childrenPct, int pct)
        {
            // Computed in doubles, so 12.5 at 10 gives 1.25 and a band of 11.25 to 13.75.
            double delta = childrenPct / 100 * pct;
            return qry
                .Where(result => result.EstPop5to17Pct >= (childrenPct - delta) && result.EstPop5to17Pct <= (childrenPct + delta))
                .OrderByDescending(result => result.EstPop5to17Pct);
        }

        public static IQueryable<District> WithSimilarChildrenInPoverty(this IQueryable<District> qry, int? numberChildren, int pct)
        {
            int delta = 0;
            if (numberChildren.HasValue)
            {
                delta = (numberChildren.Value / 100) * pct;
                return qry
                    .Where(result => result.EstChildrenInPoverty >= (numberChildren - delta) && result.EstChildrenInPoverty <= (numberChildren + delta))
                    .OrderByDescending(result => result.EstChildrenInPoverty);
            }
            else
            {
                return null;
            }
        }

        public static IQueryable<District> WithSimilarChildrenInPovertyPct(this IQueryable<District> qry, double childrenInPovertyPct, int pct)
        {
            // Here pct is used directly as the half-width, not as a percentage of the target, so
            // 20.0 at 5 keeps 15.0 to 25.0.
            double delta = pct;
            return qry
                .Where(result => result.EstChildrenInPovertyPct >= (childrenInPovertyPct - delta) && result.EstChildrenInPovertyPct <= (childrenInPovertyPct + delta))
                .OrderByDescending(result => result.EstChildrenInPovertyPct);
        }

        /// <summary>
        /// Keeps districts whose school count is within pct percent of the given count; the band
        /// is taken before dividing, so 40 schools at 10 gives 36 to 44.
        /// </summary>
        public static IQueryable<District> WithSimilarNumberOfSchools(this IQueryable<District> qry, int numberSchools, int pct)
        {
            // Integer arithmetic still truncates: 7 schools at 10 gives 70 / 100 = 0, so only
            // exactly 7 matches.
            int delta = numberSchools * pct / 100;

            return qry
                .Where(result => result.SchoolCount >= (numberSchools - delta) && result.SchoolCount <= (numberSchools + delta))
                .OrderByDescending(result => result.SchoolCount);
        }
    }
}
