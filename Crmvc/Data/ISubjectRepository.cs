/*
 * Contract for saving, deleting and querying Subject rows via a data context.
 */
using System.Linq;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Data
{
	public interface ISubjectRepository : IRepository
	{
		void DeleteSubject(Subject model);
		void SaveSubject(Subject model);

		IQueryable<Subject> GetSubjectCollection();
	}

}
