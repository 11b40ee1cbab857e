using System.Linq;

namespace Crmvc.Data
{
	/// <summary>
	/// Chainable filters over task types.
	/// </summary>
	public static class TaskTypeFilters
	{
		public static IQueryable<TaskType> WithId(this IQueryable<TaskType> modelToFilter, int id)
		{
			return modelToFilter.Where(result => result.Id == id);
		}
	}
}
