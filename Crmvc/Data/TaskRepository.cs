/*
 * Maps tasks between the domain Task model and the SQL Task entity for saving, deleting and
 * querying. SaveTask and DeleteTask each open a short-lived DataContext and submit at once.
 * GetTaskCollection instead builds a deferred query over the instance's _ctx, so that context must
 * still be usable when the results are enumerated. SaveTask finds the stored record by Id, copies
 * the fields through Sync and inserts the record when its Id is still 0.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Web.Routing;
using Crmvc.Data.SqlRepository;
using DataContext = Crmvc.Data.SqlRepository.DataContext;

namespace Crmvc.Data
{
    public class TaskRepository : ITaskRepository, IRepository
    {
        /// <summary>
        /// Being static, it serializes SaveTask's numbering and submit step across all repository
        /// instances in the application domain.
        /// </summary>
        private static readonly object SequenceLock = new object();
        /// <summary>
        /// GetDataContext and GetTaskCollection use this context; SaveTask and DeleteTask ignore it
        /// and open their own.
        /// </summary>
        private DataContext _ctx = new DataContext();
        public TaskRepository() { }
        /// <summary>
        /// Only this instance uses the given context.
        /// </summary>
        public TaskRepository(DataContext context) { _ctx = context; }

        /// <summary>
        /// Returns the same context that the queries from GetTaskCollection run against.
        /// </summary>
        public DataContext GetDataContext() { return _ctx; }

        #region ITaskRepository Members

        public void DeleteTask(Task model)
        {
            if (model == null) return;
            using (var ctx = new DataContext())
            {
                try
                {
                    // SingleOrDefault throws if several rows share the Id. When no row matches,
                    // the empty entity has Id 0, so the check below skips the delete and an absent
                    // task is a no-op.
                    var record = ctx.Tasks.Where(o => o.Id == model.Id).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.Task();
                    if (record.Id != 0)
                    {
                        ctx.Tasks.DeleteOnSubmit(record);
                        ctx.SubmitChanges();
                    }
                }
                catch (Exception) { throw; }
            }
        }
        public void SaveTask(Task model)
        {
            // A null model is ignored without error.
            if (model == null) return;
            using (var ctx = new DataContext())
            {
                try
                {
                    // The lookup runs before the lock; a missing Id yields a fresh entity with Id
                    // 0, which marks it for insert.
                    var record = ctx.Tasks.Where(a => a.Id == model.Id).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.Task();
                    // One save at a time numbers and stores its task, so no two get one sequence.
                    lock (SequenceLock)
                    {
                        record = Sync(ctx, record, model);
                        // Records that were found are tracked by ctx and are updated by
                        // SubmitChanges without an explicit call.
                        if (record.Id == 0) ctx.Tasks.InsertOnSubmit(record);
                        ctx.SubmitChanges();
                    }
                    // Copies the stored record's Id back to the caller, so a newly inserted task's
                    // key is visible on the model.
                    model.Id = record.Id;
                }
                catch (Exception) { throw; }
            }
        }
        public IQueryable<Task> GetTaskCollection()
        {
            try
            {
                // A new assignment repository is made on each call, and its collection is filtered
                // per task inside the projection.
                var assignmentRepository = new AssignmentRepository();
                // The query is deferred and runs against this instance's context, with each
                // task's assignments filtered by its Id.
                var query = from entity in _ctx.Tasks
                            select new
                            {
                                entity,
                                assignments = assignmentRepository.GetAssignmentCollection().WithTask(entity.Id),
                            };
                return from temp in query
                            select new Task
                           {
                               // TaskTypeCode and Subject are read through navigation properties,
                               // so they hold the related TaskType and Subject codes rather than
                               // ids.
                               Code = temp.entity.Code,
                               CompletedDate = temp.entity.CompletedDate,
                               Description = temp.entity.Description,
                               Id = temp.entity.Id,
                               MaterialDate = temp.entity.MaterialDate,
                               ReceivedDate = temp.entity.ReceivedDate,
                               Sender = temp.entity.Sender,
                               TaskTypeId = temp.entity.TaskTypeId,
                               SubjectId = temp.entity.SubjectId,
                               TaskTypeCode = temp.entity.TaskType.Code,
                               Subject = temp.entity.Subject.Code,
                               Sequence = temp.entity.Sequence,
                               Year = temp.entity.Year,
                               Assignments = new LazyList<Assignment>(temp.assignments),
                               ModifiedDate = temp.entity.ModifiedDate,
                               ModifiedBy = temp.entity.ModifiedBy,
                           };
            }
            catch (Exception e) { throw e; }
        }
        #endregion
        /// <summary>
        /// Overwrites the entity's editable fields from the model and returns the same entity. Year
        /// and Sequence are assigned only while Year is 0, so a saved task keeps its number on
        /// every later save.
        /// </summary>
        private static Crmvc.Data.SqlRepository.Task Sync(DataContext ctx, Crmvc.Data.SqlRepository.Task record, Task model)
        {
            record.Code = model.Code;
            record.CompletedDate = model.CompletedDate;
            record.Description = model.Description;
            if (record.Year == 0)
            {
                record.Year = DateTime.Now.Year;
                // The sequence follows the highest of the current year, through the saving
                // context. With 5 the highest so far, the new task gets 6.
                record.Sequence = (ctx.Tasks
                    .Where(t=> t.Year.Equals(DateTime.Now.Year))
                    .Max(t => (int?)t.Sequence) ?? 0)+1;
            }
            // The key stays the stored one. A record not found keeps Id 0 and is inserted.
            record.MaterialDate = model.MaterialDate;
            record.ReceivedDate = model.ReceivedDate;
            record.Sender = model.Sender;
            record.TaskTypeId = model.TaskTypeId;
            record.SubjectId = model.SubjectId;
            // ModifiedDate always takes the server's local time at save, whatever the model holds.
            record.ModifiedDate = DateTime.Now;
            record.ModifiedBy = model.ModifiedBy;
            return record;
        }
    }
}
