/*
 * Contract for saving, fetching by id and listing task types; unlike the other service interfaces
 * it does not extend IRepository.
 */
using System.Linq;
using Crmvc.Data;

namespace Crmvc.Services
{
    /// <summary>
    /// Task type operations.
    /// </summary>
    public interface ITaskTypeService
    {
        void SaveTaskType(TaskType model);
        TaskType GetTaskType(int id);
        IQueryable<TaskType> GetTaskTypeCollection();
    }
}
