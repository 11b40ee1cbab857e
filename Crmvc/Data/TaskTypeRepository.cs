using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Metadata.Edm;
using Crmvc.Data.SqlRepository;
using DataContext = Crmvc.Data.SqlRepository.DataContext;

namespace Crmvc.Data
{
    /// <summary>
    /// Repository for task types
    /// </summary>
    public class TaskTypeRepository : ITaskTypeRepository, IRepository
    {
        /// <summary>
        /// This instance's own context, so requests on other threads never share it.
        /// </summary>
        DataContext _ctx = new DataContext();

        #region Methods

        /// <summary>
        /// Gets the data context
        /// </summary>
        /// <returns></returns>
        public DataContext GetDataContext()
        {
            return _ctx;
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        public TaskTypeRepository()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="context">The context.</param>
        public TaskTypeRepository(DataContext context)
        {
            // Only this instance reads from the given context.
            _ctx = context;
        }
        
        /// <summary>
        /// Deletes a TaskType.
        /// </summary>
        /// <param name="model">The model.</param>
        public void DeleteTaskType(TaskType model)
        {
            if (model != null)
            {
                using (var context = new DataContext())
                {
                    try
                    {
                        // SingleOrDefault throws if more than one row has this Id. With no match,
                        // an unsaved entity with Id 0 stands in, so the check below skips the
                        // delete.
                        var current = context.TaskTypes.Where(c => c.Id == model.Id).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.TaskType();
                        if(current.Id != 0)
                        {
                            context.TaskTypes.DeleteOnSubmit(current);
                            context.SubmitChanges();
                        }
                    }
                    catch (Exception)
                    {
                        // Rethrown unchanged. The using block still disposes the context first.
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the TaskTypes.
        /// </summary>
        /// <param name="model">The model.</param>
        public void SaveTaskType(TaskType model)
        {
            if (model != null)
            {
                using (var context = new DataContext())
                {
                    try
                    {
                        // A positive Id looks the row up by Id. Otherwise it is looked up by Code.
                        // Either way, no match yields a new entity with Id 0, and SingleOrDefault
                        // throws if several rows match.
                        var current = model.Id > 0 ? context.TaskTypes.Where(c => c.Id == model.Id).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.TaskType() : context.TaskTypes.Where(c => c.Code == model.Code).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.TaskType();
                        // Sync leaves the entity's key alone, so the next line inserts exactly
                        // when no row was found.
                        current = Sync(current, model);
                        // Only an entity with Id 0 is queued for insert. Any other entity is
                        // updated when changes are submitted.
                        if (current.Id == 0) context.TaskTypes.InsertOnSubmit(current);
                        context.SubmitChanges();
                        // Hands the stored Id back to the caller, so a second save of the same
                        // model goes through the Id lookup.
                        model.Id = current.Id;
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the TaskType collection.
        /// </summary>
        /// <returns></returns>
        public IQueryable<TaskType> GetTaskTypeCollection()
        {
            // Deferred query on this instance's context, run each time it is enumerated.
            // Projecting into new TaskType objects means they are not tracked by that context.
            return _ctx.TaskTypes.Select(entity =>
                new TaskType
                {
                    Code = entity.Code,
                    Id = entity.Id,
                    ResponseTime = entity.ResponseTime,
                    ModifiedDate = entity.ModifiedDate,
                    ModifiedBy = entity.ModifiedBy
                }
                );
        }
        
        #endregion

        #region Helpers

        /// <summary>
        /// Syncs the specified record.
        /// </summary>
        /// <param name="record">The record.</param>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        private static Crmvc.Data.SqlRepository.TaskType Sync(Crmvc.Data.SqlRepository.TaskType record, TaskType model)
        {
            record.Code = model.Code;
            record.ModifiedBy = model.ModifiedBy;
            // The caller's ModifiedDate is ignored. The server's local clock is stamped on every
            // save.
            record.ModifiedDate = DateTime.Now;
            record.ResponseTime = model.ResponseTime;
            
            return record;
        }

        #endregion

    }
}
