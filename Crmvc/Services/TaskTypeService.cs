using System;
using System.Linq;
using Crmvc.Data;

namespace Crmvc.Services
{
    public class TaskTypeService : ITaskTypeService
    {
        private ITaskTypeRepository _repository;
        private IValidationRules _valDictionary;
        public TaskTypeService(ITaskTypeRepository repository)
        {
            _repository = repository;

            if(_repository==null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public TaskTypeService(IValidationRules daRules):this(daRules, new TaskTypeRepository())
        {

        }

        public TaskTypeService(IValidationRules daRules, ITaskTypeRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }

        #region ITaskTypeService Members

        public void SaveTaskType(TaskType model)
        {
            // Validation runs first, so if OnValidate throws, the repository is never called.
            model.OnValidate();
            _repository.SaveTaskType(model);
        }

        public TaskType GetTaskType(int id)
        {
            return _repository.GetTaskTypeCollection().WithId(id).SingleOrDefault();
        }

        public IQueryable<TaskType> GetTaskTypeCollection()
        {
            return _repository.GetTaskTypeCollection();
        }

        #endregion
    }
}
