/*
 * Contract for saving, deleting and querying TaskType rows through a data context.
 */
using System.Linq;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Data
{
	public interface ITaskTypeRepository : IRepository
	{
		void DeleteTaskType(TaskType model);
		void SaveTaskType(TaskType model);

		IQueryable<TaskType> GetTaskTypeCollection();
	}
}
