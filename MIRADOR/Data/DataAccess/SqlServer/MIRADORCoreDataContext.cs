/*
 * Declares an empty internal class in the SQL Server data-access namespace.
 */
namespace MIRADOR.Data.DataAccess.SqlServer
{
    class MIRADORCoreDataContext
    {
    }
}
