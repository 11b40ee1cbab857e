/*
 * Defines create, edit, delete and id lookup for FacultyEvaluationResult entities. The collection
 * method returns an IQueryable, so the caller's filters and paging become part of the query and
 * run only on enumeration.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface IFacultyEvaluationResultService
    {
        void CreateFacultyEvaluationResult(FacultyEvaluationResult model);
        void CreateFacultyEvaluationResult(List<FacultyEvaluationResult> model);
        void DeleteFacultyEvaluationResult(FacultyEvaluationResult model);
        void EditFacultyEvaluationResult(FacultyEvaluationResult model);
        FacultyEvaluationResult GetFacultyEvaluationResult(int id);
        IQueryable<FacultyEvaluationResult> GetFacultyEvaluationResultCollection();
    }
}
