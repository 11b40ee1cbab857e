/*
 * Service layer for subjects that validates each subject with its own OnValidate before creating
 * or editing it in the repository. Reads return one subject by id or the whole subject query. The
 * repository is injected or, when only a validation dictionary is passed, created by the chained
 * constructor.
 */
using System;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services {
    public class SubjectService : ISubjectService {

        private ISubjectRepository _repository;
        private IValidationDictionary _valDictionary;

        /// <summary>
        /// Rejects a null repository with InvalidOperationException; the validation dictionary is
        /// not set.
        /// </summary>
        public SubjectService(ISubjectRepository repository) {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Creates a SubjectRepository and passes it to the two-argument constructor.
        /// </summary>
        public SubjectService(IValidationDictionary daRules)
            : this(daRules, new SubjectRepository()) {
        }//constructor

        public SubjectService(IValidationDictionary daRules, ISubjectRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }//constructor

        #region ISubjectService Members

        public void CreateSubject(Subject model)
        {
            try
            {
                // Validation and creation share the try, so a failing OnValidate prevents the
                // repository call.
                model.OnValidate();
                _repository.CreateSubject(model);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch
        }//CreateSubject

        public void EditSubject(Subject model)
        {
            try
            {
                // The same order holds for edits: validate first, then update.
                model.OnValidate();
                _repository.EditSubject(model);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch
        }//EditSubject

        public Subject GetSubject(int id) {
            // SingleOrDefault gives null when no subject matches and throws when more than one
            // does.
            return SubjectFilters.WithId(_repository.GetSubjectCollection(), id).SingleOrDefault();
        }//GetSubject

        public IQueryable<Subject> GetSubjectCollection() {
            return _repository.GetSubjectCollection();
        }//GetSubjectCollection

        #endregion
    }
}
