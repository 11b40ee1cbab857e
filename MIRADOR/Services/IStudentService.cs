/*
 * Gathers the data operations for students and the records around them: households, household
 * members and the student-household link. It also covers lookup entities such as income status,
 * language, relationship and relationship type, disability, ethnicity and race. Each entity has
 * the same six members: a single create, a list create, delete, edit, fetch by integer id and an
 * IQueryable collection. Students alone add a collection overload filtered by a school id. Any
 * member added here must be supplied by every class that implements the interface.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface IStudentService
    {
        void CreateStudent(Student studentToCreate);
        void CreateStudent(List<Student> studentList);
        void DeleteStudent(Student studentToDelete);
        void EditStudent(Student studentToEdit);
        Student GetStudent(int id);
        IQueryable<Student> GetStudentCollection();
        /// <summary>
        /// Restricts the student query to one school's id; the overload above returns all students.
        /// </summary>
        IQueryable<Student> GetStudentCollection(int schoolId);

        /// <summary>
        /// StudentHousehold is its own entity with its own integer id, separate from Student and
        /// Household, so it is created, edited and deleted through these members.
        /// </summary>
        void CreateStudentHousehold(StudentHousehold model);
        void CreateStudentHousehold(List<StudentHousehold> model);
        void DeleteStudentHousehold(StudentHousehold model);
        void EditStudentHousehold(StudentHousehold model);
        StudentHousehold GetStudentHousehold(int id);
        IQueryable<StudentHousehold> GetStudentHouseholdCollection();

        void CreateHousehold(Household model);
        void CreateHousehold(List<Household> model);
        void DeleteHousehold(Household model);
        void EditHousehold(Household model);
        Household GetHousehold(int id);
        IQueryable<Household> GetHouseholdCollection();

        /// <summary>
        /// HouseholdMember has its own id and member set, managed apart from Household.
        /// </summary>
        void CreateHouseholdMember(HouseholdMember model);
        void CreateHouseholdMember(List<HouseholdMember> model);
        void DeleteHouseholdMember(HouseholdMember model);
        void EditHouseholdMember(HouseholdMember model);
        HouseholdMember GetHouseholdMember(int id);
        IQueryable<HouseholdMember> GetHouseholdMemberCollection();


        void CreateIncomeStatus(IncomeStatus model);
        void CreateIncomeStatus(List<IncomeStatus> model);
        void DeleteIncomeStatus(IncomeStatus model);
        void EditIncomeStatus(IncomeStatus model);
        IncomeStatus GetIncomeStatus(int id);
        IQueryable<IncomeStatus> GetIncomeStatusCollection();


        void CreateLanguage(Language model);
        void CreateLanguage(List<Language> model);
        void DeleteLanguage(Language model);
        void EditLanguage(Language model);
        Language GetLanguage(int id);
        IQueryable<Language> GetLanguageCollection();


        /// <summary>
        /// Relationship and RelationshipType are handled by separate member sets, so each is
        /// created, edited and deleted on its own.
        /// </summary>
        void CreateRelationship(Relationship model);
        void CreateRelationship(List<Relationship> model);
        void DeleteRelationship(Relationship model);
        void EditRelationship(Relationship model);
        Relationship GetRelationship(int id);
        IQueryable<Relationship> GetRelationshipCollection();

        void CreateRelationshipType(RelationshipType model);
        void CreateRelationshipType(List<RelationshipType> model);
        void DeleteRelationshipType(RelationshipType model);
        void EditRelationshipType(RelationshipType model);
        RelationshipType GetRelationshipType(int id);
        IQueryable<RelationshipType> GetRelationshipTypeCollection();
        
        void CreateDisability(Disability model);
        void CreateDisability(List<Disability> model);
        void DeleteDisability(Disability model);
        void EditDisability(Disability model);
        Disability GetDisability(int id);
        IQueryable<Disability> GetDisabilityCollection();


        void CreateEthnicity(Ethnicity model);
        void CreateEthnicity(List<Ethnicity> model);
        void DeleteEthnicity(Ethnicity model);
        void EditEthnicity(Ethnicity model);
        Ethnicity GetEthnicity(int id);
        IQueryable<Ethnicity> GetEthnicityCollection();


        void CreateRace(Race model);
        void CreateRace(List<Race> model);
        void DeleteRace(Race model);
        void EditRace(Race model);
        Race GetRace(int id);
        IQueryable<Race> GetRaceCollection();
    }
}
