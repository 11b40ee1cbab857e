/*
 * Fronts a task repository: it hands out the task collection whole, by id, or filtered by task
 * type, code and sender, and validates a task through OnValidate before the repository saves it.
 */
using System;
using System.Linq;
using Crmvc.Data;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Services
{
    public class TaskService : ITaskService
    {
        private ITaskRepository _repository;
        private IValidationRules _validationRules;
        /// <summary>
        /// Builds a TaskRepository and goes through the null-checking constructor.
        /// </summary>
        public TaskService()
            : this(new TaskRepository())
        {

        }

        public TaskService(ITaskRepository repository)
        {
            _repository = repository;

            // Guards against a null repository with InvalidOperationException.
            if (_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        public TaskService(IValidationRules validationRules):this(validationRules, new TaskRepository())
        {

        }

        public TaskService(IValidationRules validationRules, ITaskRepository repository)
        {
            _validationRules = validationRules;
            _repository = repository;
        }

        #region ITaskService Members

        public void DeleteTask(Task model)
        {
            throw new NotImplementedException();
        }

        public void SaveTask(Task model)
        {
            try
            {
                // Validation precedes the save, so a throwing OnValidate keeps the task from
                // reaching the repository.
                model.OnValidate();
                _repository.SaveTask(model);
            }
            catch (System.Exception )
            {
                // The bare throw rethrows the caught exception unchanged.
                throw;
            }
        }

        public Task GetTask(int id)
        {
            // SingleOrDefault returns default for no match and throws InvalidOperationException
            // for more than one.
            return _repository.GetTaskCollection().WithId(id).SingleOrDefault();
        }


        public IQueryable<Task> GetTaskCollection()
        {
            return _repository.GetTaskCollection();
        }

        #endregion

        #region IRepository Members

        public DataContext GetDataContext()
        {
            return _repository.GetDataContext();
        }

        #endregion

        #region ITaskService Members


        /// <summary>
        /// Applies the task-type, code and sender filters, in that order, to the repository's full
        /// collection.
        /// </summary>
        public IQueryable<Task> GetTaskCollection(int taskTypeId, string code, string sender)
        {
            return _repository.GetTaskCollection().WithTaskType(taskTypeId)
                .WithCode(code).WithSender(sender);
        }

        #endregion
    }
}
