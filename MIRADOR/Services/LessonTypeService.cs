/*
 * Read-only service for lesson types: it returns one type by id or the whole repository query. The
 * repository is injected or, given only a validation dictionary, built here.
 */
using System;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services {
    public class LessonTypeService : ILessonTypeService {

        ILessonTypeRepository _repository;
        IValidationDictionary _valDictionary;

        /// <summary>
        /// Throws InvalidOperationException for a null repository; the validation dictionary stays
        /// null.
        /// </summary>
        public LessonTypeService(ILessonTypeRepository repository) {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Builds a LessonTypeRepository and chains to the two-argument constructor.
        /// </summary>
        public LessonTypeService(IValidationDictionary daRules)
            : this(daRules, new LessonTypeRepository()) {
        }//constructor

        public LessonTypeService(IValidationDictionary daRules, ILessonTypeRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }//constructor

        #region ILessonTypeService Members

        public LessonType GetLessonType(int id)
        {
            // Null when no lesson type passes the filter; InvalidOperationException when several
            // do.
            return LessonTypeFilters.WithId(_repository.GetLessonTypeCollection(), id).SingleOrDefault();
        }//GetLessonType

        public IQueryable<LessonType> GetLessonTypeCollection() {
            return _repository.GetLessonTypeCollection();
        }//GetLessonTypeCollection

        #endregion

    }
}
