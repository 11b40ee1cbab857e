/*
 * Persistence contract for faculty evaluation results. It offers create for a single result or a
 * list, plus delete and edit, and returns the results as an IQueryable that callers can filter
 * further.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IFacultyEvaluationResultRepository
    {
        void CreateFacultyEvaluationResult(FacultyEvaluationResult model);
        void CreateFacultyEvaluationResult(System.Collections.Generic.List<FacultyEvaluationResult> model);
        void DeleteFacultyEvaluationResult(FacultyEvaluationResult model);
        void EditFacultyEvaluationResult(FacultyEvaluationResult model);
        IQueryable<FacultyEvaluationResult> GetFacultyEvaluationResultCollection();
    }
}
