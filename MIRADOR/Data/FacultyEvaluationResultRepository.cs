/*
 * Declares the repository for faculty evaluation results, but every member throws
 * NotImplementedException, so no call reads or stores anything: the single and list create
 * overloads, delete, edit and the collection read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Security;

namespace MIRADOR.Data
{
    public class FacultyEvaluationResultRepository : IFacultyEvaluationResultRepository
    {
        public void CreateFacultyEvaluationResult(FacultyEvaluationResult model)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Takes a whole list, matching the single-item overload above, and throws the same way.
        /// </summary>
        public void CreateFacultyEvaluationResult(List<FacultyEvaluationResult> model)
        {
            throw new NotImplementedException();
        }

        public void DeleteFacultyEvaluationResult(FacultyEvaluationResult model)
        {
            throw new NotImplementedException();
        }

        public void EditFacultyEvaluationResult(FacultyEvaluationResult model)
        {
            throw new NotImplementedException();
        }

        public IQueryable<FacultyEvaluationResult> GetFacultyEvaluationResultCollection()
        {
            throw new NotImplementedException();
        }

    }
}
