/*
 * Maps between the Crmvc.Data Assignment models and the LINQ to SQL Assignment entity of the same
 * name. Reads run as a deferred query over the instance's own context, which is either made by the
 * field initializer or passed to the constructor. Delete and save each open a new DataContext, use
 * it and dispose it, so writes never go through that instance context. Sync copies the model's
 * fields onto an entity, and SaveAssignment then hands the generated identity back to the caller's
 * model.
 */
using System;
using System.Linq;
using Crmvc.Data.SqlRepository;

namespace Crmvc.Data
{
    public class AssignmentRepository : IAssignmentRepository, IRepository
    {
        /// <summary>
        /// Each parameterless instance gets its own context here; the other constructor replaces it
        /// with the one passed in.
        /// </summary>
        private DataContext _ctx = new DataContext();
        public AssignmentRepository() { }
        /// <summary>
        /// Only this instance uses the given context.
        /// </summary>
        public AssignmentRepository(DataContext context) { _ctx = context; }

        public DataContext GetDataContext() { return _ctx; }

        #region IAssignmentRepository Members

        public void DeleteAssignment(Assignment model)
        {
            if (model == null) return;
            using (var ctx = new DataContext())
            {
                // A missing row falls back to a blank entity whose Id is 0, which the next check
                // treats as nothing to delete; SingleOrDefault would throw if two rows matched.
                var record = ctx.Assignments.Where(o => o.Id == model.Id).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.Assignment();
                if (record.Id != 0)
                {
                    ctx.Assignments.DeleteOnSubmit(record);
                    ctx.SubmitChanges();
                }
            }
        }
        public void SaveAssignment(Assignment model)
        {
            if (model == null) return;
            using (var ctx = new DataContext())
            {
                // This is an upsert: an existing row is updated in place, and no match gives a new
                // entity with Id 0 that is inserted. For example, model.Id 0, or 57 with no row
                // 57, both insert a new row under a fresh identity.
                var record = ctx.Assignments.Where(a => a.Id == model.Id).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.Assignment();
                record = Sync(record, model);
                if (record.Id == 0) ctx.Assignments.InsertOnSubmit(record);
                ctx.SubmitChanges();
                // Id is AutoSync OnInsert, so after SubmitChanges the entity holds the database
                // identity; copying it back means a second save of the same model updates rather
                // than inserts.
                model.Id = record.Id;
            }
        }
        public IQueryable<Assignment> GetAssignmentCollection()
        {
            // Nothing runs until enumeration, and then it runs on _ctx, so that context must still
            // be undisposed when the caller reads the results.
            return from entity in _ctx.Assignments
                   select new Assignment
                   {
                       Id = entity.Id,
                       TaskId = entity.TaskId,
                       AssignedTo = entity.AssignedTo,
                       DateDue = entity.DateDue,
                       DateSent = entity.DateSent,
                       DateReturned = entity.DateReturned,
                       DateCompleted = entity.DateCompleted,
                       SentTo = entity.SentTo,
                       Reason = entity.Reason,
                       ModifiedDate = entity.ModifiedDate,
                       ModifiedBy = entity.ModifiedBy,
                   };
        }
        #endregion
        private static Crmvc.Data.SqlRepository.Assignment Sync(Crmvc.Data.SqlRepository.Assignment record, Assignment model)
        {
            record.TaskId = model.TaskId;
            record.AssignedTo = model.AssignedTo;
            record.DateDue = model.DateDue;
            record.DateSent = model.DateSent;
            record.DateReturned = model.DateReturned;
            record.DateCompleted = model.DateCompleted;
            record.SentTo = model.SentTo;
            record.Reason = model.Reason;
            // ModifiedDate is always the local clock at save time, whatever the model carries; Id
            // is never copied, so the record keeps its own key.
            record.ModifiedDate = DateTime.Now;
            record.ModifiedBy = model.ModifiedBy;
            return record;
        }
    }
}
