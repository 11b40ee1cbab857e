/*
 * Validates three data entities (assignment, task and task type) by collecting every broken rule
 * in memory instead of stopping at the first. Each entity's GetRuleViolations builds a fresh list
 * of RuleViolation records, each naming a property, its value and a message. OnValidate calls that
 * method and throws a RuleViolationException carrying the whole list when it is not empty. A
 * caller can read the list to show every message, or call OnValidate to block a save. Several
 * checks compare against the clock at the moment of the call, so the same object can give
 * different results at different times.
 */
#region using statements

using System;
using System.Collections.Generic;
using System.Web.Routing;

#endregion

// Important: The information contained in this file must not be present more than once.
// That is, do not copy this file. This is the master file and all other needs of validation
// needed by the UI or anything else must be programmed to interface to this file.
// Copying only shows how lazy the developer is and shows a poor coding style.

namespace Crmvc.Data
{
    #region RuleViolation

    /// <summary>
    /// One broken rule: the key a view can match to a field, the value that was checked, and the
    /// message to show. It is set only through the constructor.
    /// </summary>
    public class RuleViolation
    {
        public String PropertyName { get; private set; }
        public Object PropertyValue { get; private set; }
        public String ErrorMessage { get; private set; }

        public RuleViolation(String propertyName, Object propertyValue, String errorMessage)
        {
            PropertyName = propertyName;
            PropertyValue = propertyValue;
            ErrorMessage = errorMessage;
        }
    }

    #endregion RuleViolation

    #region Assignment

    /// <summary>
    /// A task's assignment, with a required due date and optional dates for sending, return and
    /// completion.
    /// </summary>
    public class Assignment : IRuleEntity
    {
        #region Fields

        /// <summary>
        /// Null means no due date. A stored MinValue is replaced on the next read of DateDue.
        /// </summary>
        private DateTime? _dateDue;

        #endregion

        #region Constructor

        public Assignment() { }

        #endregion

        #region Properties

        public Int32 Id {get; set; }
        public Int32 TaskId {get; set; }
        public String AssignedTo {get; set; }
        public DateTime? DateDue
        {
            get
            {
                // Reading this property changes state. A stored MinValue is overwritten with the
                // current time, so this read and every later one return that moment instead. Null
                // is returned unchanged.
                if (_dateDue.HasValue &&
                    _dateDue == DateTime.MinValue)
                    _dateDue = DateTime.Now;
                return _dateDue;
            }
            set
            {
                _dateDue = value;
            }
        }
        public DateTime? DateSent {get; set; }
        public DateTime? DateReturned {get; set; }
        public DateTime? DateCompleted {get; set; }
        public String SentTo {get; set; }
        public String Reason {get; set; }
        public DateTime ModifiedDate {get; set; }
        public String ModifiedBy { get; set; }

        #endregion

        #region GetRuleViolations

