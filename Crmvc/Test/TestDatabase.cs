using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using Crmvc.Data;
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
    
        /// <summary>
        /// A saved task type and subject with codes of their own, for a test's tasks.
        /// </summary>
        public static void NewTypeAndSubject(int responseTime, out TaskType type, out Subject subject)
        {
            string code = Guid.NewGuid().ToString("N").Substring(0, 10);
            type = new TaskType { Code = "Type" + code, ResponseTime = responseTime, ModifiedBy = "tester" };
            new TaskTypeRepository().SaveTaskType(type);
            subject = new Subject { Code = "Subject" + code, ModifiedBy = "tester" };
            new SubjectRepository().SaveSubject(subject);
        }

        /// <summary>
        /// A valid unsaved task of that type and subject, received the given days ago.
        /// </summary>
        public static Task NewTask(string code, TaskType type, Subject subject, int receivedDaysAgo)
        {
            return new Task
            {
                Code = code, Description = "About " + code, Sender = "Sender of " + code,
                TaskTypeId = type.Id, SubjectId = subject.Id, MaterialDate = DateTime.Today.AddDays(-receivedDaysAgo - 1),
                ReceivedDate = DateTime.Today.AddDays(-receivedDaysAgo), ModifiedBy = "tester"
            };
        }
    }
}
