/*
 * Maps Criterion models onto SqlRepository data context rows and back. Create and edit both look
 * up a row, fall back to a new entity, copy the model's fields onto it through Sync, insert it
 * only while its Id is still 0, then submit and write the stored Id back into the model. Create
 * and edit each open and dispose their own context. The collection method projects rows into
 * Criterion models.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MIRADOR.Data
{
    public class CriterionRepository : ICriterionRepository
    {
        public void CreateCriterion(Criterion model)
        {
            if (model != null)
            {
                using (SqlRepository.DataContext context = new SqlRepository.DataContext())
                {
                    SqlRepository.Criterion repository = null;
                    try
                    {
                        // Create treats Code, EvaluationId and CriterionTypeId together as the
                        // match key: a matching row is updated in place instead of duplicated, and
                        // SingleOrDefault throws if several rows match.
                        repository = context.Criterions.Where(c => c.Code == model.Code && c.EvaluationId == model.EvaluationId && c.CriterionTypeId == model.CriterionTypeId).SingleOrDefault() ?? new SqlRepository.Criterion();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    // Sync leaves the entity's key alone, so a matched row keeps its Id and only a
                    // new entity has Id 0.
                    repository = Sync(repository, model);
                    if (repository.Id == 0)
                        context.Criterions.InsertOnSubmit(repository);
                    try
                    {
                        context.SubmitChanges();
                        // Copying the entity's Id after the submit gives the caller's model the
                        // key of the stored row.
                        model.Id = repository.Id;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        public void CreateCriterion(System.Collections.Generic.List<Criterion> model)
        {
            throw new NotImplementedException();
        }

        public void DeleteCriterion(Criterion model)
        {
            throw new NotImplementedException();
        }

        public void EditCriterion(Criterion model)
        {
            if (model != null)
            {
                using (SqlRepository.DataContext context = new SqlRepository.DataContext())
                {
                    SqlRepository.Criterion repository = null;
                    try
                    {
                        // Edit looks up by Id alone; an Id with no row, such as 0, falls back to a
                        // new entity and so is inserted, just as a create would be.
                        repository = context.Criterions.Where(c => c.Id == model.Id).SingleOrDefault() ?? new SqlRepository.Criterion();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    repository = Sync(repository, model);
                    if (repository.Id == 0)
                        context.Criterions.InsertOnSubmit(repository);
                    try
                    {
                        context.SubmitChanges();
                        model.Id = repository.Id;
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
            }
        }

        public IQueryable<Criterion> GetCriterionCollection()
        {
            SqlRepository.DataContext context = new SqlRepository.DataContext();
            // Nothing is read here: rows are projected into Criterion models only when the caller
            // enumerates the query, so any filters the caller adds become part of the same query.
            return from model in context.Criterions select new Criterion() { Code = model.Code, CriterionTypeId = model.CriterionTypeId, Description = model.Description, EvaluationId = model.EvaluationId, Ordinal = model.Ordinal, ResponseTypeId = model.ResponseTypeId, Weight = model.Weight, Id = model.Id, ModifiedBy = model.ModifiedBy, ModifiedDate = model.ModifiedDate };
        }

        private SqlRepository.Criterion Sync(SqlRepository.Criterion repository, Criterion model)
        {
            repository.Code = model.Code;
            repository.CriterionTypeId = model.CriterionTypeId;
            repository.Description = model.Description;
            repository.EvaluationId = model.EvaluationId;
            repository.ModifiedBy = model.ModifiedBy;
            // ModifiedDate is taken from the local clock at sync time, not from the model, while
            // ModifiedBy comes from the model.
            repository.ModifiedDate = DateTime.Now;
            repository.Ordinal = model.Ordinal;
            repository.ResponseTypeId = model.ResponseTypeId;
            repository.Weight = model.Weight;
            return repository;
        }
    }
}
