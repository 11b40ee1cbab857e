/*
 * Service layer for faculty evaluation results that runs each result's OnValidate before creating
 * or editing it through the repository. It also fetches a single result by id and exposes the full
 * result query for callers to refine. The repository is injected or, when only a validation
 * dictionary is given, created by the chained constructor.
 */
using System;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public class FacultyEvaluationResultService : IFacultyEvaluationResultService
    {
        IValidationDictionary _valDictionary;

        IFacultyEvaluationResultRepository _repository = null;

        /// <summary>
        /// Rejects a null repository with InvalidOperationException and leaves the validation
        /// dictionary null.
        /// </summary>
        public FacultyEvaluationResultService(IFacultyEvaluationResultRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Creates a FacultyEvaluationResultRepository and passes it to the two-argument
        /// constructor.
        /// </summary>
        public FacultyEvaluationResultService(IValidationDictionary daRules)
            : this(daRules, new FacultyEvaluationResultRepository())
        {
        }

        public FacultyEvaluationResultService(IValidationDictionary daRules, IFacultyEvaluationResultRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }



        #region IFacultyEvaluationResultService Members

        public void CreateFacultyEvaluationResult(FacultyEvaluationResult model)
        {
            // If validation throws, the create call below never runs.
            model.OnValidate();

            try
            {
                _repository.CreateFacultyEvaluationResult(model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void EditFacultyEvaluationResult(FacultyEvaluationResult model)
        {
            try
            {
                // Validation comes first inside the try, so an invalid result is never sent to the
                // repository for update.
                model.OnValidate();
                _repository.EditFacultyEvaluationResult(model);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch
        }

        public FacultyEvaluationResult GetFacultyEvaluationResult(int id)
        {
            // SingleOrDefault returns null when no result passes the filter and throws
            // InvalidOperationException when several do.
            return FacultyEvaluationResultFilters.WithId(_repository.GetFacultyEvaluationResultCollection(), id).SingleOrDefault();
        }

        public IQueryable<FacultyEvaluationResult> GetFacultyEvaluationResultCollection()
        {
            // Returned unfiltered and unordered; further LINQ operators compose onto the
            // repository query.
            return _repository.GetFacultyEvaluationResultCollection();
        }

        #endregion
    }
}
