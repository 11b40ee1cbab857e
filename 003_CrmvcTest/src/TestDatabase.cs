using System.Configuration;
using System.Data.Common;
using System.IO;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Crmvc.Test
{
    /// <summary>
    /// Makes the tests' own database afresh from the shipped schema, through the provider that
    /// App.config names, before any test runs.
    /// </summary>
    [TestClass]
    public class TestDatabase
    {
        [AssemblyInitialize]
        public static void Create(TestContext context)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["CrmvcConnectionString"];
            File.Delete("CrmvcTest.db");
            using (DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = File.ReadAllText(Path.Combine("SqlRepository", "Schema.sql"));
                command.ExecuteNonQuery();
            }
        }
    }
}
