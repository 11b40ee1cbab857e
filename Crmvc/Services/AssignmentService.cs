/*
 * Wraps an assignment repository: reads return its collection or narrow it to one item by id, and
 * saves run the model's OnValidate before handing the model to the repository.
 */
using System;
using System.Linq;
using Crmvc.Data;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Services
{
    public class AssignmentService : IAssignmentService
    {
        private IAssignmentRepository _repository;
        private IValidationRules _validationRules;
        /// <summary>
        /// Throws InvalidOperationException when repository is null.
        /// </summary>
        public AssignmentService(IAssignmentRepository repository)
        {
            _repository = repository;

            if(_repository==null)
                throw new InvalidOperationException("Repository cannot be null");
        }
        
        /// <summary>
        /// Supplies a newly created AssignmentRepository to the two-argument constructor.
        /// </summary>
        public AssignmentService(IValidationRules validationRules):this(validationRules, new AssignmentRepository())
        {

        }

        public AssignmentService(IValidationRules validationRules, IAssignmentRepository repository)
        {
            _validationRules = validationRules;
            _repository = repository;
        }

        #region IAssignmentService Members

        public void DeleteAssignment(Assignment model)
        {
            throw new NotImplementedException();
        }

        public void SaveAssignment(Assignment model)
        {
            try
            {
                // If OnValidate throws, the repository save is never reached.
                model.OnValidate();
                _repository.SaveAssignment(model);
            }
            catch (System.Exception )
            {
                // Rethrows the same exception with its original stack trace.
                throw;
            }
        }

        public Assignment GetAssignment(int id)
        {
            // SingleOrDefault gives default when no item matches and throws
            // InvalidOperationException when several do.
            return _repository.GetAssignmentCollection().WithId(id).SingleOrDefault();
        }


        public IQueryable<Assignment> GetAssignmentCollection()
        {
            return _repository.GetAssignmentCollection();
        }

        #endregion

        #region IRepository Members

        /// <summary>
        /// Returns the repository's DataContext rather than creating one.
        /// </summary>
        public DataContext GetDataContext()
        {
            return _repository.GetDataContext();
        }

        #endregion
    }
}
