/*
 * Creates a task type and a subject, two tasks with two assignments on one of them, and then asks
 * ReportLogic for its flattened table. The table is requested once by a list of task ids and twice
 * by search criteria. Row counts show one row per assignment, plus one row with a DBNull assignee
 * for a task that has none.
 */
using System;
using System.Data;
using System.Linq;
using Crmvc.Data;
using Crmvc.Services;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Crmvc.Test
{
    /// <summary>
    /// The TaskAssignment report's rows, from ReportLogic through the real services.
    /// </summary>
    [TestClass]
    public class ReportLogicTest
    {
        /// <summary>
        /// Every criterion except code, assignee and id list is passed as null, 0 or
        /// DateTime.MinValue; only the first table of the returned DataSet is used.
        /// </summary>
        private static DataTable Report(string code, string assignedTo, string taskIds)
        {
            DateTime none = DateTime.MinValue;
            return ReportLogic.GetFlattenedDataSet(null, code, null, 0, 0, null, none, none, none, none, none, none,
                assignedTo, null, none, none, none, none, none, none, none, none, null, taskIds, 0, 0).Tables[0];
        }

        [TestMethod]
        public void Report_Has_A_Row_Per_Assignment_For_Ids_Or_Criteria()
        {
            TaskType type;
            Subject subject;
            TestDatabase.NewTypeAndSubject(1, out type, out subject);
            var service = new TaskService();
            string code = "Report" + Guid.NewGuid().ToString("N").Substring(0, 6);
            Task assigned = TestDatabase.NewTask(code + "A", type, subject, 1);
            Task alone = TestDatabase.NewTask(code + "B", type, subject, 1);
            service.SaveTask(assigned);
            service.SaveTask(alone);
            // The repository gets the task service's context, but each save opens its own context.
            var assignments = new AssignmentRepository(service.GetDataContext());
            foreach (string who in new[] { "jsmith", "mjones" })
                assignments.SaveAssignment(new Assignment { TaskId = assigned.Id, AssignedTo = who, DateDue = DateTime.Today, ModifiedBy = "tester" });

            // Ids are comma-separated: two rows for the task's two assignments plus one for the
            // unassigned task gives 3.
            DataTable byIds = Report(null, null, assigned.Id + "," + alone.Id);
            Assert.AreEqual(3, byIds.Rows.Count);
            Assert.AreEqual(DBNull.Value, byIds.Select("Id = " + alone.Id).Single()["AssignedTo"]);
            // Both tasks share one type, so row 0 shows that type's code whichever task it is.
            Assert.AreEqual(type.Code, byIds.Rows[0]["TaskType"]);

            // code is the shared part of both task codes (suffixes A and B), so the code criterion
            // finds the same 3 rows.
            Assert.AreEqual(3, Report(code, null, null).Rows.Count);
            // The fragment "mjo" matches only "mjones", leaving one row.
            DataRow byAssignee = Report(code, "mjo", null).Rows.Cast<DataRow>().Single();
            Assert.AreEqual("mjones", byAssignee["AssignedTo"]);
        }
    }
}
