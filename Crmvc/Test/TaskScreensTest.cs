/*
 * Drives TaskController's actions against the test database and checks the saved result through a
 * new TaskService. Setup gives each test its own task type, subject and user name. Controller
 * builds a fresh controller in a fake HTTP context for that user on every call. Form and Created
 * post a create form and reload the saved task from the id in the redirect. Search posts a search
 * form on a caller's controller, so the test can then read that controller's ViewData and
 * ModelState.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Crmvc.Data;
using Crmvc.Services;
using Crmvc.Web.Controllers;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Crmvc.Test
{
    /// <summary>
    /// The task screens' actions through TaskController and the real services on the test
    /// database, as a signed-in mail log user.
    /// </summary>
    [TestClass]
    public class TaskScreensTest
    {
        private TaskType type;
        private Subject subject;
        private string user;

        [TestInitialize]
        public void Setup()
        {
            // The response time of 10 matches the ten days ahead that the Edit test expects its
            // default due date to be.
            TestDatabase.NewTypeAndSubject(10, out type, out subject);
            // Six hex characters of a new GUID make a user name per test run, such as clerk3f9a1c;
            // the Search test finds assignments by this name.
            user = "clerk" + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        private TaskController Controller()
        {
            return FakeHttpContext.Serve(new TaskController(), user);
        }

        private FormCollection Form(string code, string assignedTo)
        {
            var form = new FormCollection();
            // The optional fields go in as empty strings, so only the values set below carry data.
            foreach (string key in new[] { "CompletedDate", "Reason", "SentTo", "DateSent", "DateReturned", "DateCompleted" })
                form.Add(key, "");
            form.Add("Code", code);
            form.Add("Description", "About " + code);
            form.Add("Sender", "Governor");
            form.Add("TaskTypeId", type.Id.ToString());
            form.Add("SubjectId", subject.Id.ToString());
            // Material three days ago, received two days ago and due in five; the Search test
            // rebuilds the received date the same way.
            form.Add("MaterialDate", DateTime.Today.AddDays(-3).ToShortDateString());
            form.Add("ReceivedDate", DateTime.Today.AddDays(-2).ToShortDateString());
            form.Add("AssignedTo", assignedTo);
            form.Add("DateDue", DateTime.Today.AddDays(5).ToShortDateString());
            return form;
        }

        private Task Created(string code, string assignedTo)
        {
            var result = (RedirectToRouteResult)Controller().Create(Form(code, assignedTo));
            // The redirect's action has the form Edit/{id}, so Edit/42 gives 42; if Create returns
            // a view because a rule is broken, this cast throws.
            int id = int.Parse(((string)result.RouteValues["action"]).Substring("Edit/".Length));
            return new TaskService().GetTask(id);
        }

        [TestMethod]
        public void Create_Saves_The_Task_And_Its_First_Assignment_Then_Opens_Edit()
        {
            Task task = Created("Create job", "jsmith");

            Assert.AreEqual(user, task.ModifiedBy);
            Assert.AreEqual("jsmith", task.Assignments.Single().AssignedTo);
            // An empty AssignedTo saves the task with no assignment at all.
            Assert.AreEqual(0, Created("Create without assignment", "").Assignments.Count);
        }

        [TestMethod]
        public void Create_With_A_Broken_Rule_Shows_The_Form_With_Its_Message()
        {
            FormCollection form = Form("Broken", "");
            // Two characters breaks the Sender rule, whose message asks for more than three.
            form["Sender"] = "ab";
            var result = Controller().Create(form) as ViewResult;

            Assert.IsNotNull(result);
            Assert.AreEqual("Sender must be longer than 3 characters.", result.ViewData.ModelState["Sender"].Errors[0].ErrorMessage);
        }

        [TestMethod]
        public void Add_Saves_A_Task_Listed_By_Index_Results_And_Details()
        {
            Task task = TestDatabase.NewTask("Added", type, subject, 1);
            Assert.IsInstanceOfType(Controller().Add(task), typeof(RedirectToRouteResult));

            var index = (List<Task>)((ViewResult)Controller().Index()).ViewData.Model;
            Assert.AreEqual("Added", index.Single().Code);
            Assert.AreEqual(1, ((List<Task>)((ViewResult)Controller().Results()).ViewData.Model).Count);
            Assert.AreEqual(type.Code, ((Task)((ViewResult)Controller().Details(task.Id)).ViewData.Model).TaskTypeCode);

            // Results shows the ten most recently modified.
            Task newest = null;
            // With the first task that makes eleven, so the count of ten shows Results keeps only
            // ten; newest ends as the last one added and must come first.
            for (int i = 0; i < 10; i++)
                Controller().Add(newest = TestDatabase.NewTask("Added " + i, type, subject, 1));
            var results = (List<Task>)((ViewResult)Controller().Results()).ViewData.Model;
            Assert.AreEqual(10, results.Count);
            Assert.AreEqual(newest.Id, results[0].Id);
        }

        [TestMethod]
        public void Edit_Defaults_The_Due_Date_Saves_The_Task_And_Adds_An_Assignment()
        {
            Task task = Created("Edit job", "jsmith");
            var shown = (Task)((ViewResult)Controller().Edit(task.Id)).ViewData.Model;
            Assert.AreEqual(DateTime.Now.AddDays(10).Date, shown.Assignments[0].DateDue.Value.Date);

            task.Code = "Edit job changed";
            var assignment = new Assignment { AssignedTo = "mjones", DateDue = DateTime.Today };
            // The posted Edit takes the changed task and a new assignment, which is added beside
            // the one from Create rather than replacing it.
            Assert.IsInstanceOfType(Controller().Edit(task.Id, task, assignment), typeof(RedirectToRouteResult));

            Task saved = new TaskService().GetTask(task.Id);
            Assert.AreEqual("Edit job changed", saved.Code);
            CollectionAssert.AreEqual(new[] { "jsmith", "mjones" }, saved.Assignments.Select(a => a.AssignedTo).OrderBy(a => a).ToArray());
        }

        /// <summary>
        /// Pairs alternate name and value, as "Code", "Search alpha"; an odd count throws
        /// IndexOutOfRangeException on the last name.
        /// </summary>
        private List<Task> Search(TaskController controller, params string[] pairs)
        {
            var form = new FormCollection();
            for (int i = 0; i < pairs.Length; i += 2)
                form.Add(pairs[i], pairs[i + 1]);
            var model = (List<Task>)((ViewResult)controller.Search(form, null)).ViewData.Model;
            // The first two entries of the model are dropped, and only the rest are counted as
            // matches.
            return model.Skip(2).ToList();
        }

        [TestMethod]
        public void Search_Finds_By_Code_Log_Number_Dates_And_Assignee_With_The_Count()
        {
            Task first = Created("Search alpha", "archivist " + user);
            Created("Search beta", "");

            TaskController controller = Controller();
            Assert.AreEqual(first.Id, Search(controller, "Code", "Search alpha").Single().Id);
            Assert.AreEqual("There are 1 results.", controller.ViewData["Count"]);
            Assert.AreEqual(first.Id, Search(Controller(), "LogNumber", first.LogNumber).Single().Id);
            // Searching by the bare user name finds the assignee "archivist " plus that name, so
            // AssignedTo matches part of a name.
            Assert.AreEqual(first.Id, Search(Controller(), "AssignedTo", user).Single().Id);
            string received = DateTime.Today.AddDays(-2).ToShortDateString();
            // The code "Search " and a one-day received range, from and to the same date, must
            // match both alpha and beta.
            Assert.AreEqual(2, Search(Controller(), "Code", "Search ", "ReceivedDate", received, "ReceivedDateTo", received).Count);
        }

        [TestMethod]
        public void Search_With_A_Bad_Date_Or_Log_Number_Shows_Its_Message_And_No_Results()
        {
            Created("Search gamma", "");
            TaskController controller = Controller();

            // A bad date and a bad log number in one search each record an error, and no tasks
            // come back.
            Assert.AreEqual(0, Search(controller, "Code", "Search gamma", "ReceivedDate", "not a date", "LogNumber", "2026-1").Count);
            Assert.IsTrue(controller.ModelState.ContainsKey("ReceivedDate"));
            Assert.AreEqual("Log Number not in the proper format: YYYY-######", controller.ModelState["LogNumber"].Errors[0].ErrorMessage);
            // A new controller starts with empty ModelState, so the next message can only come
            // from the next search.
            controller = Controller();
            // Letters in place of the year digits fail the same format rule as a short number.
            Assert.AreEqual(0, Search(controller, "LogNumber", "abcd-000123").Count);
            Assert.AreEqual("Log Number not in the proper format: YYYY-######", controller.ModelState["LogNumber"].Errors[0].ErrorMessage);
        }
    }
}
