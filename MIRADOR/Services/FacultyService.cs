/*
 * Service layer for faculty records that validates each record with its own OnValidate before
 * creating or editing it in the repository. Reads return one faculty member by id, all faculty, or
 * faculty narrowed by school, each built on the repository's deferred query. The repository is
 * injected or created here when only a validation dictionary is given.
 */
using System;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public class FacultyService : IFacultyService
    {
        IValidationDictionary _valDictionary;

        IFacultyRepository _repository = null;

        /// <summary>
        /// InvalidOperationException for a null repository; the validation dictionary stays unset.
        /// </summary>
        public FacultyService(IFacultyRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Passes a new FacultyRepository to the two-argument constructor.
        /// </summary>
        public FacultyService(IValidationDictionary daRules)
            : this(daRules, new FacultyRepository())
        {
        }

        public FacultyService(IValidationDictionary daRules, IFacultyRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }

        #region IFacultyService Members

        public void CreateFaculty(Faculty model)
        {
            // A validation failure here stops the call before the repository is reached.
            model.OnValidate();
            try
            {
                _repository.CreateFaculty(model);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch
        }//CreateFaculty

        public void EditFaculty(Faculty model)
        {
            try
            {
                model.OnValidate();
                _repository.EditFaculty(model);
            }//try
            catch (Exception ex)
            {
                throw ex;
            }//catch
        }//EditFaculty

        public Faculty GetFaculty(int id)
        {
            // Null for no match; InvalidOperationException when the id filter leaves more than one
            // faculty member.
            return FacultyFilters.WithId(_repository.GetFacultyCollection(), id).SingleOrDefault();
        }

        public IQueryable<Faculty> GetFacultyCollection()
        {
            return _repository.GetFacultyCollection();
        }

        public IQueryable<Faculty> GetFacultyCollection(int schoolId)
        {
            // The school filter is added to the query and evaluated only when the caller
            // enumerates it.
            return FacultyFilters.WithSchool( _repository.GetFacultyCollection(), schoolId );
        }
        #endregion
    }
}
