/*
 * Stands as an ICriterionRepository whose create, delete, edit and collection methods throw
 * NotImplementedException; it also holds a private SyncClass helper and its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Security;

namespace MIRADOR.Data
{
    public class templateRepository : ICriterionRepository
    {
        /// <summary>
        /// Returns the SqlRepository Course it was given as is; model is not read, so no field
        /// moves from it to the row.
        /// </summary>
        private MIRADOR.Data.SqlRepository.Course SyncClass(MIRADOR.Data.SqlRepository.Course repository, Course model)
        {
            return repository;
        }


        public void CreateCriterion(Criterion model)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// List overload of CreateCriterion; it throws like the single-item one.
        /// </summary>
        public void CreateCriterion(List<Criterion> model)
        {
            throw new NotImplementedException();
        }

        public void DeleteCriterion(Criterion model)
        {
            throw new NotImplementedException();
        }

        public void EditCriterion(Criterion model)
        {
            throw new NotImplementedException();
        }

        public IQueryable<Criterion> GetCriterionCollection()
        {
            throw new NotImplementedException();
        }


        /// <summary>
        /// This instance's own context, so requests on other threads never share it.
        /// </summary>
        MIRADOR.Data.SqlRepository.DataContext _ctx = new MIRADOR.Data.SqlRepository.DataContext();

    }
}
