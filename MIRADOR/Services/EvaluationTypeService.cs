/*
 * Service layer for evaluation types that validates each entity through its own OnValidate before
 * creating or editing it in the repository. It also fetches one type by id and lists all types
 * ordered by Code. The repository comes from the caller or is created here when only a validation
 * dictionary is supplied.
 */
using System;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public class EvaluationTypeService : IEvaluationTypeService
    {
        IValidationDictionary _valDictionary;

        IEvaluationTypeRepository _repository = null;

        /// <summary>
        /// A null repository throws InvalidOperationException; no validation dictionary is set on
        /// this path.
        /// </summary>
        public EvaluationTypeService(IEvaluationTypeRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Chains with a newly built EvaluationTypeRepository.
        /// </summary>
        public EvaluationTypeService(IValidationDictionary daRules)
            : this(daRules, new EvaluationTypeRepository())
        {
        }

        public EvaluationTypeService(IValidationDictionary daRules, IEvaluationTypeRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }

        #region IEvaluationTypeService Members

        public void CreateEvaluationType(EvaluationType model)
        {
            // Validation happens outside the try, so the repository is never called for an entity
            // that fails it.
            model.OnValidate();

            try
            {
                _repository.CreateEvaluationType(model);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public void EditEvaluationType(EvaluationType model)
        {
            try
            {
                model.OnValidate();
                _repository.EditEvaluationType(model);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch
        }

        public EvaluationType GetEvaluationType(int id)
        {
            // The id lookup applies EvaluationCriterionFilters.WithId to the evaluation type
            // collection; SingleOrDefault then yields null for no match and throws for more than
            // one.
            return EvaluationCriterionFilters.WithId(_repository.GetEvaluationTypeCollection(), id).SingleOrDefault();
        }

        public IQueryable<EvaluationType> GetEvaluationTypeCollection()
        {
            // Deferred ordering: the sort by Code is applied when the returned query is
            // enumerated.
            return _repository.GetEvaluationTypeCollection().OrderBy(col => col.Code);
        }

        #endregion
    }
}
