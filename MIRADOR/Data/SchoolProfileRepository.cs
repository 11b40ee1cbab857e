/*
 * Maps school reference data and yearly school profiles between LINQ to SQL entities in
 * MIRADOR.Data.SqlRepository and the same-named model types in MIRADOR.Data. Read methods project
 * entity tables from one instance-wide context into new model objects and return deferred queries,
 * so nothing runs until a caller enumerates them. Profile writes go the other way. Each write
 * opens its own context, looks up the row for the model's school and school year, and copies the
 * model's fields onto it through Sync. It inserts the row if it is new, then submits. The
 * district-year lookup joins this class's year query with a district profile query from
 * DistrictRepository.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data.SqlRepository;
namespace MIRADOR.Data
{
    public class SchoolProfileRepository : ISchoolProfileRepository
    {
        /// <summary>
        /// The read methods' context, one per instance, so requests on other threads never share
        /// it. Writes do not use it; they open their own short-lived context.
        /// </summary>
        DataContext _ctx = new DataContext();

        #region School Level

        /// <summary>
        /// Projects only Code and Id, so any other column of the level table is not carried into
        /// the model.
        /// </summary>
        public IQueryable<SchoolLevel> GetSchoolLevelCollection()
        {
            // The projection builds new objects inside the query, so the result is still a
            // deferred query against this instance's context: it runs only when enumerated, and filters
            // added later by callers are translated to SQL.
            return (from e in _ctx.SchoolLevels
                    select new SchoolLevel
                    {
                        Code = e.Code,
                        Id = e.Id
                    }).AsQueryable<SchoolLevel>();
        }
        #endregion

        #region School Process

        public IQueryable<SchoolProcess> GetSchoolProcessCollection()
        {
            // The entity members IsInterdisciplinary, IsTechSupported and SchoolYearId land on
            // model members spelled isInterdisciplinary, isTechSupported and schoolYearId, and a
            // rename on either side must keep this pairing.
            return (from process in _ctx.SchoolProcesses
                    select new SchoolProcess
                    {
                        GradeLevel = process.GradeLevel,
                        HoursInstructionYr = process.HoursInstructionYr,
                        Id = process.Id,
                        isInterdisciplinary = process.IsInterdisciplinary,
                        isTechSupported = process.IsTechSupported,
                        SchoolId = process.SchoolId,
                        schoolYearId = process.SchoolYearId,
                        SubjectId = process.SubjectId
                    }).AsQueryable<SchoolProcess>();
        }

        #endregion

        #region School Profile

        /// <summary>
        /// Upserts one profile keyed by the pair SchoolId and SchoolYearId, not by Id. For example,
        /// a model for school 5 in year 3 updates the stored 5/3 row if there is one and otherwise
        /// inserts a new row. A null model does nothing and raises no error.
        /// </summary>
        public void CreateSchoolProfile(SchoolProfile model)
        {
            try
            {
                if (model != null)
                {
                    // A fresh context per write keeps this submit's change tracking apart from the
                    // shared read context. In the lookup, SingleOrDefault yields null when no row
                    // matches, and the ?? turns that into a new entity. It throws if two rows
                    // share the same school and year.
                    using (DataContext db = new DataContext())
                    {
                        //check if already exists
                        MIRADOR.Data.SqlRepository.SchoolProfile profile = db.SchoolProfiles.Where(s => s.SchoolId == model.SchoolId && s.SchoolYearId == model.SchoolYearId).SingleOrDefault() ?? new MIRADOR.Data.SqlRepository.SchoolProfile();
                        // Sync never touches Id, so a new entity keeps Id 0 and the check below
                        // can tell it apart from a loaded row.
                        Sync(profile, model);
                        // Only a new entity needs InsertOnSubmit, because a loaded one is already
                        // tracked by db and SubmitChanges alone writes its changed fields.
                        if (profile.Id == 0)
                            db.SchoolProfiles.InsertOnSubmit(profile);
                        db.SubmitChanges();
                        // Hands the entity's Id after the submit back to the caller's model, so
                        // the caller holds the Id of the row it just wrote.
                        model.Id = profile.Id;
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so lookup, duplicate-row and submit
                // failures reach the caller unchanged.
                throw;
            }
        }
        public void CreateSchoolProfile(List<SchoolProfile> model)
        {
            throw new NotImplementedException();
        }
        public void DeleteSchoolProfile(SchoolProfile model)
        {
            throw new NotImplementedException();
        }
        /// <summary>
        /// Runs the same upsert as CreateSchoolProfile. A model whose school and year match no row
        /// is inserted, not rejected, and the model's own Id plays no part in finding the row.
        /// </summary>
        public void EditSchoolProfile(SchoolProfile model)
        {
            try
            {
                if (model != null)
                {
                    using (DataContext db = new DataContext())
                    {
                        //check if already exists
                        MIRADOR.Data.SqlRepository.SchoolProfile profile = db.SchoolProfiles.Where(s => s.SchoolId == model.SchoolId && s.SchoolYearId == model.SchoolYearId).SingleOrDefault() ?? new MIRADOR.Data.SqlRepository.SchoolProfile();
                        Sync(profile, model);
                        if(profile.Id == 0)
                            db.SchoolProfiles.InsertOnSubmit(profile);
                        db.SubmitChanges();
                        model.Id = profile.Id;
                    }
                }

            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Carries over every profile column, including ModifiedBy, ModifiedDate and Id. A model
        /// read here and passed to EditSchoolProfile therefore finds its row again by SchoolId and
        /// SchoolYearId.
        /// </summary>
        public IQueryable<SchoolProfile> GetSchoolProfileCollection()
        {
            // Deferred query over this instance's context; nothing is read until enumerated.
            return (from profile in _ctx.SchoolProfiles
                    select new SchoolProfile
                    {
                        Administrators = profile.Administrators,
                        AdultsWithoutHSDiplomasPct = profile.AdultsWithoutHSDiplomasPct,
                        AdvancedDegreedStaff = profile.AdvancedDegreedStaff,
                        AnnualBudget = profile.AnnualBudget,
                        CertifiedProfessionalStaff = profile.CertifiedProfessionalStaff,
                        CertifiedStaffFromPreviousYear = profile.CertifiedStaffFromPreviousYear,
                        ClassLengthMinutes = profile.ClassLengthMinutes,
                        Classrooms = profile.Classrooms,
                        ClassroomTeachers = profile.ClassroomTeachers,
                        ClassSizeAvg = profile.ClassSizeAvg,
                        CommunityId = profile.CommunityId,
                        ComputersWithInternet = profile.ComputersWithInternet,
                        DangerousIncidents = profile.DangerousIncidents,
                        EnglishLanguageLearners = profile.EnglishLanguageLearners,
                        FamiliesInPoverty = profile.FamiliesInPoverty,
                        GradeHighestOfferedId = profile.GradeHighestOfferedId,
                        GradeLowestOfferedId = profile.GradeLowestOfferedId,
                        HoursInstructionPerDay = profile.HoursInstructionPerDay,
                        LanguageOtherThanEnglishSpokenInHome = profile.LanguageOtherThanEnglishSpokenInHome,
                        MaintenanceBacklog = profile.MaintenanceBacklog,
                        MedianHouseholdIncome = profile.MedianHouseholdIncome,
                        ModifiedDate = profile.ModifiedDate,
                        ModifiedBy = profile.ModifiedBy,
                        ProfessionalStaffMinority = profile.ProfessionalStaffMinority,
                        PromotedToNextGrade = profile.PromotedToNextGrade,
                        RoomsWithInternet = profile.RoomsWithInternet,
                        RoomsWithVideo = profile.RoomsWithVideo,
                        SchoolDaysPerYear = profile.SchoolDaysPerYear,
                        SchoolEnrollmentAsStudentPopulationPct = profile.SchoolEnrollmentAsStudentPopulationPct,
                        SchoolEnrollmentAsTownPopulationPct = profile.SchoolEnrollmentAsTownPopulationPct,
                        SchoolId = profile.SchoolId,
                        SchoolYearId = profile.SchoolYearId,
                        SpecialEdExpenditures = profile.SpecialEdExpenditures,
                        StudentsMinorityOther = profile.StudentsMinorityOther,
                        StudentsAsian = profile.StudentsAsian,
                        StudentsBlack = profile.StudentsBlack,
                        StudentsEIP = profile.StudentsEIP,
                        StudentsExpelled = profile.StudentsExpelled,
                        StudentsFemale = profile.StudentsFemale,
                        StudentsGraduated = profile.StudentsGraduated,
                        StudentsHispanic = profile.StudentsHispanic,
                        StudentsKeptBack = profile.StudentsKeptBack,
                        StudentsMale = profile.StudentsMale,
                        StudentsPerComputer = profile.StudentsPerComputer,
                        StudentsPerformingAboveGradeLvl = profile.StudentsPerformingAboveGradeLvl,
                        StudentsPerformingBelowGradeLvl = profile.StudentsPerformingBelowGradeLvl,
                        StudentsPerformingGradeLvl = profile.StudentsPerformingGradeLvl,
                        StudentsPerTeacher = profile.StudentsPerTeacher,
                        StudentsReducedPriceMeal = profile.StudentsReducedPriceMeal,
                        StudentsReturningAttendedPreviousYear = profile.StudentsReturningAttendedPreviousYear,
                        StudentsSpecialEd = profile.StudentsSpecialEd,
                        StudentsSuspended = profile.StudentsSuspended,
                        StudentsTransferredIn = profile.StudentsTransferredIn,
                        StudentsTransferredOut = profile.StudentsTransferredOut,
                        StudentsWhite = profile.StudentsWhite,
                        StudentsWithGangAffiliations = profile.StudentsWithGangAffiliations,
                        TeacherDaysAbsent = profile.TeacherDaysAbsent,
                        TeachersExperienceAvgYrs = profile.TeachersExperienceAvgYrs,
                        TeachersPerAdmin = profile.TeachersPerAdmin,
                        Id = profile.Id
                    }).AsQueryable<SchoolProfile>();
        }

        /// <summary>
        /// Copies the model onto the entity field by field, in place. Id is left alone, and
        /// ModifiedDate is stamped instead of copied. A new profile column must be added both here
        /// and in the projection of GetSchoolProfileCollection, or it will be read but never saved,
        /// or saved but never read.
        /// </summary>
        private void Sync(MIRADOR.Data.SqlRepository.SchoolProfile repository, SchoolProfile model)
        {
            // The model's Administrators is nullable, and GetValueOrDefault stores 0 when it is
            // null, so a missing value becomes 0 administrators. ClassroomTeachers below is
            // handled the same way, while the other fields are assigned as they stand.
            repository.Administrators = model.Administrators.GetValueOrDefault(0);
            repository.AdultsWithoutHSDiplomasPct = model.AdultsWithoutHSDiplomasPct;
            repository.AdvancedDegreedStaff = model.AdvancedDegreedStaff;
            repository.AnnualBudget = model.AnnualBudget;
            repository.CertifiedProfessionalStaff = model.CertifiedProfessionalStaff;
            repository.CertifiedStaffFromPreviousYear = model.CertifiedStaffFromPreviousYear;
            repository.ClassLengthMinutes = model.ClassLengthMinutes;
            repository.Classrooms = model.Classrooms;
            repository.ClassroomTeachers = model.ClassroomTeachers.GetValueOrDefault(0);
            repository.ClassSizeAvg = model.ClassSizeAvg;
            repository.CommunityId = model.CommunityId;
            repository.ComputersWithInternet = model.ComputersWithInternet;
            repository.DangerousIncidents = model.DangerousIncidents;
            repository.EnglishLanguageLearners = model.EnglishLanguageLearners;
            repository.FamiliesInPoverty = model.FamiliesInPoverty;
            repository.GradeHighestOfferedId = model.GradeHighestOfferedId;
            repository.GradeLowestOfferedId = model.GradeLowestOfferedId;
            repository.HoursInstructionPerDay = model.HoursInstructionPerDay;
            repository.LanguageOtherThanEnglishSpokenInHome = model.LanguageOtherThanEnglishSpokenInHome;
            repository.MaintenanceBacklog = model.MaintenanceBacklog;
            repository.MedianHouseholdIncome = model.MedianHouseholdIncome;
            // ModifiedBy comes from the caller, but ModifiedDate is set on each write from the
            // local clock of the machine running this code, so any date the model carries is
            // ignored.
            repository.ModifiedBy = model.ModifiedBy;
            repository.ModifiedDate = DateTime.Now;
            repository.ProfessionalStaffMinority = model.ProfessionalStaffMinority;
            repository.PromotedToNextGrade = model.PromotedToNextGrade;
            repository.RoomsWithInternet = model.RoomsWithInternet;
            repository.RoomsWithVideo = model.RoomsWithVideo;
            repository.SchoolDaysPerYear = model.SchoolDaysPerYear;
            repository.SchoolEnrollmentAsStudentPopulationPct = model.SchoolEnrollmentAsStudentPopulationPct;
            repository.SchoolEnrollmentAsTownPopulationPct = model.SchoolEnrollmentAsTownPopulationPct;
            // For a loaded row these two already equal the lookup values. For a new entity they
            // set the key pair that later writes will search for.
            repository.SchoolId = model.SchoolId;
            repository.SchoolYearId = model.SchoolYearId;
            repository.SpecialEdExpenditures = model.SpecialEdExpenditures;
            repository.StudentsAsian = model.StudentsAsian;
            repository.StudentsBlack = model.StudentsBlack;
            repository.StudentsEIP = model.StudentsEIP;
            repository.StudentsExpelled = model.StudentsExpelled;
            repository.StudentsFemale = model.StudentsFemale;
            repository.StudentsGraduated = model.StudentsGraduated;
            repository.StudentsHispanic = model.StudentsHispanic;
            repository.StudentsKeptBack = model.StudentsKeptBack;
            repository.StudentsMale = model.StudentsMale;
            repository.StudentsMinorityOther = model.StudentsMinorityOther;
            repository.StudentsPerComputer = model.StudentsPerComputer;
            repository.StudentsPerformingAboveGradeLvl = model.StudentsPerformingAboveGradeLvl;
            repository.StudentsPerformingBelowGradeLvl = model.StudentsPerformingBelowGradeLvl;
            repository.StudentsPerformingGradeLvl = model.StudentsPerformingGradeLvl;
            repository.StudentsPerTeacher = model.StudentsPerTeacher;
            repository.StudentsReducedPriceMeal = model.StudentsReducedPriceMeal;
            repository.StudentsReturningAttendedPreviousYear = model.StudentsReturningAttendedPreviousYear;
            repository.StudentsSpecialEd = model.StudentsSpecialEd;
            repository.StudentsSuspended = model.StudentsSuspended;
            repository.StudentsTransferredIn = model.StudentsTransferredIn;
            repository.StudentsTransferredOut = model.StudentsTransferredOut;
            repository.StudentsWhite = model.StudentsWhite;
            repository.StudentsWithGangAffiliations = model.StudentsWithGangAffiliations;
            repository.TeacherDaysAbsent = model.TeacherDaysAbsent;
            repository.TeachersExperienceAvgYrs = model.TeachersExperienceAvgYrs;
            repository.TeachersPerAdmin = model.TeachersPerAdmin;
        }

        #endregion

        #region School Year

        /// <summary>
        /// School years project only Code and Id, and GetDistrictProfileYearCollection builds on
        /// this query.
        /// </summary>
        public IQueryable<SchoolYear> GetSchoolYearCollection()
        {
            return (from year in _ctx.SchoolYears
                    select new SchoolYear
                    {
                        Code = year.Code,
                        Id = year.Id
                    }).AsQueryable<SchoolYear>();
        }
        /// <summary>
        /// Returns the school years in which the given district has a profile.
        /// </summary>
        public IQueryable<SchoolYear> GetDistrictProfileYearCollection(int districtId)
        {
            // DistrictRepository is created here, so its profile query comes from that repository
            // and not from _ctx.
            DistrictRepository repo = new DistrictRepository();
            var profiles = repo.GetDistrictProfileCollection(districtId);
            var years = this.GetSchoolYearCollection();

            // Join matches each profile's SchoolYearId, which is nullable here, to the year Id
            // cast to int?, so profiles with no year never match. Join yields one year per
            // matching profile, so a district with two profiles in one year returns that year
            // twice. The Where applies the district filter again to the joined pairs.
            return profiles.Join(years, p => p.SchoolYearId, y => (int?)y.Id, (p, y) => new { p, y }).Where(h => h.p.DistrictId == districtId).Select(h => h.y);
        }


        #endregion

        #region School Type

        public SchoolType GetSchoolType(int id)
        {
            // Filtering the deferred collection puts the Id test into the query, so only matching
            // rows are read.
            var type = GetSchoolTypeCollection().Where(q => q.Id == id);
            // Returns null when no school type has that id.
            return type.FirstOrDefault();
        }


        /// <summary>
        /// Unlike the other lookups, school types also carry Description alongside Code and Id.
        /// </summary>
        public IQueryable<SchoolType> GetSchoolTypeCollection()
        {
            return (from type in _ctx.SchoolTypes
                    select new SchoolType
                    {
                        Code = type.Code,
                        Id = type.Id,
                        Description = type.Description
                    }).AsQueryable<SchoolType>();
        }

        #endregion

        /// <summary>
        /// Projects the Id and Code of each operational status into new model objects, deferred
        /// like the other collections.
        /// </summary>
        public IQueryable<OperationalStatus> GetOperationalStatusCollection()
        {
            return (from status in _ctx.OperationalStatus
                    select new OperationalStatus
                    {
                        Id = status.Id,
                        Code = status.Code
                    }).AsQueryable<OperationalStatus>();
        }

    }
}
