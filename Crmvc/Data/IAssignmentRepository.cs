/*
 * Contract for saving, deleting and querying Assignment rows through a shared data context.
 */
using System.Linq;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Data
{
	public interface IAssignmentRepository : IRepository
	{
		void SaveAssignment(Assignment model);
		void DeleteAssignment(Assignment model);

		IQueryable<Assignment> GetAssignmentCollection();
	}
}