        /// <summary>
        /// Runs every check below and returns all failures, possibly several for one property. An
        /// empty list means the assignment is valid, and the list is new on each call.
        /// </summary>
        public List<RuleViolation> GetRuleViolations()
        {
            var ruleViolations = new List<RuleViolation>();

            #region AssignedTo

            // Only null or the empty string counts as missing here, so whitespace-only text is not
            // reported as absent.
            if (String.IsNullOrEmpty(AssignedTo))
            {
                ruleViolations.Add(new RuleViolation("AssignedTo", AssignedTo, 
                    "Assigned To is required"));
            }

            // Length is measured after trimming, so 52 characters with one leading and one
            // trailing space pass as 50.
            if (!String.IsNullOrEmpty(AssignedTo) && AssignedTo.Trim().Length > 50)
            {
                ruleViolations.Add(new RuleViolation("AssignedTo", AssignedTo, 
                    "Assigned To may not exceed 50 characters"));
            }

            #endregion AssignedTo

            #region Associations

            // TaskId defaults to 0, so an assignment never linked to a task fails here, and
            // negative ids fail too.
            if (TaskId < 1)
            {
                ruleViolations.Add(new RuleViolation("TaskId", TaskId, 
                    "An assignment must be associated to a task"));
            }

            #endregion

            #region DateDue

            // Both the null and MinValue conditions produce the same "required" message under the
            // DateDue key. The field is read, as the property turns MinValue into the current time.
            if (_dateDue == null || _dateDue.Equals(DateTime.MinValue))
            {
                // The value is taken through the property. When the field held MinValue, this read
                // stores the current time, and the range checks below then compare against that
                // time.
                ruleViolations.Add(new RuleViolation("DateDue", DateDue, 
                    "Due Date is required"));
            }

            // With no due date the lifted comparison is false, so a missing date yields only the
            // required message and no range message.
            if (DateDue < DateTime.Now.AddYears(-20))
            {
                ruleViolations.Add(new RuleViolation("DateDue", DateDue, 
                    "Date due may not be older than 20 years."));
            }

            // The window moves with the clock, so a date five years and one day ahead fails at the
            // time of the call.
            if (DateDue > DateTime.Now.AddYears(5))
            {
                ruleViolations.Add(new RuleViolation("DateDue", DateDue, 
                    "Date due may not exceed 5 years."));
            }

            #endregion

            #region SendDate

            // Each optional date is checked only against an upper bound one month from now. Past
            // dates of any age pass.
            if (DateSent != null)
            {
                if (DateSent > DateTime.Now.AddMonths(1))
                {
                    ruleViolations.Add(new RuleViolation("DateSent", DateSent, 
                        "Date sent may not exceed one month."));
                }                
            }

            #endregion SendDate

            #region ReturnedDate

            if (DateReturned != null)
            {
                if (DateReturned > DateTime.Now.AddMonths(1))
                {
                    ruleViolations.Add(new RuleViolation("DateReturned", DateReturned, 
                        "Date returned may not exceed one month."));
                }
            }

            #endregion ReturnedDate

            #region CompletedDate

            if (DateCompleted != null)
            {
                if (DateCompleted > DateTime.Now.AddMonths(1))
                {
                    ruleViolations.Add(new RuleViolation("DateCompleted", DateCompleted, 
                        "Date completed may not exceed one month."));
                }
            }

            #endregion CompletedDate

            #region SentTo

            // SentTo and Reason are optional, and the only failure reported for them is a trimmed
            // length over 50.
            if (!String.IsNullOrEmpty(SentTo))
            {
                if (SentTo.Trim().Length > 50)
                {
                    ruleViolations.Add(new RuleViolation("SentTo", SentTo, 
                        "Sent To may not exceed 50 characters."));
                }
            }

            #endregion SentTo

            #region Reason

            if (!String.IsNullOrEmpty(Reason))
            {
                if (Reason.Trim().Length > 50)
                {
                    ruleViolations.Add(new RuleViolation("Reason", Reason, 
                        "Reason To may not exceed 50 characters."));
                }
            }

            #endregion Reason

            #region ModifiedBy

            // Only null or empty fails here, so any non-empty value, including whitespace, passes.
            if (String.IsNullOrEmpty(ModifiedBy))
            {
                ruleViolations.Add(new RuleViolation("ModifiedBy", ModifiedBy, 
                    "Modified By is required. This is a code level bug - not a user level bug"));
            }

            #endregion ModifiedBy

            return ruleViolations;
        }

        #endregion

        #region OnValidate

        /// <summary>
        /// Throws on any violation, carrying the full list, and returns normally otherwise. The
        /// only state it can change is the DateDue getter's MinValue replacement inside
        /// GetRuleViolations.
        /// </summary>
        public void OnValidate()
        {
            var ruleViolations = GetRuleViolations();
            if (ruleViolations.Count != 0)
                throw new RuleViolationException("Business Rule Violations", ruleViolations);
        }

        #endregion

    }

    #endregion Assignment

    #region Task

    /// <summary>
    /// An incoming item with its sender, description, type, subject, dates and a year-and-sequence
    /// log number, plus its list of assignments.
    /// </summary>
    public class Task : IRuleEntity
    {
        #region Fields

        /// <summary>
        /// Holds the text given to LogNumber. The getter ignores it once Year is positive.
        /// </summary>
        private String _logNumber;

        #endregion

