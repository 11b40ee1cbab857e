using System.Linq;

namespace MIRADOR.Data
{
    /// <summary>
    /// Contains reusable query filters for rosters.
    /// </summary>
    public static class RosterFilters
    {
        #region Roster

        /// <summary>
        /// Narrows the roster query to this Id; an Id with no row gives an empty result, not an
        /// error.
        /// </summary>
        public static IQueryable<Roster> WithId(this IQueryable<Roster> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        #endregion
    }
}
