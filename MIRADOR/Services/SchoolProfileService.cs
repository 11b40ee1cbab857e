/*
 * Serves school profiles and their lookup lists (processes, years, levels, types, operational
 * statuses) as IQueryable sequences read from a repository. Ordering and filters are added on top
 * of the repository's queries, so they become part of the same query the caller enumerates. New or
 * edited profiles call their own OnValidate and are then passed to the repository.
 */
using System;
using System.Linq;
using System.Web;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public class SchoolProfileService : ISchoolProfileService
    {
        private IValidationDictionary _dictionary;
        private ISchoolProfileRepository _repository = null;

        #region Constructors

        /// <summary>
        /// A null repository throws InvalidOperationException here, so an instance built this way
        /// always holds a repository.
        /// </summary>
        public SchoolProfileService(ISchoolProfileRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// When only a validation dictionary is given, a new SchoolProfileRepository is created as
        /// the data source.
        /// </summary>
        public SchoolProfileService(IValidationDictionary validationDictionary)
            : this(validationDictionary, new SchoolProfileRepository()) { }

        public SchoolProfileService(IValidationDictionary validationDictionary, ISchoolProfileRepository repository)
        {
            _dictionary = validationDictionary;
            _repository = repository;
        }

        #endregion

        #region ISchoolProfileService Members

        public IQueryable<SchoolProcess> GetSchoolProcessCollection()
        {
            return _repository.GetSchoolProcessCollection();
        }

        public IQueryable<SchoolYear> GetSchoolYearCollection()
        {
            // Sorted by Id descending, so the year with the highest Id comes first.
            return _repository.GetSchoolYearCollection().OrderByDescending(col => col.Id);
        }

        public IQueryable<SchoolLevel> GetSchoolLevelCollection()
        {
            return _repository.GetSchoolLevelCollection();
        }

        public IQueryable<SchoolType> GetSchoolTypeCollection()
        {
            return _repository.GetSchoolTypeCollection();
        }

        public IQueryable<OperationalStatus> GetOperationalStatusCollection()
        {
            return _repository.GetOperationalStatusCollection().OrderBy(col => col.Code);
        }

        public IQueryable<SchoolProfile> GetSchoolProfileCollection()
        {
            return _repository.GetSchoolProfileCollection();
        }

        public IQueryable<SchoolProfile> GetSchoolProfileCollection(int schoolId)
        {
            return _repository.GetSchoolProfileCollection().WithSchoolId(schoolId);
        }

        public IQueryable<SchoolProfile> GetSchoolProfileCollection(int schoolId, int yearId)
        {
            // The two filters chain on one query, so only profiles matching both the school and
            // the year are returned.
            return _repository.GetSchoolProfileCollection().WithSchoolId(schoolId).WithSchoolYearId(yearId);
        }

        public void CreateSchoolProfile(SchoolProfile model)
        {
            // OnValidate runs before the try block, so anything it throws reaches the caller
            // without passing through the catch below.
            model.OnValidate();

            try
            {
                _repository.CreateSchoolProfile(model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void EditSchoolProfile(SchoolProfile model)
        {
            try
            {
                // Unlike creation, validation here sits inside the try, so its exceptions go
                // through the same catch as repository failures.
                model.OnValidate();
                _repository.EditSchoolProfile(model);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
