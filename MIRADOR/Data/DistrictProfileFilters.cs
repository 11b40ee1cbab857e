/*
 * Extension filters narrow a DistrictProfile query either by its own Id or by the DistrictId it
 * belongs to.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class DistrictProfileFilters
    {
        public static IQueryable<DistrictProfile> WithId(this IQueryable<DistrictProfile> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        /// <summary>
        /// This matches the owning district's key, not the profile's own Id.
        /// </summary>
        public static IQueryable<DistrictProfile> WithDistrictId(this IQueryable<DistrictProfile> qry, int id)
        {
            return qry.Where(result => result.DistrictId == id);
        }
    }
}
