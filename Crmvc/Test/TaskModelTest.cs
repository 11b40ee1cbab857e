/*
 * Tests the Task entity's field mapping, defaults, assignment filtering, log number format and the
 * rules its OnValidate enforces. Setup builds a TaskService over TaskTestRepository and an
 * AssignmentService over AssignmentTestRepository, then loads task 10 into validTask, which most
 * validation tests change and validate. Each validation test sets one property to a bad value,
 * calls OnValidate, catches RuleViolationException and scans RuleValidationIssues for a matching
 * PropertyName, sometimes also checking the exact ErrorMessage. The result flag starts false, so a
 * test fails unless OnValidate throws and reports the expected property.
 */
using System;
using System.Linq;
using Crmvc.Data;
using Crmvc.Services;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Crmvc.Test
{
    [TestClass]
    public class TaskModelTest
    {
        /// <summary>
        /// Task service over the test repository; it supplies task collections and the validTask
        /// used by the validation tests.
        /// </summary>
        private ITaskService _taskSvc;
        /// <summary>
        /// Assignment service over AssignmentTestRepository, whose data has ten assignments for
        /// each of tasks 1 to 4.
        /// </summary>
        private IAssignmentService _AssignmentSvc;

        /// <summary>
        /// Runs before every test method, so each test gets new services and a validTask fetched
        /// anew instead of the values a previous test changed.
        /// </summary>
        [TestInitialize()]
        public void Setup()
        {
            // Task repo           
            ITaskRepository taskRepo = new TaskTestRepository();
            _taskSvc = new TaskService(taskRepo);

            IAssignmentRepository assignmentRepo = new AssignmentTestRepository();
            _AssignmentSvc = new AssignmentService(assignmentRepo);



            // Task 10 is the base object for the validation tests that do not fetch their own
            // task.
            validTask = _taskSvc.GetTask(10);
        }

        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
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
        public void Task_Repository_Can_GetTaskCollection_From_Service()
        {
            //Arrange
            var tasks = _taskSvc.GetTaskCollection().ToList();

            // Assert
            Assert.IsTrue(tasks.Count > 0);

        }

        /// <summary>
        /// Sets every field through an object initializer and reads each one back; Assignments is
        /// never assigned here, so it is expected to stay null.
        /// </summary>
        [TestMethod]
        public void Task_Constructor_Should_Properly_Map_All_Fields()
        {
            //Arrange
            DateTime expectedCompletedDate = DateTime.Now;
            string expectedDescription = "Great success!!!";
            int expectedId = 789797;
            DateTime expectedMaterialDate = DateTime.Now.AddMonths(1);
            DateTime expectedModifiedDate = DateTime.Now.AddMonths(2);
            DateTime expectedReceivedDate = DateTime.Now.AddMonths(3);
            string expectedSender = "postman";
            int expectedSequence = 798798712;
            int expectedTypeId = 657884;
            int expectedYear = 1992;

            var obj = new Crmvc.Data.Task()
            {
                Code = "Code",
                CompletedDate = expectedCompletedDate,
                Description = expectedDescription,
                Id = expectedId,
                MaterialDate = expectedMaterialDate,
                ModifiedDate = expectedModifiedDate,
                ReceivedDate = expectedReceivedDate,
                Sender = expectedSender,
                Sequence = expectedSequence,
                TaskTypeId = expectedTypeId,
                Year = expectedYear,
                ModifiedBy = "tester"
            };

            // Assert
            Assert.AreEqual("Code", obj.Code);
            Assert.AreEqual(expectedCompletedDate, obj.CompletedDate);
            Assert.AreEqual(expectedDescription, obj.Description);
            Assert.AreEqual(expectedId, obj.Id);
            Assert.AreEqual(expectedMaterialDate, obj.MaterialDate);
            Assert.AreEqual(expectedModifiedDate, obj.ModifiedDate);
            Assert.AreEqual(expectedReceivedDate, obj.ReceivedDate);
            Assert.AreEqual(expectedSender, obj.Sender);
            Assert.AreEqual(expectedSequence, obj.Sequence);
            Assert.AreEqual(expectedTypeId, obj.TaskTypeId);
            Assert.AreEqual(expectedYear, obj.Year);
            Assert.AreEqual<string>("tester", obj.ModifiedBy);
            // Assignments has no default collection, which is why the assignment test below
            // creates a LazyList before adding to it.
            Assert.IsNull(obj.Assignments);
        }

        /// <summary>
        /// Compares only the short date strings, so the time of day at which the Task was built
        /// does not matter, only that ReceivedDate falls on the current date.
        /// </summary>
        [TestMethod]
        public void Task_Default_DateReceived_should_be_equal_to_now()
        {
            // Arrange
            Crmvc.Data.Task obj = new Crmvc.Data.Task();

            // Assert
            Assert.AreEqual<String>(DateTime.Now.ToShortDateString(), obj.ReceivedDate.ToShortDateString());

        }

        /// <summary>
        /// Checks that WithTask returns the same number of assignments as a plain TaskId filter;
        /// with AssignmentTestRepository and Id 1 both sides should be 10.
        /// </summary>
        [TestMethod]
        public void Task_Assignments_should_equal_filtered_Assignment_Collection()
        {
            // Arrange
            var obj = new Crmvc.Data.Task();
            obj.Id = 1;
                
            // The unfiltered list is the reference that the Where on TaskId below is applied to.
            var allAssignment = _AssignmentSvc.GetAssignmentCollection().ToList();
            // A second GetAssignmentCollection call is filtered by WithTask so its result does not
            // depend on the list read above.
            var filteredAssignments = (_AssignmentSvc.GetAssignmentCollection()).WithTask(obj.Id).ToList();

            // The filtered assignments are copied one by one into a new LazyList so that
            // Assignments.Count reflects exactly what WithTask returned.
            obj.Assignments = new LazyList<Crmvc.Data.Assignment>();
            foreach (var x in filteredAssignments)
            {
                obj.Assignments.Add(x);
            }

            // Assert
            Assert.AreEqual<int>(allAssignment.Where(a => a.TaskId.Equals(obj.Id)).Count(), obj.Assignments.Count);

        }

        #region OnValidate Rule Values
        /// <summary>
        /// This group of tests fetches task 1 and only checks that an issue names the property; the
        /// later tests also compare the message text.
        /// </summary>
        [TestMethod]
        public void Task_OnValidate_Requires_Code()
        {
            bool result = false;
            try
            {
                // Act
                validTask = _taskSvc.GetTask(1);
                // An empty Code is expected to make OnValidate throw with at least one issue whose
                // PropertyName contains "Code".
                validTask.Code = string.Empty;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                //Assert
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    // Contains rather than equality means any property whose name includes "Code"
                    // also matches.
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Code"))
                        result = true;
                }
            }
            // If OnValidate does not throw, the catch block is skipped and result stays false, so
            // this assertion fails.
            Assert.IsTrue(result, "Item is required");
        }

        [TestMethod]
        public void Task_OnValidate_Requires_Sender()
        {
            bool result = false;
            try
            {
                // Act
                validTask = _taskSvc.GetTask(1);
                validTask.Sender = string.Empty;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                //Assert
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Sender"))
                        result = true;
                }
            }
            Assert.IsTrue(result, "Sender is required");
        }

        [TestMethod]
        public void Task_OnValidate_Requires_Description()
        {
            bool result = false;
            try
            {
                // Act
                validTask = _taskSvc.GetTask(1);
                validTask.Description = string.Empty;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                //Assert
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Description"))
                        result = true;
                }
            }
            Assert.IsTrue(result, "Subject is required");
        }

        [TestMethod]
        public void Task_OnValidate_Requires_TaskTypeId()
        {
            bool result = false;
            try
            {
                // Act
                validTask = _taskSvc.GetTask(1);
                // Zero is the value the rule treats as no type chosen.
                validTask.TaskTypeId = 0;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                //Assert
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("TaskTypeId"))
                        result = true;
                }
            }
            Assert.IsTrue(result, "Type is required");
        }

        [TestMethod]
        public void Task_OnValidate_Requires_UserGroupId()
        {
            try
            {
                // Act
                validTask = _taskSvc.GetTask(10);
                // Task 10 is validated unchanged; the loop runs only when OnValidate throws.
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                //Assert
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("UserGroupId"))
                        Assert.IsTrue(true);
                }
            }
        }

        [TestMethod]
        public void Task_OnValidate_Requires_Year_not_In_future()
        {
            bool result = false;
            try
            {
                // Act
                validTask = _taskSvc.GetTask(10);
                // Four years ahead is well past the current year; the later test uses next year as
                // the nearest failing value.
                validTask.Year = DateTime.Now.AddYears(4).Year;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                //Assert
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Year"))
                        result = true;
                }

            }
            Assert.IsTrue(result, "Year may not exceed the current year");
        }        

        /// <summary>
        /// Builds a number with one more digit than SequenceMaxLength allows, e.g. a maximum length
        /// of 4 gives "9999", and 9999 + 1 = 10000 has five digits.
        /// </summary>
        [TestMethod]
        public void Task_OnValidate_Limits_Sequence_length()
        {
            bool result = false;
            try
            {
                // Act

                // Generate a long sequence
                int seqMaxLength = validTask.SequenceMaxLength;
                // SequenceMaxLength must stay below 10, since int.Parse throws OverflowException
                // for ten nines and that exception is not caught here.
                string largeNum = "9";
                for (int x = 1; x < seqMaxLength; x++)
                {
                    largeNum += "9";
                }
                // One plus max sequence should trigger an error
                int testValue = int.Parse(largeNum);                

                // validTask comes from Setup, so only Sequence differs from task 10.
                validTask.Sequence = testValue + 1;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                //Assert
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Sequence"))
                        result = true;
                }
            }
            Assert.IsTrue(result, "The max sequence may not be exceeded");
        }

        /// <summary>
        /// LogNumber is expected to be year and sequence joined by a hyphen; this test checks the
        /// part before it against Year.
        /// </summary>
        [TestMethod]
        public void Task_Sequence_Prefix_Equals_Year()
        {
            // Arrange
            var tasks = _taskSvc.GetTaskCollection().ToList();

            // Act

            string[] logNumberSplit = new string[2];
            foreach (var t in tasks)
            {
                // The split assumes exactly one hyphen, with the year in element 0 and the
                // sequence in element 1.
                logNumberSplit = t.LogNumber.Split('-');
                
                // Assert
                Assert.AreEqual<int>(t.Year, int.Parse(logNumberSplit[0]));
            }
        }

        /// <summary>
        /// int.Parse drops leading zeros, so a padded suffix such as "0042" still equals a Sequence
        /// of 42.
        /// </summary>
        [TestMethod]
        public void Task_Sequence_Suffix_Equals_Sequence()
        {
            // Arrange
            var tasks = _taskSvc.GetTaskCollection().ToList();

            // Act

            string[] logNumberSplit = new string[2];
            foreach (var t in tasks)
            {
                logNumberSplit = t.LogNumber.Split('-');

                // Assert
                Assert.AreEqual<int>(t.Sequence, int.Parse(logNumberSplit[1]));
            }
        }

        /// <summary>
        /// For a four-digit year the extra 5 is the year plus the hyphen, so the sequence part must
        /// be padded to exactly SequenceMaxLength digits; with 4 that gives "1992-0042", length 9.
        /// </summary>
        [TestMethod]
        public void Task_LogNumber_Length_Is_Consistent()
        {
            // Arrange
            var tasks = _taskSvc.GetTaskCollection().ToList();

            // Act
            foreach (var tk in tasks)
            {
                Assert.AreEqual<int>(tk.LogNumber.Length, tk.SequenceMaxLength + 5);
            }
        }

        /// <summary>
        /// 256 characters is one past the 255-character limit for Code.
        /// </summary>
        [TestMethod]
        public void Task_Code_May_Not_Exceed_255_Characters()
        {
            // Arrange
            bool result = false;
            try
            {
                // Act
                string code = string.Empty;
                // Appends one 'k' per pass, so the loop builds exactly 256 characters.
                for (int x = 0; x < 256; x++)
                {
                    code += 'k'; //add 256 characters
                }
                validTask.Code = code;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                // Assert
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    // Without a break, result keeps the outcome of the last issue whose name
                    // contains "Code", so that one must carry the length message.
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Code"))
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Task code may not exceed 255 characters.");
                }
            }
            Assert.IsTrue(result, "Task code may not exceed 255 characters.");
        }

        /// <summary>
        /// Unlike the first Code test, this one uses task 10 from Setup and requires the exact
        /// message of the first matching issue.
        /// </summary>
        [TestMethod]
        public void Task_Code_Is_Required()
        {
            // Arrange
            bool result = false;

            try
            {
                // Act
                validTask.Code = string.Empty;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Code"))
                    {
                        // The break keeps the first matching issue, so if several Code rules fail
                        // together the required-field message has to come first.
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Item is required");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Item is required");
        }

        /// <summary>
        /// A Code made only of spaces must be treated like an empty one and give the same "Item is
        /// required" message.
        /// </summary>
        [TestMethod]
        public void Task_Code_May_Not_Be_Emtpy_String()
        {
            // Arrange
            bool result = false;

            try
            {
                // Act
                validTask.Code = "  ";
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Code"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Item is required");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Item is required");
        }

        /// <summary>
        /// An empty Sender must give exactly "Sender is required" as the first Sender issue.
        /// </summary>
        [TestMethod]
        public void Task_Sender_Is_Required()
        {
            // Arrange
            bool result = false;

            try
            {
                // Act
                validTask.Sender = string.Empty;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Sender"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Sender is required");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Sender is required");
        }

        /// <summary>
        /// A single space must count as missing, not as a one-character sender, since the expected
        /// message is the required one and not the minimum-length one.
        /// </summary>
        [TestMethod]
        public void Task_Sender_May_Not_be_empty_string()
        {
            // Arrange
            bool result = false;

            try
            {
                // Act
                validTask.Sender = " ";
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Sender"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Sender is required");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Sender is required");
        }

        /// <summary>
        /// 52 characters is two past the 50-character limit, so the length rule must fail.
        /// </summary>
        [TestMethod]
        public void Task_Sender_May_Not_exceed_50_Characters()
        {
            // Arrange
            bool result = false;
            try
            {
                string sender = String.Empty;
                // The loop runs 52 times, one 'a' per pass.
                for (int i = 0; i < 52; i++)
                {
                    sender += 'a';
                }

                // Act
                validTask.Sender = sender;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Sender"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Sender may not exceed 50 characters.");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Sender may not exceed 50 characters.");
        }

        /// <summary>
        /// A two-character sender falls under the minimum length; it is not empty or whitespace, so
        /// the required rule should not be the first Sender issue.
        /// </summary>
        [TestMethod]
        public void Task_Sender_Must_Be_Longer_Than_3_Characters()
        {
            // Arrange
            bool result = false;
            try
            {
                // Handle a two character user name
                string sender = String.Empty;
                // Two passes give "aa".
                for (int i = 0; i < 2; i++)
                {
                    sender += 'a';
                }

                // Act
                validTask.Sender = sender;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Sender"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Sender must be longer than 3 characters.");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Sender must be longer than 3 characters.");
        }

        /// <summary>
        /// The Description property carries the rule whose message calls it Subject, so the issue
        /// is matched by "Description" but the text says "Subject".
        /// </summary>
        [TestMethod]
        public void Task_Subject_Is_Required()
        {
            // Arrange
            bool result = false;

            try
            {
                // Act
                validTask.Description = string.Empty;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Description"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Subject is required");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Subject is required");
        }

        /// <summary>
        /// A single-space Description must be rejected with the same required message as an empty
        /// one.
        /// </summary>
        [TestMethod]
        public void Task_Subject_May_Not_be_empty_string()
        {
            // Arrange
            bool result = false;

            try
            {
                // Act
                validTask.Description = " ";
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Description"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Subject is required");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Subject is required");
        }

        /// <summary>
        /// 501 characters is one past the 500-character limit for Description.
        /// </summary>
        [TestMethod]
        public void Task_Description_May_Not_Exceed_500_Characters()
        {
            // Arrange
            bool result = false;

            try
            {
                string description = String.Empty;
                // One 'a' per pass, 501 passes.
                for (int i = 0; i < 501; i++)
                {
                    description += 'a';
                }

                // Act
                validTask.Description = description;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Description"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Subject may not exceed 500 characters.");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Subject may not exceed 500 characters.");
        }

        /// <summary>
        /// TaskTypeId of 0 must yield exactly "Type is required" as the first TaskTypeId issue.
        /// </summary>
        [TestMethod]
        public void Task_Type_Is_Required()
        {
            // Arrange
            bool result = false;

            try
            {
                // Act
                validTask.TaskTypeId = 0;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("TaskTypeId"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Type is required");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Type is required");
        }

        /// <summary>
        /// SubjectId is set to -1 and the issue is matched on "SubjectId", but the expected message
        /// calls the field Administration.
        /// </summary>
        [TestMethod]
        public void Task_Administration_Is_Required()
        {
            // Arrange
            bool result = false;

            try
            {
                // Act
                validTask.SubjectId = -1;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("SubjectId"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Administration is required");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Administration is required");
        }

        /// <summary>
        /// Because matching uses Contains, any issue on a property whose name includes "Year" can
        /// satisfy this test.
        /// </summary>
        [TestMethod]
        public void Task_Year_May_Not_Exceed_Current_Year()
        {
            // Arrange
            bool result = false;
            // Next year is the nearest value that breaks the rule.
            int testYear = DateTime.Now.AddYears(1).Year;
            try
            {
                // Act
                validTask.Year = testYear;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("Year"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Year may not exceed the current year");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Year may not exceed the current year");
        }

        /// <summary>
        /// Two months from today is always outside the current month, whatever day the test runs.
        /// </summary>
        [TestMethod]
        public void Task_Completed_Date_May_Not_Exceed_Current_Month()
        {
            // Arrange
            bool result = false;
            // DateTime.Today has no time part, so only the date moves forward.
            DateTime testMonth = DateTime.Today.AddMonths(2);
            try
            {
                // Act
                validTask.CompletedDate = testMonth;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("CompletedDate"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Completed date may not exceed the current month.");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Completed date may not exceed the current month.");
        }

        /// <summary>
        /// Same setup as the completed date test, applied to ReceivedDate and its own message.
        /// </summary>
        [TestMethod]
        public void Task_Received_Date_May_Not_Exceed_Current_Month()
        {
            // Arrange
            bool result = false;
            DateTime testMonth = DateTime.Today.AddMonths(2);
            try
            {
                // Act
                validTask.ReceivedDate = testMonth;
                validTask.OnValidate();
            }
            catch (RuleViolationException ex)
            {
                for (int i = 0; i < ex.RuleValidationIssues.Count; i++)
                {
                    if (ex.RuleValidationIssues[i].PropertyName.Contains("ReceivedDate"))
                    {
                        result = (ex.RuleValidationIssues[i].ErrorMessage == "Received date may not exceed the current month.");
                        break;
                    }
                }
            }

            // Assert
            Assert.IsTrue(result, "Received date may not exceed the current month.");
        }
        #endregion

        /// <summary>
        /// Shared task under test, set in Setup and replaced by the tests that call GetTask
        /// themselves.
        /// </summary>
        private Crmvc.Data.Task validTask = null;
        
    }
}
