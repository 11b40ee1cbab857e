/*
 * Integration tests that save task types, subjects, tasks and assignments through the real
 * services and repositories, then read them back. They check the save rules: updating by stored
 * code, inserting when an Id has no row, and writing the new Id back to the model. They also check
 * per-year task sequence numbers, that a repository built with a context leaves parameterless
 * instances their own, and that the query filters compose.
 */
using System;
using System.Linq;
using Crmvc.Data;
using Crmvc.Services;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Crmvc.Test
{
    /// <summary>
    /// The repositories and services for real, through LINQ to SQL on the test database.
    /// </summary>
    [TestClass]
    public class RepositoryTest
    {
        [TestMethod]
        public void TaskType_And_Subject_Are_Saved_Read_Back_And_Updated()
        {
            TaskType type;
            Subject subject;
            // 7 is the response time given to the new type, as the next assertion reads back.
            TestDatabase.NewTypeAndSubject(7, out type, out subject);

            var typeService = new TaskTypeService(new TaskTypeRepository());
            Assert.AreEqual(7, typeService.GetTaskType(type.Id).ResponseTime);
            type.ResponseTime = 9;
            typeService.SaveTaskType(type);
            Assert.AreEqual(9, typeService.GetTaskType(type.Id).ResponseTime);
            // Exactly one row with this code, so the save above updated the row rather than adding
            // one.
            Assert.AreEqual(1, typeService.GetTaskTypeCollection().Count(t => t.Code == type.Code));

            var subjectService = new SubjectService(new SubjectRepository());
            subject.Code += "x";
            subjectService.SaveSubject(subject);
            Assert.AreEqual(subject.Code, subjectService.GetSubject(subject.Id).Code);

            // A new model with a stored code updates that row; an Id with no row makes a new one.
            var again = new TaskType { Code = type.Code, ResponseTime = 4, ModifiedBy = "tester" };
            typeService.SaveTaskType(again);
            // The stored row's Id is written back into the new model.
            Assert.AreEqual(type.Id, again.Id);
            Assert.AreEqual(4, typeService.GetTaskType(type.Id).ResponseTime);
            // An Id 1000 past the type's own is taken as having no row.
            var missing = new TaskType { Id = type.Id + 1000, Code = type.Code + "new", ResponseTime = 2, ModifiedBy = "tester" };
            typeService.SaveTaskType(missing);
            // Single proves exactly one row now has the new code.
            Assert.AreEqual(2, typeService.GetTaskTypeCollection().Single(t => t.Code == missing.Code).ResponseTime);
        }

        [TestMethod]
        public void A_Repository_Made_With_A_Context_Leaves_Other_Instances_Their_Own()
        {
            // One shared context is handed to every repository and then disposed before any of
            // them queries.
            var context = new Crmvc.Data.SqlRepository.DataContext();
            new TaskTypeRepository(context);
            new SubjectRepository(context);
            new TaskRepository(context);
            new AssignmentRepository(context);
            context.Dispose();

            // Count forces each query to run; each succeeds only because the parameterless
            // constructor gives the instance its own context.
            new TaskTypeRepository().GetTaskTypeCollection().Count();
            new SubjectRepository().GetSubjectCollection().Count();
            new TaskRepository().GetTaskCollection().Count();
            new AssignmentRepository().GetAssignmentCollection().Count();
        }

        [TestMethod]
        public void Saved_Task_Gets_This_Year_And_The_Next_Sequence_And_Keeps_Them()
        {
            TaskType type;
            Subject subject;
            TestDatabase.NewTypeAndSubject(1, out type, out subject);
            var service = new TaskService();
            // The nullable cast makes Max over no rows give null, hence 0. For example, if this
            // year's highest sequence is 41, the next task should get 42.
            int before = service.GetTaskCollection().Where(t => t.Year == DateTime.Now.Year).Max(t => (int?)t.Sequence) ?? 0;

            Task task = TestDatabase.NewTask("Sequence", type, subject, 1);
            service.SaveTask(task);
            Task saved = service.GetTask(task.Id);
            Assert.AreEqual(DateTime.Now.Year, saved.Year);
            Assert.AreEqual(before + 1, saved.Sequence);

            saved.Code = "Sequence changed";
            service.SaveTask(saved);
            // Saving an existing task again keeps its year and sequence; only the edited field
            // changes.
            Assert.AreEqual(before + 1, service.GetTask(task.Id).Sequence);
            Assert.AreEqual("Sequence changed", service.GetTask(task.Id).Code);

            // A deleted task's number is not given to the next one.
            Task later = TestDatabase.NewTask("Sequence later", type, subject, 1);
            // This task takes sequence before + 2.
            service.SaveTask(later);
            new TaskRepository().DeleteTask(saved);
            Task last = TestDatabase.NewTask("Sequence last", type, subject, 1);
            service.SaveTask(last);
            // With before + 2 still present, the next task gets before + 3 even though before + 1
            // was deleted.
            Assert.AreEqual(before + 3, service.GetTask(last.Id).Sequence);
        }

        [TestMethod]
        public void Task_Collection_Carries_Its_Assignments_Type_And_Subject()
        {
            TaskType type;
            Subject subject;
            TestDatabase.NewTypeAndSubject(1, out type, out subject);
            var service = new TaskService();
            Task task = TestDatabase.NewTask("Collection", type, subject, 1);
            service.SaveTask(task);
            // The assignment repository reads through the task service's context, while its saves
            // open their own.
            var assignments = new AssignmentService(new AssignmentRepository(service.GetDataContext()));
            var assignment = new Assignment { TaskId = task.Id, AssignedTo = "clerk", DateDue = DateTime.Today, ModifiedBy = "tester" };
            assignments.SaveAssignment(assignment);
            assignment.SentTo = "legal";
            // The first save wrote the Id back, so this second save updates the same row: one
            // assignment, now sent to "legal".
            assignments.SaveAssignment(assignment);

            // The task read back carries its type code, subject code and assignment list.
            Task read = service.GetTaskCollection().WithId(task.Id).Single();
            Assert.AreEqual(type.Code, read.TaskTypeCode);
            Assert.AreEqual(subject.Code, read.Subject);
            Assert.AreEqual(1, read.Assignments.Count);
            Assert.AreEqual("legal", read.Assignments[0].SentTo);
            Assert.AreEqual(assignment.Id, assignments.GetAssignment(assignment.Id).Id);
        }

        [TestMethod]
        public void Search_Filters_Join_Assignments_And_Pages()
        {
            TaskType type;
            Subject subject;
            TestDatabase.NewTypeAndSubject(1, out type, out subject);
            var service = new TaskService();
            string code = "Search" + Guid.NewGuid().ToString("N").Substring(0, 6);
            for (int i = 0; i < 3; i++)
                service.SaveTask(TestDatabase.NewTask(code + i, type, subject, i * 10));
            Task first = service.GetTaskCollection().ContainsCode(code + "0").Single();
            var assignmentRepository = new AssignmentRepository(service.GetDataContext());
            foreach (string who in new[] { "archivist", "archive clerk" })
                assignmentRepository.SaveAssignment(new Assignment { TaskId = first.Id, AssignedTo = who, DateDue = DateTime.Today, ModifiedBy = "tester" });

            // Distinct drops repeated tasks before the counts.
            IQueryable<Task> found = service.GetTaskCollection().ContainsCode(code).WithSubject(subject.Id).Distinct();
            Assert.AreEqual(3, found.Count());
            // The second task of three by Id, taken as a page of one.
            Assert.AreEqual(1, found.OrderBy(t => t.Id).Skip(1).Take(1).ToList().Count);
            Assert.AreEqual(2, found.WithReceivedDateBetween(DateTime.Today.AddDays(-15), DateTime.MinValue).Count());
            Assert.AreEqual(first.Id, found.WithLogNumber(first.LogNumber).Single().Id);
            // "archiv" matches both of the first task's assignments, so the join yields it twice
            // until Distinct folds the rows to one.
            var joined = found.WithAssignments(assignmentRepository.GetAssignmentCollection().ContainsAssignedTo("archiv")).Distinct();
            Assert.AreEqual(first.Id, joined.Single().Id);
        }
    }
}
