using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Collections;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Crmvc.Data;
using Crmvc.Services;
using Crmvc.Web;
using Crmvc.Web.Controllers;
using System.Web.Security;
using System.Web.Mvc;

namespace Crmvc.Test {
	[TestClass()]
	public class TaskControllerTest : Controller
	{
		private ITaskService _taskTestSvc;
		private ITaskRepository taskTestRep;
		private IAssignmentService _AssignmentSvc;
		private Task validTask = null;

		private TestContext testContextInstance;
		[TestInitialize()]
		public void Setup()
		{
			// Each test gets fresh task and assignment stores, so the sample data is rebuilt from
			// scratch every time.
			taskTestRep = new TaskTestRepository();
			_taskTestSvc = new TaskService(taskTestRep);
            IAssignmentRepository assignmentTestRep = new AssignmentTestRepository();
			_AssignmentSvc = new AssignmentService(assignmentTestRep);
			validTask = _taskTestSvc.GetTask(1);
		}


		/// <summary>
		/// Gets or sets the test context which provides
		/// information about and functionality for the current test run.
		///</summary>
		public TestContext TestContext
		{
			get
			{
				return testContextInstance;
			}
			set
			{
				testContextInstance = value;
			}
		}


		[TestMethod]
		public void Task_Controller_Can_Add_Form()
		{

			FormCollection theForm = new FormCollection();
			// The form takes the eight task field names that the controller's Create action reads
			// from the posted values, and its three assignment fields left empty.
			NameValueCollection contents = new NameValueCollection(11);
			TaskController _controller = FakeHttpContext.Serve(new TaskController(), "tester");

			contents.Add("Code", validTask.Code);
			contents.Add("Sender", validTask.Sender);
			contents.Add("TaskTypeId", validTask.TaskTypeId.ToString());
			contents.Add("SubjectId",validTask.SubjectId.ToString());
			contents.Add("Description",validTask.Description);
			contents.Add("AssignedTo", String.Empty);
			contents.Add("Reason", String.Empty);
			contents.Add("SentTo", String.Empty);
			contents.Add("MaterialDate",validTask.MaterialDate.ToShortDateString());
			contents.Add("ReceivedDate",validTask.ReceivedDate.ToShortDateString());
            // CompletedDate is nullable. When it has no value, an empty string is posted so the
            // form still carries the key.
            if (validTask.CompletedDate.HasValue)
                contents.Add("CompletedDate", validTask.CompletedDate.Value.ToShortDateString());
            else
                contents.Add("CompletedDate", String.Empty);
			// The name/value pairs are copied into the FormCollection, which is what Create
			// expects as posted input.
			theForm.Add(contents);

			Assert.IsInstanceOfType(_controller.Create(theForm), typeof(RedirectToRouteResult));
		}
	}

	#region test_repository

	class TaskTestRepository : ITaskRepository 
	{

		public IQueryable<Task> GetTaskCollection()
		{
			// Builds 100 tasks with ids 1 to 100. For i = 3 this gives Code "Task3", Sender
			// "Sender 9", Sequence 1003, MaterialDate three months back and, with typeId at 1,
			// ReceivedDate six months back and Year 1994.
			IList<Task> newtl = new List<Task>();

			int subjectId = 1;
			int typeId = 1;
			for (int i = 1; i <= 100; i++)
			{
				Task tsk = new Task();

				tsk.Code = "Task" + i;
				tsk.CompletedDate = DateTime.Now;
				tsk.Description = "this is the description of " + i;
				tsk.Id = i;
				tsk.MaterialDate = DateTime.Now.AddMonths(-i);
				tsk.ReceivedDate = DateTime.Now.AddMonths(-i * typeId * 2);
				tsk.Sender = "Sender " + (i * i);
				tsk.Sequence = 1000 + i;
				// typeId is capped so TaskTypeId stays within 1 to 4, and subjectId is capped so
				// SubjectId stays within 1 to 25.
				if (typeId > 4) typeId = 1;
				tsk.TaskTypeId = typeId;
				if (subjectId > 25) subjectId = 1;
				tsk.SubjectId = subjectId;
				tsk.Year = 1990 + i + typeId;

				newtl.Add(tsk);
			}

			// The list is returned as an IQueryable so services can apply LINQ queries to it as
			// they would to a database source.
			return newtl.AsQueryable();

		}


		public IQueryable<TaskType> GetTaskTypeCollection()
		{
			IList<TaskType> tl = new List<TaskType>();
			// The loop stops before 4, so only task types with ids 1, 2 and 3 exist.
			for (int i = 1; i < 4; i++)
			{
				TaskType tt = new TaskType();
				tt.Code = "TaskType" + i;
				tt.Id = i;
				tl.Add(tt);
			}

			return tl.AsQueryable();
		}

		public void DeleteTask(Task model)
		{
			// This store is read-only. Writes, the data context and the filtered query all throw
			// NotSupportedException.
			throw new NotSupportedException();
		}

		public void SaveTask(Task model)
		{
			throw new NotSupportedException();
		}

		public Data.SqlRepository.DataContext GetDataContext()
		{
			throw new NotSupportedException();
		}

		public IQueryable<Task> GetTaskCollection(int TaskTypeId, string Code, string LogNumber)
		{
			throw new NotSupportedException();
		}
	}
	#endregion

}
