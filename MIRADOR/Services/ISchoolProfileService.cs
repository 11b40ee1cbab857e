/*
 * Declares write operations for school profiles and read-only collections for the lookup entities
 * around them: school levels, operational statuses, processes, types and years.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface ISchoolProfileService
    {

        IQueryable<SchoolLevel> GetSchoolLevelCollection();
        IQueryable<OperationalStatus> GetOperationalStatusCollection();


        void CreateSchoolProfile(SchoolProfile model);
        void CreateSchoolProfile(List<SchoolProfile> model);
        void DeleteSchoolProfile(SchoolProfile model);
        void EditSchoolProfile(SchoolProfile model);
        IQueryable<SchoolProfile> GetSchoolProfileCollection();
        IQueryable<SchoolProfile> GetSchoolProfileCollection(int schoolId);
        /// <summary>
        /// Narrows profiles by both a school id and a year id; the single-argument overload above
        /// filters by school id alone.
        /// </summary>
        IQueryable<SchoolProfile> GetSchoolProfileCollection(int schoolId, int yearId);
        IQueryable<SchoolProcess> GetSchoolProcessCollection();
        IQueryable<SchoolType> GetSchoolTypeCollection();
        IQueryable<SchoolYear> GetSchoolYearCollection();

    }
}
