/*
 * Salutations are read through this instance's data context, and each stored row is projected into
 * a Salutation that carries only its Code and Id. GetSalutation builds its lookup on that
 * projection. The queries are deferred, so rows are fetched from _ctx only when a caller
 * enumerates the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pdb = MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data
{
    public class SalutationRepository : ISalutationRepository
    {

        /// <summary>
        /// This instance's own context, so requests on other threads never share it.
        /// </summary>
        private Pdb.DataContext _ctx = new Pdb.DataContext();

        #region ISalutationRepository Members

        public void CreateSalutation(Salutation model)
        {
            throw new NotImplementedException();
        }

        public void CreateSalutation(List<Salutation> model)
        {
            throw new NotImplementedException();
        }

        public void DeleteSalutation(Salutation model)
        {
            throw new NotImplementedException();
        }

        public void EditSalutation(Salutation model)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The code filter is composed onto the projected collection, so it becomes part of the
        /// same query rather than being applied to rows already loaded into memory.
        /// </summary>
        public Salutation GetSalutation(string code)
        {
            IQueryable<Salutation> qry =
                from s in GetSalutationCollection()
                where s.Code == code
                select s;

            // This returns null when no salutation has the given code. If several rows share the
            // code, only the first one the query yields is returned.
            return qry.FirstOrDefault();
        }

        public IQueryable<Salutation> GetSalutationCollection()
        {
            // Any Where or FirstOrDefault that a caller adds is appended to this query before it
            // runs.
            return (from greeting in _ctx.Salutations
                    select new Salutation
                    {
                        // Only Code and Id are copied from the stored row, so any other members of
                        // the returned Salutation keep their default values.
                        Code = greeting.Code,
                        Id = greeting.Id,
                    });
        }

        /// <summary>
        /// Helper method to Synchronize the Data Objects with the Class Objects
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <param name="model">The model.</param>
        private Pdb.Course SyncClass(Pdb.Course repository, Course model)
        {
            return repository;
        }

       #endregion
    }
}
