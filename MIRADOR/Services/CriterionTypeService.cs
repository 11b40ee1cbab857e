/*
 * Service layer for criterion types that validates each entity through its own OnValidate before
 * creating or editing it in the repository. It also looks up one type by id and lists all types
 * sorted by Code. The repository is either supplied by the caller or created here when only a
 * validation dictionary is given.
 */
using System;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public class CriterionTypeService : ICriterionTypeService
    {
        IValidationDictionary _valDictionary;

        ICriterionTypeRepository _repository = null;

        /// <summary>
        /// A null repository throws InvalidOperationException; the validation dictionary is left
        /// null on this path.
        /// </summary>
        public CriterionTypeService(ICriterionTypeRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Builds its own CriterionTypeRepository through the two-argument constructor.
        /// </summary>
        public CriterionTypeService(IValidationDictionary daRules)
            : this(daRules, new CriterionTypeRepository())
        {
        }

        public CriterionTypeService(IValidationDictionary daRules, ICriterionTypeRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }

        #region ICriterionTypeService Members

        public void CreateCriterionType(CriterionType model)
        {
            // Validation runs before the try, so a failure there never reaches the repository.
            model.OnValidate();

            try
            {
                _repository.CreateCriterionType(model);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public void EditCriterionType(CriterionType model)
        {
            try
            {
                model.OnValidate();
                _repository.EditCriterionType(model);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch
        }

        public CriterionType GetCriterionType(int id)
        {
            // Gives null when nothing passes the id filter and throws InvalidOperationException if
            // several rows do.
            return CriterionTypeFilters.WithId(_repository.GetCriterionTypeCollection(), id).SingleOrDefault();
        }

        public IQueryable<CriterionType> GetCriterionTypeCollection()
        {
            // OrderBy is added to the query and deferred, so sorting happens on enumeration; codes
            // B, A, C come back as A, B, C.
            return _repository.GetCriterionTypeCollection().OrderBy(col => col.Code);
        }

        #endregion
    }
}
