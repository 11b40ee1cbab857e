/*
 * Read-only facade over the student repository, covering students, people, households,
 * relationships and lookup lists such as language, race, ethnicity, disability and income status.
 * Each method returns the repository's query unchanged, with no filtering, ordering or validation
 * added here. Callers shape the results with their own LINQ, which stays deferred until
 * enumeration. The repository is injected or created by the chained constructor.
 */
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public class StudentService : IStudentService
    {
        IValidationDictionary _valDictionary;

        IStudentRepository _repository = null;

        /// <summary>
        /// A null repository throws InvalidOperationException; on this path the validation
        /// dictionary remains null.
        /// </summary>
        public StudentService(IStudentRepository repository)
        {
            _repository = repository;
            if (_repository == null)
                throw new System.InvalidOperationException("Repository cannot be null");
        }

        /// <summary>
        /// Supplies a new StudentRepository to the two-argument constructor.
        /// </summary>
        public StudentService(IValidationDictionary daRules)
            : this(daRules, new StudentRepository())
        {
        }

        public StudentService(IValidationDictionary daRules, IStudentRepository repository)
        {
            _valDictionary = daRules;
            _repository = repository;
        }

        #region IStudentService Members

        public IQueryable<Disability> GetDisabilityCollection()
        {
            // Passed through as is; any narrowing or sorting is left to the caller's query.
            return _repository.GetDisabilityCollection();
        }

        public IQueryable<Household> GetHouseholdCollection()
        {
            return _repository.GetHouseholdCollection();
        }

        public IQueryable<HouseholdMember> GetHouseholdMemberCollection()
        {
            return _repository.GetHouseholdMemberCollection();
        }

        public IQueryable<IncomeStatus> GetIncomeStatusCollection()
        {
            return _repository.GetIncomeStatusCollection();
        }

        public IQueryable<Language> GetLanguageCollection()
        {
            return _repository.GetLanguageCollection();
        }

        public IQueryable<Person> GetPersonCollection()
        {
            // Unfiltered; callers that need only some people compose a Where on this query.
            return _repository.GetPersonCollection();
        }

        public IQueryable<PersonType> GetPersonTypeCollection()
        {
            return _repository.GetPersonTypeCollection();
        }

        public IQueryable<Relationship> GetRelationshipCollection()
        {
            return _repository.GetRelationshipCollection();
        }

        public IQueryable<RelationshipType> GetRelationshipTypeCollection()
        {
            return _repository.GetRelationshipTypeCollection();
        }

        public IQueryable<Student> GetStudentCollection()
        {
            // The repository query is returned as is, so enumeration runs against the repository's
            // source each time.
            return _repository.GetStudentCollection();
        }

        public IQueryable<StudentHousehold> GetStudentHouseholdCollection()
        {
            return _repository.GetStudentHouseholdCollection();
        }

        public IQueryable<Ethnicity> GetEthnicityCollection()
        {
            return _repository.GetEthnicityCollection();
        }

        public IQueryable<Race> GetRaceCollection()
        {
            return _repository.GetRaceCollection();
        }

        #endregion
    }
}
