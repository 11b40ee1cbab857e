/*
 * Base contract giving every repository access to a DataContext.
 */
using Crmvc.Data.SqlRepository;

namespace Crmvc.Data
{
	public interface IRepository
	{
		DataContext GetDataContext();
	}
}
