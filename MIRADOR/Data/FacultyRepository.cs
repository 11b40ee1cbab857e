/*
 * Maps faculty records between the Faculty model and the SqlRepository.Faculty table entity
 * through a LINQ to SQL style DataContext. Writes go through CreateFaculty or EditFaculty. Each
 * opens its own short-lived context, copies the model onto an entity with Sync, queues the entity
 * for insert when its Id is 0, submits, and copies the entity's Id back onto the model. Reads go
 * through GetFacultyCollection, which projects the table into models over the context held in the
 * instance field, so that query runs only when enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using System;
using MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data
{
    public class FacultyRepository : IFacultyRepository
    {      
        /// <summary>
        /// Context shared by every GetFacultyCollection call on this instance; the write methods
        /// declare their own local context of the same name instead.
        /// </summary>
        DataContext _ctx = new DataContext();
        GeoRepository geoRepository = new GeoRepository();
       
        #region Public Methods
        
        public void CreateFaculty(Faculty model)
        {
            try
            {
                // A null model is ignored without error, and nothing is written.
                if (model != null)
                {
                    using (var _ctx = new DataContext())
                    {
                        var repository = new SqlRepository.Faculty();

                        repository = this.Sync(repository, model);
                        // Sync never sets Id, so a freshly constructed entity still has Id 0 here
                        // and is always queued for insert.
                        if (repository.Id == 0) _ctx.Faculties.InsertOnSubmit(repository);
                        _ctx.SubmitChanges();

                        //Update the IDs
                        model.Id = repository.Id;
                    }
                }
            }
            catch(Exception ex)
            {
                // Rethrows the original exception unchanged, stack trace included, so callers see
                // the failure from Sync or SubmitChanges as it was raised.
                throw;
            }
        }

        public void CreateFaculty(List<Faculty> model)
        {
            throw new NotImplementedException();
        }

        public void DeleteFaculty(Faculty model)
        {
            throw new NotImplementedException();
        }

        public void EditFaculty(Faculty model)
        {
            if (model != null)
            {
                //Reset context
                using(var _ctx = new DataContext())
                {
                    // SingleOrDefault yields null when no row has model.Id and throws if several
                    // do. On null a new entity is used, so editing an unknown Id, say 42, inserts
                    // a new row, and model.Id is then overwritten with the Id the new entity holds
                    // after submit.
                    var repository = _ctx.Faculties.Where(c => c.Id == model.Id).SingleOrDefault()
                            ?? new SqlRepository.Faculty();

                    repository = this.Sync(repository, model);
                    if (repository.Id == 0) _ctx.Faculties.InsertOnSubmit(repository);

                    try
                    {
                        // Only the submit is inside the try.
                        _ctx.SubmitChanges();

                        //Update the IDs
                        model.Id = repository.Id;
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
            }
        }

        public IQueryable<Faculty> GetFacultyCollection()
        {
            // Deferred query: nothing runs until enumeration, and callers can add further Where
            // clauses first. The casts such as (int), (char), (bool) and (DateTime) throw when the
            // matching column holds null.
            return (from teachr in _ctx.Faculties
                   select new Faculty
                   {
                       Active = teachr.Active,
                       AdvancedDegrees = (int?)teachr.AdvancedDegrees,
                       CountryOfOriginId = (int)teachr.CountryOfOriginId,
                       Gender = (char)teachr.Gender,
                       Id = teachr.Id,
                       IsTeacherSpecialEd = (bool)teachr.IsTeacherSpecialEd,
                       NameFirst = teachr.NameFirst,
                       NameLast = teachr.NameLast,
                       ModifiedBy = teachr.ModifiedBy,
                       ModifiedDate = (DateTime)teachr.ModifiedDate,
                       NameMiddle = teachr.NameMiddle,
                       PrimaryAddressId = (int?)teachr.PrimaryAddressId,
                       PrimaryEthnicityId = (int?)teachr.PrimaryEthnicityId,
                       PrimaryLanguageId = (int?)teachr.PrimaryLanguageId,
                       PrimaryPhone = teachr.PrimaryPhone,
                       PrimaryRaceId = (int?)teachr.PrimaryRaceId,
                       ProfessionallyCertified = teachr.ProfessionallyCertified,
                       Salutation = teachr.Salutation,
                       SchoolId = (int)teachr.SchoolId,
                       PositionId = (int)teachr.PositionId,
                       Email = teachr.Email,
                       YearsAtCurrentSchool = (int)teachr.YearsAtCurrentSchool,
                       YearsExperience = (int)teachr.YearsExperience
                   });
        }


        #endregion

        #region Private Methods
        /// <summary>
        /// Copies the values of the model onto the data entity.
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        private SqlRepository.Faculty Sync(SqlRepository.Faculty repository, Faculty model)
        {
            // Active is set to true on every create and edit, so the model's Active value is not
            // copied.
            repository.Active = true;
            repository.AdvancedDegrees = model.AdvancedDegrees;
            repository.CountryOfOriginId = (int)model.CountryOfOriginId;
            // Email, names and phone are trimmed; a missing email, middle name or phone stays
            // null.
            repository.Email = model.Email?.Trim();
            repository.Gender = (char)model.Gender;
            repository.IsTeacherSpecialEd = (bool)model.IsTeacherSpecialEd;
            repository.ModifiedBy = model.ModifiedBy;
            // The stored modification time is the local clock at sync time; any ModifiedDate on
            // the model is ignored.
            repository.ModifiedDate = DateTime.Now;
            // First and last names are trimmed without a null check, so a model missing either
            // throws NullReferenceException here, before anything is submitted.
            repository.NameFirst = model.NameFirst.Trim();
            repository.NameMiddle = model.NameMiddle?.Trim();
            repository.NameLast = model.NameLast.Trim();
            repository.PositionId = (int)model.PositionId;
            repository.PrimaryAddressId = (int?)model.PrimaryAddressId;
            repository.PrimaryEthnicityId = (int?)model.PrimaryEthnicityId;
            repository.PrimaryLanguageId = (int?)model.PrimaryLanguageId;
            repository.PrimaryPhone = model.PrimaryPhone?.Trim();
            repository.PrimaryRaceId = (int?)model.PrimaryRaceId;
            repository.ProfessionallyCertified = model.ProfessionallyCertified;
            repository.Salutation = model.Salutation;
            repository.SchoolId = (int)model.SchoolId;
            repository.YearsAtCurrentSchool = (int)model.YearsAtCurrentSchool;
            repository.YearsExperience = (int)model.YearsExperience;
            return repository;
        }
        #endregion   
    }
}