        #region Constructor

        /// <summary>
        /// A new task is received now; its assignments stay null until a list is given.
        /// </summary>
        public Task()
        {
            ReceivedDate = DateTime.Now;
        }

        #endregion

        #region Properties

        public Int32 Id { get; set; }
        public String Code { get; set; }
        public String Description { get; set; }
        public String Sender { get; set; }
        public Int32 SubjectId { get; set; }
        public String Subject { get; set; }
        public Int32 TaskTypeId { get; set; }
        public String TaskTypeCode { get; set; }
        /// <summary>
        /// MaterialDate has no rule in GetRuleViolations, so any value, including the default,
        /// passes.
        /// </summary>
        public DateTime MaterialDate { get; set; }
        public DateTime ReceivedDate { get; set; }
        public DateTime? CompletedDate { get; set; }
        public Int32 Year { get; set; }
        public Int32 Sequence { get; set; }
        public LazyList<Assignment> Assignments { get; set; }
        public DateTime ModifiedDate { get; set; }
        public String ModifiedBy { get; set; }

        /// <summary>
        /// Digits of the sequence in a log number.
        /// </summary>
        public Int32 SequenceMaxLength
        {
            // Shared by the LogNumber padding and the Sequence digit check, so changing it changes
            // both the format and the limit.
            get { return 6; }
        }

        /// <summary>
        /// "year-sequence" with the sequence padded to SequenceMaxLength, e.g. "2010-000037".
        /// Without a year it is the text last set, so a search can show back what was typed.
        /// </summary>
        public String LogNumber
        {
            get
            {
                if (Year > 0)
                    return Year + "-" + Sequence.ToString().PadLeft(SequenceMaxLength, '0');
                return _logNumber;
            }
            set
            {
                _logNumber = value;
            }
        }

        #endregion

        #region GetRuleViolations

        /// <summary>
        /// Builds all Task violations. The string checks use else-if chains, so each string
        /// property gets at most one message.
        /// </summary>
        public List<RuleViolation> GetRuleViolations()
        {
            var ruleViolations = new List<RuleViolation>();
            // Midnight on the first day of the following month, used as an exclusive bound: on any
            // day in March, every date from the first of April on fails. In December, AddMonths
            // rolls the bound into January of the next year.
            DateTime nextMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1);

            #region Code

            // Unlike in Assignment, whitespace-only text counts as missing here, because its
            // trimmed length is zero.
            if (String.IsNullOrEmpty(Code) || Code.Trim().Length == 0)
            {
                ruleViolations.Add(new RuleViolation("Code", Code, "Item is required"));
            }
            else if (Code.Trim().Length > 255)
            {
                ruleViolations.Add(new RuleViolation("Code", Code, "Task code may not exceed 255 characters."));
            }

            #endregion Code

            #region Sender

            // A valid sender has a trimmed length of 4 to 50. For example, a three-letter name
            // fails the last branch, and a blank value fails only the first.
            if (String.IsNullOrEmpty(Sender) || Sender.Trim().Length == 0)
            {
                ruleViolations.Add(new RuleViolation("Sender", Sender, "Sender is required"));
            }
            else if (Sender.Trim().Length > 50)
            {
                ruleViolations.Add(new RuleViolation("Sender", Sender, "Sender may not exceed 50 characters."));
            }
            else if (Sender.Trim().Length <= 3)
            {
                ruleViolations.Add(new RuleViolation("Sender", Sender, "Sender must be longer than 3 characters."));
            }

            #endregion Sender

            #region Description

            if (String.IsNullOrEmpty(Description) || Description.Trim().Length == 0)
            {
                ruleViolations.Add(new RuleViolation("Description", Description, "Subject is required"));
            }
            else if (Description.Trim().Length > 500)
            {
                ruleViolations.Add(new RuleViolation("Description", Description, "Subject may not exceed 500 characters."));
            }

            #endregion Description

            #region Associations

            // Ids default to 0, so an unset type or subject fails, and each message is keyed by
            // the id property.
            if (TaskTypeId < 1)
            {
                ruleViolations.Add(new RuleViolation("TaskTypeId", TaskTypeId, "Type is required"));
            }

