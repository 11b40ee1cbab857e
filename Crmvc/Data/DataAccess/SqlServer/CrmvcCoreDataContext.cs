/*
 * Declares an empty internal class with no members, state or behavior.
 */
using System.Data.Linq;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Data.DataAccess.SqlServer
{
    class CrmvcCoreDataContext
    {
    }
}
