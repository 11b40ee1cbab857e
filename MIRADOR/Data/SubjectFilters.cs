using System.Linq;

namespace MIRADOR.Data
{
    /// <summary>
    /// Contains reusable query filters for subjects.
    /// </summary>
    public static class SubjectFilters
    {
        #region Subject

        /// <summary>
        /// Narrows the query to the subject with this Id; it stays deferred and yields zero or one
        /// match when Id is unique.
        /// </summary>
        public static IQueryable<Subject> WithId(this IQueryable<Subject> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }  
        #endregion
    }
}