            if (SubjectId < 1)
            {
                ruleViolations.Add(new RuleViolation("SubjectId", SubjectId, "Administration is required"));
            }

            #endregion Associations

            #region LogNumber

            // A Year of 0, the default, passes; only a year after the current one fails.
            if (Year > DateTime.Now.Year)
            {
                ruleViolations.Add(new RuleViolation("Year", Year, "Year may not exceed the current year"));
            }

            // Counts the characters of the number as text, so 1234567 fails with seven digits
            // while 999999 passes. A minus sign counts as one character.
            if (Sequence.ToString().Length > SequenceMaxLength)
            {
                ruleViolations.Add(new RuleViolation("Sequence", Sequence,
                    "Sequence may not exceed " + SequenceMaxLength + " digits."));
            }

            #endregion LogNumber

            #region Dates

            // A null CompletedDate makes the lifted comparison false, so it is skipped.
            if (CompletedDate >= nextMonth)
            {
                ruleViolations.Add(new RuleViolation("CompletedDate", CompletedDate,
                    "Completed date may not exceed the current month."));
            }

            // The constructor sets ReceivedDate to now, so a new task passes unless the date is
            // changed.
            if (ReceivedDate >= nextMonth)
            {
                ruleViolations.Add(new RuleViolation("ReceivedDate", ReceivedDate,
                    "Received date may not exceed the current month."));
            }

            #endregion Dates

            #region ModifiedBy

            if (String.IsNullOrEmpty(ModifiedBy))
            {
                ruleViolations.Add(new RuleViolation("ModifiedBy", ModifiedBy, 
                    "Modified By is required. This is a code level bug - not a user level bug"));
            }

            #endregion ModifiedBy

            return ruleViolations;
        }

        #endregion

        #region OnValidate

        /// <summary>
        /// Throws a RuleViolationException holding the whole list when any Task rule fails, and
        /// returns normally otherwise.
        /// </summary>
        public void OnValidate()
        {
            var ruleViolations = GetRuleViolations();
            if (ruleViolations.Count != 0)
                throw new RuleViolationException("Business Rule Violations", ruleViolations);
        }

        #endregion
    }

    #endregion Task

    #region TaskType

    /// <summary>
    /// A task category with a code and a response time in days. Only the code and ModifiedBy are
    /// checked.
    /// </summary>
    public class TaskType : IRuleEntity
    {
        #region Properties

        public Int32 Id { get; set; }
        public String Code { get; set; }
        /// <summary>
        /// Days from now to the due date of a new assignment.
        /// </summary>
        public Int32 ResponseTime { get; set; }
        public DateTime ModifiedDate { get; set; }
        public String ModifiedBy { get; set; }

        #endregion

        #region GetRuleViolations

        /// <summary>
        /// ResponseTime has no rule here, so zero or negative values pass.
        /// </summary>
        public List<RuleViolation> GetRuleViolations()
        {
            var ruleViolations = new List<RuleViolation>();

            // Blank or whitespace-only codes are reported as missing. Otherwise the trimmed length
            // may be at most 50, so each code gets at most one message.
            if (String.IsNullOrEmpty(Code) || Code.Trim().Length == 0)
            {
                ruleViolations.Add(new RuleViolation("Code", Code, "Code is required"));
            }
            else if (Code.Trim().Length > 50)
            {
                ruleViolations.Add(new RuleViolation("Code", Code, "Code may not exceed 50 characters"));
            }

            if (String.IsNullOrEmpty(ModifiedBy))
            {
                ruleViolations.Add(new RuleViolation("ModifiedBy", ModifiedBy, 
                    "Modified By is required. This is a code level bug - not a user level bug"));
            }

            return ruleViolations;
        }

        #endregion

        #region OnValidate

        /// <summary>
        /// Throws with all violations when the list is not empty, matching the other two entities.
        /// </summary>
        public void OnValidate()
        {
            var ruleViolations = GetRuleViolations();
            if (ruleViolations.Count != 0)
                throw new RuleViolationException("Business Rule Violations", ruleViolations);
        }

        #endregion
    }

    #endregion TaskType
}
