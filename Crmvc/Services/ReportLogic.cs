namespace Crmvc.Services
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    using Crmvc.Data;

    /// <summary>
    /// The report logic.
    /// </summary>
    public static class ReportLogic
    {
        /// <summary>
        /// The get all tasks.
        /// </summary>
        /// <param name="logNumber">
        /// The log number.
        /// </param>
        /// <param name="code">
        /// The code.
        /// </param>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="taskTypeId">
        /// The task type id.
        /// </param>
        /// <param name="subjectId">
        /// The subject id.
        /// </param>
        /// <param name="description">
        /// The description.
        /// </param>
        /// <param name="materialDateStart">
        /// The material date start.
        /// </param>
        /// <param name="materialDateEnd">
        /// The material date end.
        /// </param>
        /// <param name="receivedDateStart">
        /// The received date start.
        /// </param>
        /// <param name="receivedDateEnd">
        /// The received date end.
        /// </param>
        /// <param name="completedDateStart">
        /// The completed date start.
        /// </param>
        /// <param name="completedDateEnd">
        /// The completed date end.
        /// </param>
        /// <param name="assignedTo">
        /// The assigned to.
        /// </param>
        /// <param name="sentTo">
        /// The sent to.
        /// </param>
        /// <param name="dateDueStart">
        /// The date due start.
        /// </param>
        /// <param name="dateDueEnd">
        /// The date due end.
        /// </param>
        /// <param name="dateSentStart">
        /// The date sent start.
        /// </param>
        /// <param name="dateSentEnd">
        /// The date sent end.
        /// </param>
        /// <param name="dateReturnedStart">
        /// The date returned start.
        /// </param>
        /// <param name="dateReturnedEnd">
        /// The date returned end.
        /// </param>
        /// <param name="dateCompletedStart">
        /// The date completed start.
        /// </param>
        /// <param name="dateCompletedEnd">
        /// The date completed end.
        /// </param>
        /// <param name="reason">
        /// The reason.
        /// </param>
        /// <param name="taskIds">
        /// The task ids.
        /// </param>
        /// <param name="skip">
        /// The skip.
        /// </param>
        /// <param name="take">
        /// The take.
        /// </param>
        /// <returns>
        /// The <see cref="ICollection"/> tasks.
        /// </returns>
        public static ICollection GetAllTasks(
            string logNumber,
            string code,
            string sender,
            int taskTypeId,
            int subjectId,
            string description,
            DateTime materialDateStart,
            DateTime materialDateEnd,
            DateTime receivedDateStart,
            DateTime receivedDateEnd,
            DateTime completedDateStart,
            DateTime completedDateEnd,
            string assignedTo,
            string sentTo,
            DateTime dateDueStart,
            DateTime dateDueEnd,
            DateTime dateSentStart,
            DateTime dateSentEnd,
            DateTime dateReturnedStart,
            DateTime dateReturnedEnd,
            DateTime dateCompletedStart,
            DateTime dateCompletedEnd,
            string reason,
            string taskIds,
            int skip,
            int take)
        {
            // Both search paths add to this list; it is returned as an ICollection so callers can
            // read Count without enumerating again.
            var tasks = new ArrayList();

            try
            {
                ITaskService service = new TaskService();
                // The assignment repository is built on the task service's data context, so the
                // assignment query can be composed into the task query below.
                IAssignmentRepository assignmentRep = new AssignmentRepository(service.GetDataContext());
                AssignmentService assignmentService = new AssignmentService(assignmentRep);

                IQueryable<Task> taskCollection = null;
                IQueryable<Assignment> assignmentCollection;

                // A null or empty id list means a search by criteria. Any id list, even one with
                // no valid ids, skips every other criterion, and paging, in this method.
                if (string.IsNullOrEmpty(taskIds))
                {
                    // The filters nest, so ContainsCode is applied first and
                    // WithReceivedDateBetween last. Each takes a query and returns a narrower one.
                    // Distinct keeps each task once in the result.
                    taskCollection =
                        TaskFilters.WithReceivedDateBetween(
                            TaskFilters.WithMaterialDateBetween(
                                TaskFilters.WithCompletedDateBetween(
                                    TaskFilters.WithTaskType(
                                        TaskFilters.WithSubject(
                                            TaskFilters.WithLogNumber(
                                                TaskFilters.ContainsDescription(
                                                    TaskFilters.ContainsSender(
                                                        TaskFilters.ContainsCode(
                                                            service.GetTaskCollection(), 
                                                            code), 
                                                        sender), 
                                                    description), 
                                                logNumber), 
                                            subjectId), 
                                        taskTypeId), 
                                    completedDateStart, 
                                    completedDateEnd), 
                                materialDateStart, 
                                materialDateEnd), 
                            receivedDateStart, 
                            receivedDateEnd).Distinct();

                    // Assignment filtering is applied only when at least one assignment criterion
                    // is set. A date counts as set only when it is later than DateTime.MinValue,
                    // so callers pass MinValue for an open bound.
                    if (string.IsNullOrEmpty(assignedTo) == false || string.IsNullOrEmpty(sentTo) == false || dateDueStart > DateTime.MinValue || dateDueEnd > DateTime.MinValue || dateSentStart > DateTime.MinValue || dateSentEnd > DateTime.MinValue || dateReturnedStart > DateTime.MinValue || dateReturnedEnd > DateTime.MinValue || dateCompletedStart > DateTime.MinValue || dateCompletedEnd > DateTime.MinValue || string.IsNullOrEmpty(reason) == false)
                    {
                        assignmentCollection =
                            AssignmentFilters.ContainsReason(
                                AssignmentFilters.WithDateCompletedBetween(
                                    AssignmentFilters.WithDateReturnedBetween(
                                        AssignmentFilters.WithDateSentBetween(
                                            AssignmentFilters.WithDateDueBetween(
                                                AssignmentFilters.ContainsSentTo(
                                                    AssignmentFilters.ContainsAssignedTo(assignmentService.GetAssignmentCollection(), assignedTo), 
                                                    sentTo), 
                                                dateDueStart, 
                                                dateDueEnd), 
                                            dateSentStart, 
                                            dateSentEnd), 
                                        dateReturnedStart, 
                                        dateReturnedEnd), 
                                    dateCompletedStart, 
                                    dateCompletedEnd), 
                                reason);

                        // Narrows the tasks by the assignments that matched the criteria above.
                        taskCollection = TaskFilters.WithAssignments(taskCollection, assignmentCollection);
                    }

                    // Paging applies only when take is positive. With take 0, every match is
                    // returned and skip is ignored. For example, skip 20 and take 10 return the
                    // 21st to 30th tasks.
                    if (take > 0)
                    {
                        taskCollection = taskCollection.Skip(skip).Take(take);
                    }

                    try
                    {
                        // The query runs here, so database errors come from this loop and not from
                        // the filter calls.
                        foreach (Task tsk in taskCollection)
                        {
                            tasks.Add(tsk);
                        }
                    }
                    catch (Exception err)
                    {
                        throw err;
                    }
                }
                else
                {
                    // Ids are comma-separated. int.TryParse allows surrounding whitespace and
                    // rejects anything else, so "3, 7,,x" yields tasks 3 and 7. A repeated id is
                    // added once per occurrence.
                    foreach (string idText in taskIds.Split(','))
                    {
                        int taskId;

                        if (int.TryParse(idText, out taskId))
                        {
                            tasks.Add(service.GetTask(taskId));
                        }
                    }
                }
            }
            catch (InvalidOperationException opEx)
            {
                if (opEx.Message == "There is already an open DataReader associated with this Command which must be closed first.")
                {
                }

                throw opEx;
            }
            catch (Exception )
            {
                throw;
            }

            return tasks;
        }

        /// <summary>
        /// The get flattened data set.
        /// </summary>
        /// <param name="logNumber">
        /// The log number.
        /// </param>
        /// <param name="code">
        /// The code.
        /// </param>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="taskTypeId">
        /// The task type id.
        /// </param>
        /// <param name="subjectId">
        /// The subject id.
        /// </param>
        /// <param name="description">
        /// The description.
        /// </param>
        /// <param name="materialDateStart">
        /// The material date start.
        /// </param>
        /// <param name="materialDateEnd">
        /// The material date end.
        /// </param>
        /// <param name="receivedDateStart">
        /// The received date start.
        /// </param>
        /// <param name="receivedDateEnd">
        /// The received date end.
        /// </param>
        /// <param name="completedDateStart">
        /// The completed date start.
        /// </param>
        /// <param name="completedDateEnd">
        /// The completed date end.
        /// </param>
        /// <param name="assignedTo">
        /// The assigned to.
        /// </param>
        /// <param name="sentTo">
        /// The sent to.
        /// </param>
        /// <param name="dateDueStart">
        /// The date due start.
        /// </param>
        /// <param name="dateDueEnd">
        /// The date due end.
        /// </param>
        /// <param name="dateSentStart">
        /// The date sent start.
        /// </param>
        /// <param name="dateSentEnd">
        /// The date sent end.
        /// </param>
        /// <param name="dateReturnedStart">
        /// The date returned start.
        /// </param>
        /// <param name="dateReturnedEnd">
        /// The date returned end.
        /// </param>
        /// <param name="dateCompletedStart">
        /// The date completed start.
        /// </param>
        /// <param name="dateCompletedEnd">
        /// The date completed end.
        /// </param>
        /// <param name="reason">
        /// The reason.
        /// </param>
        /// <param name="taskIds">
        /// The task ids.
        /// </param>
        /// <param name="skip">
        /// The skip.
        /// </param>
        /// <param name="take">
        /// The take.
        /// </param>
        /// <returns>
        /// The <see cref="DataSet"/>.
        /// </returns>
        public static DataSet GetFlattenedDataSet(
            string logNumber,
            string code,
            string sender,
            int taskTypeId,
            int subjectId,
            string description,
            DateTime materialDateStart,
            DateTime materialDateEnd,
            DateTime receivedDateStart,
            DateTime receivedDateEnd,
            DateTime completedDateStart,
            DateTime completedDateEnd,
            string assignedTo,
            string sentTo,
            DateTime dateDueStart,
            DateTime dateDueEnd,
            DateTime dateSentStart,
            DateTime dateSentEnd,
            DateTime dateReturnedStart,
            DateTime dateReturnedEnd,
            DateTime dateCompletedStart,
            DateTime dateCompletedEnd,
            string reason,
            string taskIds,
            int skip,
            int take)
        {
            // Uses the same criteria as GetAllTasks, so the task list and paging match what the
            // task search returns.
            ICollection tasks = GetAllTasks(
                logNumber,
                code,
                sender,
                taskTypeId,
                subjectId,
                description,
                materialDateStart,
                materialDateEnd,
                receivedDateStart,
                receivedDateEnd,
                completedDateStart,
                completedDateEnd,
                assignedTo,
                sentTo,
                dateDueStart,
                dateDueEnd,
                dateSentStart,
                dateSentEnd,
                dateReturnedStart,
                dateReturnedEnd,
                dateCompletedStart,
                dateCompletedEnd,
                reason,
                taskIds,
                skip,
                take);

            // This repository has its own default construction and does not share the data context
            // used inside GetAllTasks.
            IAssignmentRepository rep = new AssignmentRepository();
            var service = new AssignmentService(rep);
            var assignments = new List<Assignment>();

            // When the search was by criteria and found tasks, their ids are joined into a list so
            // that assignments are fetched per task. For example, tasks 4 and 9 give "4,9," and
            // then "4,9".
            if (string.IsNullOrEmpty(taskIds) && tasks.Count > 0)
            {
                foreach (Task tsk in tasks)
                {
                    taskIds = taskIds + tsk.Id.ToString() + ",";
                }

                // Drops the trailing comma. The string is never empty here because at least one
                // task was added.
                taskIds = taskIds.Substring(0, taskIds.Length - 1);
            }

            int taskId;

            // Reached only when no ids were given and no tasks were found.
            if (string.IsNullOrEmpty(taskIds))
            {
                assignments =
                    service.GetAssignmentCollection()
                           .WithAssignedTo(assignedTo)
                           .WithSentTo(sentTo)
                           .WithDateDueBetween(dateDueStart, dateDueEnd)
                           .WithDateSentBetween(dateSentStart, dateSentEnd)
                           .WithDateReturnedBetween(dateReturnedStart, dateReturnedEnd)
                           .WithDateCompletedBetween(dateCompletedStart, dateCompletedEnd)
                           .ContainsReason(reason)
                           .ToList();
            }
            else
            {
                // One assignment query runs per id. AddRange enumerates each query as it goes.
                foreach (string idText in taskIds.Split(','))
                {
                    if (int.TryParse(idText, out taskId))
                    {
                        assignments.AddRange(
                            service.GetAssignmentCollection()
                                   .WithTask(taskId)
                                   .ContainsAssignedTo(assignedTo)
                                   .ContainsSentTo(sentTo)
                                   .WithDateDueBetween(dateDueStart, dateDueEnd)
                                   .WithDateSentBetween(dateSentStart, dateSentEnd)
                                   .WithDateReturnedBetween(dateReturnedStart, dateReturnedEnd)
                                   .WithDateCompletedBetween(dateCompletedStart, dateCompletedEnd)
                                   .ContainsReason(reason));
                    }
                }
            }

            // Every value except the two ids is stored as text, and dates use ToShortDateString
            // under the current culture. Column names must match the keys written in TaskRow and
            // in the assignment loop.
            var set = new DataSet("Table");

            try
            {
                var table = new DataTable("Tasks");
                var col = new DataColumn("Id", typeof(int));

                table.Columns.Add(col);
                col = new DataColumn("Code", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("CompletedDate", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("Description", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("LogNumber", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("MaterialDate", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("ReceivedDate", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("Sender", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("Sequence", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("Subject", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("TaskTypeCode", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("TaskId", typeof(int));
                table.Columns.Add(col);
                col = new DataColumn("AssignedTo", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("SentTo", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("Reason", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("DateDue", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("DateSent", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("DateReturned", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("DateCompleted", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("TaskType", typeof(string));
                table.Columns.Add(col);
                col = new DataColumn("Administration", typeof(string));
                table.Columns.Add(col);

                // A task with no assignments gets one row, with its assignment columns left as
                // DBNull. A task with assignments gets one row for each assignment that is also in
                // the filtered list, so if none of them match, the task gets no row at all.
                foreach (Task tsk in tasks)
                {
                    // get matching assignments
                    if (tsk.Assignments.Count > 0)
                    {
                        // ToList takes a copy of the task's assignments before looping over them.
                        foreach (Assignment assignment in tsk.Assignments.ToList())
                        {
                            // A linear scan of the filtered assignments is done for each
                            // assignment, so the cost grows with both counts.
                            if (assignments.Where((z) => z.Id == assignment.Id).Count() > 0)
                            {
                                DataRow row = TaskRow(table.NewRow(), tsk);
                                // TaskId comes from the assignment, while Id comes from the task
                                // that TaskRow fills in.
                                row["TaskId"] = assignment.TaskId;
                                // A null or empty text is stored as an empty string, so these
                                // columns are never DBNull on assignment rows.
                                row["AssignedTo"] = string.IsNullOrEmpty(assignment.AssignedTo) ? string.Empty : assignment.AssignedTo;
                                row["SentTo"] = string.IsNullOrEmpty(assignment.SentTo) ? string.Empty : assignment.SentTo;
                                row["Reason"] = string.IsNullOrEmpty(assignment.Reason) ? string.Empty : assignment.Reason;
                                // A missing date becomes an empty string rather than DBNull.
                                row["DateDue"] = assignment.DateDue.HasValue ? assignment.DateDue.Value.ToShortDateString() : string.Empty;
                                row["DateSent"] = assignment.DateSent.HasValue ? assignment.DateSent.Value.ToShortDateString() : string.Empty;
                                row["DateReturned"] = assignment.DateReturned.HasValue ? assignment.DateReturned.Value.ToShortDateString() : string.Empty;
                                row["DateCompleted"] = assignment.DateCompleted.HasValue ? assignment.DateCompleted.Value.ToShortDateString() : string.Empty;

                                table.Rows.Add(row);
                            }
                        }
                    }
                    else
                    {
                        table.Rows.Add(TaskRow(table.NewRow(), tsk));
                    }
                }

                set.Tables.Add(table);
            }
            catch (Exception )
            {
                // The partly built set is disposed before rethrowing, so a failed call leaves
                // nothing for the caller to release.
                set.Dispose();

                throw;
            }

            return set;
        }

        /// <summary>
        /// The task row.
        /// </summary>
        /// <param name="row">
        /// The row.
        /// </param>
        /// <param name="tsk">
        /// The tsk.
        /// </param>
        /// <returns>
        /// The <see cref="DataRow"/>.
        /// </returns>
        private static DataRow TaskRow(DataRow row, Task tsk)
        {
            // Fills only the task columns, and the caller adds the row to the table. TaskType
            // repeats TaskTypeCode, and Administration repeats Subject. MaterialDate and
            // ReceivedDate are formatted without a null check, while CompletedDate becomes an
            // empty string when it has no value.
            row["Id"] = tsk.Id;
            row["Code"] = tsk.Code;
            row["CompletedDate"] = tsk.CompletedDate.HasValue ? tsk.CompletedDate.Value.ToShortDateString() : string.Empty;
            row["Description"] = tsk.Description;
            row["LogNumber"] = tsk.LogNumber;
            row["MaterialDate"] = tsk.MaterialDate.ToShortDateString();
            row["ReceivedDate"] = tsk.ReceivedDate.ToShortDateString();
            row["Sender"] = tsk.Sender;
            row["Sequence"] = tsk.Sequence;
            row["Subject"] = tsk.Subject;
            row["TaskTypeCode"] = tsk.TaskTypeCode;
            row["TaskType"] = tsk.TaskTypeCode;
            row["Administration"] = tsk.Subject;

            return row;
        }
    }
}
