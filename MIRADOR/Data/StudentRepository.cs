/*
 * Serves student-related lookups from this instance's context. Only ethnicities and races are
 * read, each projected into new objects carrying just Code and Id. The other collection methods,
 * for students, households, persons, relationships, languages, disabilities and income statuses,
 * throw NotImplementedException.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Security;

namespace MIRADOR.Data
{
    public class StudentRepository : IStudentRepository
    {
        /// <summary>
        /// Every Get method from here through GetStudentHouseholdCollection throws on call rather
        /// than returning an empty query, so callers get an exception, not zero rows.
        /// </summary>
        public IQueryable<Student> GetStudentCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<Disability> GetDisabilityCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<Household> GetHouseholdCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<HouseholdMember> GetHouseholdMemberCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<IncomeStatus> GetIncomeStatusCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<Language> GetLanguageCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<Person> GetPersonCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<PersonType> GetPersonTypeCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<Relationship> GetRelationshipCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<RelationshipType> GetRelationshipTypeCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<StudentHousehold> GetStudentHouseholdCollection()
        {
            throw new NotImplementedException();
        }

        public IQueryable<Ethnicity> GetEthnicityCollection()
        {
            // The projection builds fresh Ethnicity objects holding only Code and Id; it stays
            // deferred, so any filtering or sorting the caller chains on is composed before it
            // runs.
            return from ethnic in _ctx.Ethnicities
                   select new Ethnicity 
                   {
                       Code = ethnic.Code,
                       Id = ethnic.Id
                   };
        }

        public IQueryable<Race> GetRaceCollection()
        {
            // Same shape as the ethnicity query: each Races row becomes a new Race with Code and
            // Id, and nothing else is set.
            return from race in _ctx.Races
                   select new Race
                   {
                       Code = race.Code,
                       Id = race.Id
                   };
        }

        /// <summary>
        /// This instance's own context, so requests on other threads never share it.
        /// </summary>
        MIRADOR.Data.SqlRepository.DataContext _ctx = new MIRADOR.Data.SqlRepository.DataContext();

    }
}
