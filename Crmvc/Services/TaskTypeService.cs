/*
 * A thin service over ITaskTypeRepository. Saving runs the model's own OnValidate before handing
 * the model to the repository. Reads delegate to the repository's queryable, and a single lookup
 * narrows it with the WithId filter. Callers can supply both collaborators, or only the validation
 * rules, in which case a default TaskTypeRepository is made.
 */
using System;
using System.Linq;
using Crmvc.Data;

namespace Crmvc.Services
{
    public class TaskTypeService : ITaskTypeService
    {
        private ITaskTypeRepository _repository;
        private IValidationRules _validationRules;
        public TaskTypeService(ITaskTypeRepository repository)
        {
            _repository = repository;

            // Only this constructor rejects a null repository; the two-argument constructor stores
            // whatever it is given.
            if(_repository==null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public TaskTypeService(IValidationRules validationRules):this(validationRules, new TaskTypeRepository())
        {

        }

        public TaskTypeService(IValidationRules validationRules, ITaskTypeRepository repository)
        {
            _validationRules = validationRules;
            _repository = repository;
        }

        #region ITaskTypeService Members

        public void SaveTaskType(TaskType model)
        {
            // Validation comes first, so if OnValidate throws, nothing reaches the repository.
            model.OnValidate();
            _repository.SaveTaskType(model);
        }

        public TaskType GetTaskType(int id)
        {
            // SingleOrDefault returns null when no task type has this id, and throws if more than
            // one does.
            return _repository.GetTaskTypeCollection().WithId(id).SingleOrDefault();
        }

        public IQueryable<TaskType> GetTaskTypeCollection()
        {
            return _repository.GetTaskTypeCollection();
        }

        #endregion
    }
}
