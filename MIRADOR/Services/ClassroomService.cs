/*
 * Service layer for classroom records that checks each entity with its own OnValidate before
 * handing it to a repository, and narrows the repository's query for lookups by school or id.
 * Writes call the repository only after validation returns. Reads build on the repository's
 * IQueryable, so no query runs until a caller enumerates it or SingleOrDefault executes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services {

    public class ClassroomService : IClassroomService {

        private IClassroomRepository _repository;
        private IValidationDictionary _valDictionary;

        /// <summary>
        /// Rejects a null repository with InvalidOperationException; on this path the validation
        /// dictionary stays null.
        /// </summary>
        public ClassroomService(IClassroomRepository repository) {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Chains to the two-argument constructor with a newly created ClassroomRepository.
        /// </summary>
        public ClassroomService(IValidationDictionary daRules)
            : this(daRules, new ClassroomRepository()) {
        }

        public ClassroomService(IValidationDictionary daRules, IClassroomRepository repository) {
            _valDictionary = daRules;
            _repository = repository;
        }

        #region IClassroomService Members

        public void CreateClassroom(Classroom classroomToCreate)
        {
            // If OnValidate throws, the repository is never called and nothing is created.
            classroomToCreate.OnValidate();

            try
            {
                _repository.CreateClassroom(classroomToCreate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Every element is validated before the whole list goes to the repository. A null list
        /// throws before the repository is reached.
        /// </summary>
        public void CreateClassroom(List<Classroom> classroomList)
        {
            foreach (Classroom classroom in classroomList)
                classroom.OnValidate();

            try
            {
                _repository.CreateClassroom(classroomList);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        public void EditClassroom(Classroom classroomToEdit)
        {

            try
            {
                // Validation and the repository update share one try block, so an exception from
                // either leaves this method.
                classroomToEdit.OnValidate();
                _repository.EditClassroom(classroomToEdit);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public IQueryable<Classroom> GetClassroomCollection() {
            return _repository.GetClassroomCollection();
        }

        public IQueryable<Classroom> GetClassroomCollection(int schoolId) {
            // The filter is added to the repository query and runs only when the caller enumerates
            // the result.
            return ClassroomFilters.WithSchool( _repository.GetClassroomCollection(), schoolId );
        }

        public Classroom GetClassroom(int id)
        {
            // SingleOrDefault returns null when no classroom passes the filter and throws
            // InvalidOperationException when more than one does.
            return ClassroomFilters.WithId( _repository.GetClassroomCollection(), id ).SingleOrDefault();
        }

        #endregion
    }
}
