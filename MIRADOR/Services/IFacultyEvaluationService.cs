/*
 * Declares the operations on FacultyEvaluation entities: create one or many, edit, delete, fetch
 * one by id, and get an unexecuted query over the whole set for callers to refine.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface IFacultyEvaluationService
    {
        void CreateFacultyEvaluation(FacultyEvaluation model);
        void CreateFacultyEvaluation(List<FacultyEvaluation> model);
        void DeleteFacultyEvaluation(FacultyEvaluation model);
        void EditFacultyEvaluation(FacultyEvaluation model);
        FacultyEvaluation GetFacultyEvaluation(int id);
        IQueryable<FacultyEvaluation> GetFacultyEvaluationCollection();
    }
}
