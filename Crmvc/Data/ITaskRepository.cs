/*
 * Contract for saving, deleting and querying Task rows via a data context.
 */
using System.Linq;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Data
{
	public interface ITaskRepository : IRepository
	{
		void DeleteTask(Task model);
		void SaveTask(Task model);

		IQueryable<Task> GetTaskCollection();
	}

}
