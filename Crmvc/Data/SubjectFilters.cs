using System.Linq;

namespace Crmvc.Data
{
	/// <summary>
	/// Chainable filters over subjects.
	/// </summary>
	public static class SubjectFilters
	{
		public static IQueryable<Subject> WithId(this IQueryable<Subject> modelToFilter, int id)
		{
			return modelToFilter.Where(result => result.Id == id);
		}
	}
}
