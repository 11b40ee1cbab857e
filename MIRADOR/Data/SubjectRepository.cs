/*
 * Saves and lists subjects, mapping between the domain Subject model and the LINQ to SQL Subject
 * entity. CreateSubject finds an existing row by Code and SubjectTypeId, while EditSubject finds
 * one by Id. Both then copy the model's fields through SyncSubject, queue the entity for insert if
 * it has no Id yet, submit, and write the entity's Id back onto the model. Each save opens its own
 * short-lived DataContext, whereas GetSubjectCollection queries through the context this instance
 * holds. A null model makes either save do nothing.
 */
using System;
using System.Linq;
using MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data
{
    public class SubjectRepository : ISubjectRepository
    {
        #region fields
        /// <summary>
        /// This context is used only by GetSubjectCollection, so the IQueryable it returns can
        /// still be enumerated after that method returns.
        /// </summary>
        private DataContext _ctx = new DataContext();
        #endregion

        #region interface implementations

        public void CreateSubject(Subject model)
        {
            if (model != null)
            {
                using (DataContext ctx = new DataContext())
                {
                    Data.SqlRepository.Subject repository;
                    try
                    {
                        // SingleOrDefault throws if more than one row shares the Code and
                        // SubjectTypeId pair. With no match, a new entity with Id 0 is used, so
                        // saving a code and type that already exist updates that row instead of
                        // adding another.
                        repository = ctx.Subjects.Where(c => c.Code == model.Code && c.SubjectTypeId == model.SubjectTypeId).SingleOrDefault() ?? new Data.SqlRepository.Subject();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                    repository = SyncSubject(repository, model);

                    // A new entity must be queued for insert before SubmitChanges, or nothing is
                    // written; an entity found by the query is already tracked, so only its
                    // changed fields are updated.
                    if (repository.Id == 0) ctx.Subjects.InsertOnSubmit(repository);

                    try
                    {
                        ctx.SubmitChanges();

                        // This copies the entity's Id back so the caller's model carries the row's
                        // Id after an insert as well as an update.
                        model.Id = repository.Id;
                    }
                    catch (Exception ex)
                    {

                        throw ex;
                    }
                }
            }

        }

        public void EditSubject(Subject model)
        {
            if (model != null)
            {
                using (DataContext ctx = new DataContext())
                {
                    Data.SqlRepository.Subject repository;
                    try
                    {
                        // An Id that matches no row falls back to a new entity, so editing an
                        // unknown Id inserts a new row and changes model.Id to that row's Id.
                        repository = ctx.Subjects.Where(c => c.Id == model.Id).SingleOrDefault() ?? new Data.SqlRepository.Subject();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }

                    repository = SyncSubject(repository, model);

                    if (repository.Id == 0) ctx.Subjects.InsertOnSubmit(repository);

                    try
                    {
                        ctx.SubmitChanges();

                        model.Id = repository.Id;
                    }
                    catch (Exception ex)
                    {

                        throw ex;
                    }
                }
            }
        }

        public IQueryable<Subject> GetSubjectCollection()
        {
            // Deferred query on this instance's context; it runs when enumerated, and
            // SubjectType maps to the related type's Code.
            return _ctx.Subjects.Select(sbjct => new Subject
            {
                Code = sbjct.Code,
                Description = sbjct.Description,
                Id = sbjct.Id,
                SubjectTypeId = sbjct.SubjectTypeId,
                SubjectType = sbjct.SubjectType.Code,
                ModifiedDate = sbjct.ModifiedDate,
                ModifiedBy = sbjct.ModifiedBy
            });
        }

        #endregion

        #region helper methods
        private Data.SqlRepository.Subject SyncSubject(Data.SqlRepository.Subject repository, Subject model)
        {
            repository.Code = model.Code;
            repository.Description = model.Description;
            repository.ModifiedBy = model.ModifiedBy;
            // ModifiedDate comes from the local clock at sync time, not from model.ModifiedDate.
            // Id is not copied, so the entity keeps its own key.
            repository.ModifiedDate = DateTime.Now;
            repository.SubjectTypeId = model.SubjectTypeId;

            return repository;
        }
        #endregion

    }

}
