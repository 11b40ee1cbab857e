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
    /// Repository for subjects
    /// </summary>
    public class SubjectRepository : ISubjectRepository, IRepository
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
        public SubjectRepository()
        {
        }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="context">The context.</param>
        public SubjectRepository(DataContext context)
        {
            // Only this instance reads from the given context.
            _ctx = context;
        }

        /// <summary>
        /// Deletes a Subject.
        /// </summary>
        /// <param name="model">The model.</param>
        public void DeleteSubject(Subject model)
        {
            if (model != null)
            {
                using (var context = new DataContext())
                {
                    try
                    {
                        // Subjects are matched by Code here, not by Id. SingleOrDefault throws if
                        // more than one row shares the Code, and no match yields an entity with Id
                        // 0.
                        var current = context.Subjects.Where(c => c.Code == model.Code).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.Subject();
                        if (current.Id != 0)
                        {
                            context.Subjects.DeleteOnSubmit(current);
                            context.SubmitChanges();
                        }
                    }
                    catch (Exception)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the subject.
        /// </summary>
        /// <param name="model">The model.</param>
        public void SaveSubject(Subject model)
        {
            if (model != null)
            {
                using (var context = new DataContext())
                {
                    try
                    {
                        // Any nonzero Id, negative ones included, selects the Id lookup. Only Id 0
                        // falls back to looking up by Code.
                        var current = model.Id != 0 ? context.Subjects.Where(c => c.Id == model.Id).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.Subject() : context.Subjects.Where(c => c.Code == model.Code).SingleOrDefault() ?? new Crmvc.Data.SqlRepository.Subject();
                        // Sync leaves the entity's key alone, so the insert check below sees
                        // whether a row was found.
                        current = Sync(current, model);
                        // Only an entity with Id 0 is queued for insert. Any other entity is
                        // updated on submit.
                        if (current.Id == 0) context.Subjects.InsertOnSubmit(current);
                        context.SubmitChanges();
                        // Writes the stored Id back onto the caller's model.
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
        /// Gets the subject collection.
        /// </summary>
        /// <returns></returns>
        public IQueryable<Subject> GetSubjectCollection()
        {
            // Deferred query on this instance's context, run each time it is enumerated. The
            // results are new, untracked Subject objects.
            return _ctx.Subjects.Select(entity =>
                new Subject
                {
                    Code = entity.Code,
                    Id = entity.Id,
                    ModifiedBy = entity.ModifiedBy,
                    ModifiedDate = entity.ModifiedDate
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
        private static Crmvc.Data.SqlRepository.Subject Sync(Crmvc.Data.SqlRepository.Subject record, Subject model)
        {
            record.Code = model.Code;
            record.ModifiedBy = model.ModifiedBy;
            // The caller's ModifiedDate is ignored. Every save stamps the server's local time.
            record.ModifiedDate = DateTime.Now;

            return record;
        }

        #endregion
    }
}
