/*
 * Stores ResponseType models in the ResponseTypes table and reads them back. It uses the same
 * steps as the course store: find or create an entity, sync it, insert it only if new, submit, and
 * copy the key back onto the model.
 */
using System;
using System.Linq;
using MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data
{
    public class ResponseTypeRepository : IResponseTypeRepository
    {
        public void CreateResponseType(ResponseType model)
        {
            if (model != null)
            {
                using (var ctx = new DataContext())
                {
                    // Create matches on Code, so a second create with the same code updates the
                    // existing row. More than one row with that code makes SingleOrDefault throw.
                    var responseType = ctx.ResponseTypes.Where(c => c.Code == model.Code).SingleOrDefault() ?? new SqlRepository.ResponseType();

                    responseType = Sync(responseType, model);
                    if (responseType.Id == 0)
                        ctx.ResponseTypes.InsertOnSubmit(responseType);
                    ctx.SubmitChanges();

                    model.Id = responseType.Id;
                }
            }
        }

        public void EditResponseType(ResponseType model)
        {
            if (model != null)
            {
                using (var ctx = new DataContext())
                {
                    // If no row has the model's Id, a new entity is inserted, so an edit can add a
                    // response type.
                    var responseType = ctx.ResponseTypes.Where(c => c.Id == model.Id).SingleOrDefault() ?? new SqlRepository.ResponseType();
                    responseType = Sync(responseType, model);
                    if (responseType.Id == 0)
                        ctx.ResponseTypes.InsertOnSubmit(responseType);
                    ctx.SubmitChanges();

                    model.Id = responseType.Id;
                }
            }
        }

        public IQueryable<ResponseType> GetResponseTypeCollection()
        {
            // Each call builds its own context, which is not disposed here and must stay open
            // while the returned deferred query is enumerated.
            DataContext ctx = new DataContext();
            return ctx.ResponseTypes.Select(entity => new ResponseType() { Code = entity.Code, Id = entity.Id, Description = entity.Description,ModifiedBy = entity.ModifiedBy, ModifiedDate = entity.ModifiedDate});
        }

        private SqlRepository.ResponseType Sync(SqlRepository.ResponseType repository, ResponseType model)
        {
            // The entity keeps its own key. An entity is inserted only when none was found, at 0.
            repository.Code = model.Code;
            // Description is stored as given, without trimming, and ModifiedDate comes from the
            // local clock rather than from the model.
            repository.Description = model.Description;
            repository.ModifiedBy = model.ModifiedBy;
            repository.ModifiedDate = DateTime.Now;
            return repository;
        }
    }
}
