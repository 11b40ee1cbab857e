/*
 * Fronts a subject repository: lookups hand back its collection or select the single subject with
 * a given id, and saving validates the model through OnValidate before the repository stores it.
 */
using System;
using System.Linq;
using Crmvc.Data;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Services
{
    public class SubjectService : ISubjectService
    {
        private ISubjectRepository _repository;
        private IValidationRules _validationRules;
        /// <summary>
        /// A null repository makes this constructor throw InvalidOperationException.
        /// </summary>
        public SubjectService(ISubjectRepository repository)
        {
            _repository = repository;

            if(_repository==null)
                throw new InvalidOperationException("Repository cannot be null");
        }
        
        /// <summary>
        /// Creates a SubjectRepository itself and passes it, with the rules, to the two-argument
        /// constructor.
        /// </summary>
        public SubjectService(IValidationRules validationRules):this(validationRules, new SubjectRepository())
        {

        }

        public SubjectService(IValidationRules validationRules, ISubjectRepository repository)
        {
            _validationRules = validationRules;
            _repository = repository;
        }

        #region ISubjectService Members

        public void DeleteSubject(Subject model)
        {
            throw new NotImplementedException();
        }

        public void SaveSubject(Subject model)
        {
            try
            {
                // Validation comes first; an exception from it leaves SaveSubject on the
                // repository uncalled.
                model.OnValidate();
                _repository.SaveSubject(model);
            }
            catch (System.Exception )
            {
                throw;
            }
        }

        public Subject GetSubject(int id)
        {
            // Returns default if no subject matches the id; SingleOrDefault throws
            // InvalidOperationException if more than one does.
            return _repository.GetSubjectCollection().WithId(id).SingleOrDefault();
        }


        public IQueryable<Subject> GetSubjectCollection()
        {
            return _repository.GetSubjectCollection();
        }

        #endregion

        #region IRepository Members

        public DataContext GetDataContext()
        {
            return _repository.GetDataContext();
        }
        #endregion
    }
}
