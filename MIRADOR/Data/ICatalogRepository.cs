/*
 * Defines a read-only query surface over the catalog's data types, with one getter per type. Each
 * getter returns an IQueryable, so callers can add Where, Select or OrderBy clauses before the
 * sequence is enumerated. No getter takes arguments, so filtering, paging and sorting are all left
 * to the caller. The interface has no add, update or delete members, and it sets no order in which
 * the getters must be called.
 */
namespace MIRADOR.Data
{
    using System.Linq;

    /// <summary>
    /// Because the interface is internal, it can only be named inside its own assembly, so no
    /// public type can expose it in a public signature. Implementers decide where the data comes
    /// from and when a composed query actually runs.
    /// </summary>
    internal interface ICatalogRepository
    {
        /// <summary>
        /// This getter and the next one keep the spelling Adress in their names, so callers and
        /// implementers must match it exactly.
        /// </summary>
        IQueryable<Address> GetAdressCollection();

        IQueryable<AddressType> GetAdressesTypeCollection();

        IQueryable<Attendance> GetAttendanceCollection();

        IQueryable<AttendanceType> GetAttendanceTypeCollection();

        IQueryable<City> GetCityCollection();

        IQueryable<Class> GetClassCollection();

        IQueryable<ClassroomProfile> GetClassroomProfileCollection();

        IQueryable<Country> GetCountryCollection();

        IQueryable<County> GetCountyCollection();

        IQueryable<Criteria> GetCriteriaCollection();

        IQueryable<CriteriaType> GetCriteriaTypeCollection();

        IQueryable<Disability> GetDisabilityCollection();

        IQueryable<District> GetDistrictCollection();

        IQueryable<DistrictProfile> GetDistrictProfileCollection();

        IQueryable<Ethnicity> GetEthnicityCollection();

        IQueryable<Evaluation> GetEvaluationCollection();

        IQueryable<EvaluationCriteria> GetEvaluationCriteriaCollection();

        IQueryable<Faculty> GetFacultyCollection();

        IQueryable<FileSourceType> GetFileSourceTypeCollection();

        IQueryable<Gradebook> GetGradebookCollection();

        IQueryable<GradeLevel> GetGradeLevelCollection();

        IQueryable<Household> GetHouseholdCollection();

        /// <summary>
        /// HouseholdMembers, like Class, Criteria, EvaluationCriteria and Teacher, declares no
        /// properties, so queries over it have no fields of its own to filter or project on.
        /// </summary>
        IQueryable<HouseholdMembers> GetHouseholdMembersCollection();

        IQueryable<IncomeStatus> GetIncomeStatusCollection();

        IQueryable<Language> GetLanguageCollection();

        IQueryable<LessonPlan> GetLessonPlanCollection();

        IQueryable<LessonType> GetLessonTypeCollection();

        IQueryable<Person> GetPersonCollection();

        IQueryable<PersonType> GetPersonTypeCollection();

        IQueryable<Race> GetRaceCollection();

        IQueryable<Relationship> GetRelationshipCollection();

        IQueryable<RelationshipType> GetRelationshipTypeCollection();

        IQueryable<Roster> GetRosterCollection();

        IQueryable<School> GetSchoolCollection();

        IQueryable<SchoolProcess> GetSchoolProcessCollection();

        IQueryable<SchoolProfile> GetSchoolProfileCollection();

        IQueryable<SchoolYear> GetSchoolYearCollection();

        IQueryable<Site> GetSiteCollection();

        IQueryable<SiteType> GetSiteTypeCollection();

        IQueryable<SourceFile> GetSourceFileCollection();

        IQueryable<State> GetStateCollection();

        IQueryable<Student> GetStudentCollection();

        IQueryable<StudentHousehold> GetStudentHouseholdCollection();

        IQueryable<SubjectArea> GetSubjectAreaCollection();

        IQueryable<Teacher> GetTeacherCollection();

        IQueryable<TeacherEvaluation> GetTeacherEvaluationCollection();

        IQueryable<TeacherEvaluationResults> GetTeacherEvaluationResultsCollection();
    }
}
