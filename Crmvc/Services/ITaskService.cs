using System.Linq;
using Crmvc.Data;

namespace Crmvc.Services
{
    /// <summary>
    /// Task operations; the data context is reached through IRepository.
    /// </summary>
    public interface ITaskService : IRepository
    {
        void DeleteTask(Task model);
        void SaveTask(Task model);
        Task GetTask(int id);
        IQueryable<Task> GetTaskCollection();
        IQueryable<Task> GetTaskCollection(int taskTypeId, string code, string sender);
    }
}
