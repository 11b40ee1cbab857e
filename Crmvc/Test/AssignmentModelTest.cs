/*
 * Tests for the Assignment model, run through an AssignmentService built over
 * AssignmentTestRepository. TestInitialize builds a new service before each test and loads
 * assignment 1 into validAssignment. The validation tests each break one field of that assignment,
 * call OnValidate, and pass only if the thrown RuleViolationException names that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using Crmvc.Data;
using Crmvc.Services;
using Crmvc.Web;
using Crmvc.Web.Controllers;

namespace Crmvc.Test {
	[TestClass()]
	public class AssignmentModelTest
	{
		private IAssignmentService _AssignmentSvc;
		/// <summary>
		/// The initial instance is replaced in Setup before any test runs.
		/// </summary>
		private Assignment validAssignment = new Assignment();


		private TestContext testContextInstance;
		[TestInitialize()]
		public void Setup()
		{
            IAssignmentRepository assignmentTestRep = new AssignmentTestRepository();
			_AssignmentSvc = new AssignmentService(assignmentTestRep);
			validAssignment = _AssignmentSvc.GetAssignment(1);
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
		public void Assignment_Repository_Can_GetAssignmentCollection_From_Service()
		{
			IList<Assignment> t = _AssignmentSvc.GetAssignmentCollection().ToList();
			// Passes only when the repository yields at least one assignment.
			Assert.IsTrue(t.Count > 0);
		}

		[TestMethod]
		public void Assignment_Constructor_Should_Properly_Map_All_Fields()
		{
			DateTime cvtoday = DateTime.Now;
			string cvassignedTo = "Borat";
			int cvid = 789797;
			DateTime cvduedate = DateTime.Now.AddMonths(1);
			DateTime cvmoddate = DateTime.Now.AddMonths(2);
			DateTime cvreturned = DateTime.Now.AddMonths(3);
			// DateSent and DateReturned both get three months ahead, but each assertion compares
			// against its own variable.
			DateTime cvsenddate = DateTime.Now.AddMonths(3);
			string cvsentTo = "postman";
			string cvreason = "WTF?!@?";
			int cvtaskId = 657884;
			// Values are set through an object initializer, and each assertion reads one back
			// through its getter, so a property that drops or alters its value fails here.
			Assignment asgn = new Assignment
			{
				AssignedTo = cvassignedTo
				, DateCompleted = cvtoday
				, DateDue = cvduedate
				, DateReturned = cvreturned
				, DateSent = cvsenddate
				, Id = cvid
                , Reason = cvreason
                , SentTo = cvsentTo
                , TaskId = cvtaskId
                , ModifiedDate = cvmoddate
                , ModifiedBy = "tester"
			};
			Assert.AreEqual<string>(cvassignedTo, asgn.AssignedTo);
			Assert.AreEqual<DateTime?>(cvtoday, asgn.DateCompleted);
			Assert.AreEqual<DateTime?>(cvreturned, asgn.DateReturned);
			Assert.AreEqual<int>(cvid, asgn.Id);
			Assert.AreEqual<DateTime?>(cvsenddate, asgn.DateSent);
			Assert.AreEqual<DateTime>(cvmoddate, asgn.ModifiedDate);
			Assert.AreEqual<string>(cvsentTo, asgn.SentTo);
			Assert.AreEqual<string>(cvreason, asgn.Reason);
			Assert.AreEqual<DateTime?>(cvduedate, asgn.DateDue);
			Assert.AreEqual<int>(cvtaskId, asgn.TaskId);
            Assert.AreEqual<string>("tester", asgn.ModifiedBy);
		}


		[TestMethod]
		public void Assignment_DateDue_Cannot_Be_Set_to_minDate()
		{
			validAssignment = _AssignmentSvc.GetAssignment(1);
			validAssignment.DateDue = DateTime.MinValue;
			// Expects the DateDue setter to refuse DateTime.MinValue, leaving a different value
			// behind.
			Assert.AreNotEqual<DateTime?>(validAssignment.DateDue, DateTime.MinValue);
		}

		[TestMethod]
		public void Assignment_DateDue_Override_will_throw_Validation_error_On_minDate()
		{
			// result turns true only if OnValidate throws a RuleViolationException whose issues
			// include one naming DateDue. If nothing is thrown, the assertion fails with its
			// message.
			bool result = false;
			try
			{
				validAssignment = _AssignmentSvc.GetAssignment(1);
				validAssignment.DateDue = DateTime.MinValue;
				validAssignment.OnValidate();
			}
			catch (RuleViolationException e)
			{
				for (int i = 0; i < e.RuleValidationIssues.Count; i++)
				{
					// Contains is a substring match, so any property name that includes DateDue
					// counts.
					if (e.RuleValidationIssues[i].PropertyName.Contains("DateDue"))
						result = true;
				}
			}
			Assert.IsTrue(result, "Due Date is required");
		}

		[TestMethod]
		public void Assignment_Validation_Requires_AssignedTo()
		{
			bool result = false;
			try
			{
				validAssignment = _AssignmentSvc.GetAssignment(1);
				// An empty string stands in for an unassigned assignment.
				validAssignment.AssignedTo = String.Empty;
				validAssignment.OnValidate();
			}
			catch (RuleViolationException e)
			{
				for (int i = 0; i < e.RuleValidationIssues.Count; i++)
				{
					if (e.RuleValidationIssues[i].PropertyName.Contains("AssignedTo"))
						result = true;
				}
			}
			Assert.IsTrue(result, "Assigned To is required");
		}

		[TestMethod]
		public void Assignment_Validation_Requires_TaskId()
		{
			bool result = false;
			try
			{
                validAssignment = _AssignmentSvc.GetAssignment(1);
				// A TaskId of 0 is the value expected to mean no linked task.
				validAssignment.TaskId = 0;
				validAssignment.OnValidate();
			}
			catch (RuleViolationException e)
			{
				for (int i = 0; i < e.RuleValidationIssues.Count; i++)
				{
					if (e.RuleValidationIssues[i].PropertyName.Contains("TaskId"))
						result = true;
				}
			}
			Assert.IsTrue(result, "An assignment must be associated to a task");
		}

	}
}
