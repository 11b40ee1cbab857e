/*
 * Read-only service over one grade repository that serves both gradebooks and grade levels.
 * Single-item lookups apply an id filter to the repository query and resolve it with
 * SingleOrDefault. Grade levels can also be narrowed by school, and all results stay deferred
 * queries until enumerated.
 */
using System;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services {
    public class GradeService : IGradeService {

        IGradeRepository _repository;
        IValidationDictionary _valDictionary;

        /// <summary>
        /// A null repository throws InvalidOperationException; the validation dictionary is not set
        /// here.
        /// </summary>
        public GradeService(IGradeRepository repository) {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Supplies a new GradeRepository through the two-argument constructor.
        /// </summary>
        public GradeService(IValidationDictionary daRules)
            : this(daRules, new GradeRepository()) {
        }

        public GradeService(IValidationDictionary daRules, IGradeRepository repository) {
            _valDictionary = daRules;
            _repository = repository;
        }

        #region IGradebookService Members

        public Gradebook GetGradebook(int id)
        {
            // SingleOrDefault yields null when no gradebook matches and throws when more than one
            // does.
            return GradeBookFilters.WithId(_repository.GetGradebookCollection(), id).SingleOrDefault();
        }

        public IQueryable<Gradebook> GetGradebookCollection() {
            return _repository.GetGradebookCollection();
        }

        #endregion

        #region IGradeLevelService Members

        public GradeLevel GetGradeLevel(int id)
        {
            return GradeLevelFilters.WithId(_repository.GetGradeLevelCollection(), id).SingleOrDefault();
        }

        public IQueryable<GradeLevel> GetGradeLevelCollection()
        {
            return _repository.GetGradeLevelCollection();
        }

        public IQueryable<GradeLevel> GetGradeLevelCollection(int SchoolId)
        {
            // The filter composes onto the grade level query and runs on enumeration.
            return GradeLevelFilters.WithSchool(_repository.GetGradeLevelCollection(), SchoolId);
        }

        #endregion
    }
}
