/*
 * Read-only contract for student data and its related lookups. It covers people, person types,
 * households and their members, relationships, relationship types, disabilities, income status,
 * languages, ethnicity and race. Each is returned as an IQueryable.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IStudentRepository
    {
        IQueryable<Disability> GetDisabilityCollection();
        IQueryable<Household> GetHouseholdCollection();
        /// <summary>
        /// Callers can narrow household members by Id with the HouseholdMemberFilters WithId
        /// extension before the query runs.
        /// </summary>
        IQueryable<HouseholdMember> GetHouseholdMemberCollection();
        IQueryable<IncomeStatus> GetIncomeStatusCollection();
        IQueryable<Language> GetLanguageCollection();
        IQueryable<Person> GetPersonCollection();
        IQueryable<PersonType> GetPersonTypeCollection();
        IQueryable<Relationship> GetRelationshipCollection();
        IQueryable<RelationshipType> GetRelationshipTypeCollection();
        IQueryable<Student> GetStudentCollection();
        IQueryable<StudentHousehold> GetStudentHouseholdCollection();
        IQueryable<Ethnicity> GetEthnicityCollection();
        IQueryable<Race> GetRaceCollection();
    }
}
