using System.Linq;

namespace MIRADOR.Data
{
    /// <summary>
    /// Contains reusable query filters for subject types.
    /// </summary>
    public static class SubjectTypeFilters
    {
        #region SubjectType

        /// <summary>
        /// Narrows the query to the subject type with this Id; the filter is translated into the
        /// SQL and runs only when enumerated.
        /// </summary>
        public static IQueryable<SubjectType> WithId(this IQueryable<SubjectType> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        #endregion
    }
}
