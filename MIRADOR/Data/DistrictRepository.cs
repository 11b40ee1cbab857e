/*
 * Reads and writes school district records and their per-year district profiles through LINQ to
 * SQL, mapping between the entity classes in SqlRepository and the unqualified model types of the
 * same names. Read methods return deferred queries built on the instance's shared context, so
 * nothing reaches the database until the caller enumerates the result. Each write opens its own
 * context, looks up an existing row, copies the model's fields onto it through SyncDistrict or
 * SyncProfile, inserts it if it has no Id, submits, and copies the Id back onto the model. Create
 * methods match rows on natural keys (district code plus state, or district plus school year),
 * while edit methods match on Id.
 */
using System;
using System.Linq;
using System.Web.Mvc;

using MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data
{
    public class DistrictRepository : IDistrictRepository
    {
        #region Fields
        GeoRepository geoRepository = new GeoRepository();
        SchoolProfileRepository schoolProf = new SchoolProfileRepository();
        /// <summary>
        /// This instance's own context, so requests on other threads never share it. The read
        /// queries build on it, while every write opens its own short-lived context.
        /// </summary>
        private DataContext _ctx = new DataContext();
        #endregion

        #region District CRUD
        /// <summary>
        /// Acts as an upsert keyed on Code and StateAbbr. If a district with the same code already
        /// exists in that state, its row is updated instead of a second one being added. A null
        /// model does nothing, and SingleOrDefault throws if more than one row matches the pair.
        /// </summary>
        public void CreateDistrict(District model)
        {
            if (model != null)
            {

                // A fresh context per write keeps tracked changes out of _ctx, and disposing it at
                // the end of the block discards its change tracking.
                using (DataContext ctx = new DataContext())
                {
                    /* Using LINQ to SQL */

                    /* Get the repository to be modified. If not found return new object */
                    MIRADOR.Data.SqlRepository.District repository = ctx.Districts.Where(d => (d.Code == model.Code) && (d.StateAbbr == model.StateAbbr)).SingleOrDefault() ?? new MIRADOR.Data.SqlRepository.District();

                    // Runs before the Id check. SyncDistrict never touches Id, so an entity loaded
                    // above keeps its key and a new entity keeps its default.
                    SyncDistrict(repository, model);

                    // Only an entity that was not found still has Id 0, so only that one is queued
                    // for insert. A loaded entity is already tracked and is written as an update
                    // by SubmitChanges.
                    if (repository.Id == 0)
                        ctx.Districts.InsertOnSubmit(repository);

                    ctx.SubmitChanges();

                    // Copied after SubmitChanges so the caller's model carries the Id of the row
                    // that was written, including for a newly inserted district.
                    model.Id = repository.Id;
                }
            }
        }

        /// <summary>
        /// Looks the district up by Id rather than by code and state, so code and state can be
        /// changed here. When no row has model.Id (for example, Id 0), a new entity is built and
        /// inserted, so this path can also create a district.
        /// </summary>
        public void EditDistrict(District model)
        {
            if (model != null)
            {

                using (DataContext ctx = new DataContext())
                {
                    /* Using LINQ to SQL */

                    /* Get the repository to be modified. If not found return new object */
                    MIRADOR.Data.SqlRepository.District repository = ctx.Districts.Where(d => d.Id == model.Id).SingleOrDefault() ?? new MIRADOR.Data.SqlRepository.District();

                    SyncDistrict(repository, model);

                    if (repository.Id == 0)
                        ctx.Districts.InsertOnSubmit(repository);

                    ctx.SubmitChanges();

                    model.Id = repository.Id;
                }
            }
        }

        /// <summary>
        /// The let clause fetches the district's type so its Code can be projected as
        /// DistrictTypeCode. Only the fields listed below are read back; other columns written by
        /// SyncDistrict, such as Latitude or CongressionalCode, do not appear in this projection.
        /// </summary>
        public IQueryable<District> GetDistrictCollection()
        {
            // Built on this instance's context, so the query is deferred and runs only when the
            // caller enumerates it.
            return from dstrx in _ctx.Districts
                   let distType = GetDistrictTypeCollection(dstrx.DistrictTypeId).FirstOrDefault()
                   select new District
                   {
                       Id = dstrx.Id,
                       CensusSourceFileId = dstrx.CensusSourceFileId,
                       Code = dstrx.Code,
                       EstChildrenInPoverty = dstrx.EstChildrenInPoverty,
                       EstPop5to17 = dstrx.EstPop5to17,
                       EstPopTotal = dstrx.EstPopTotal,
                       EstPop5to17Pct = dstrx.EstPopTotal == 0 ? 0 : (double)dstrx.EstPop5to17 / (double)dstrx.EstPopTotal,
                       EstChildrenInPovertyPct = dstrx.EstPop5to17 == 0 ? 0 : (double)dstrx.EstChildrenInPoverty / (double)dstrx.EstPop5to17,
                       StateId = dstrx.StateId,
                       StateAbbr = dstrx.StateAbbr,
                       DistrictTypeId = dstrx.DistrictTypeId,
                       SchoolCount = (int)dstrx.SchoolCount,
                       LocaleId = dstrx.LocaleId,
                       NECSDistrictId = dstrx.NcesDistrictId,
                       ModifiedDate = dstrx.ModifiedDate,
                       ModifiedBy = dstrx.ModifiedBy,
                       Active = dstrx.Active,
                       DistrictTypeCode = distType.Code,

                   };
        }

        /// <summary>
        /// Copies the model's fields onto the entity without touching Id, so the caller's lookup
        /// decides whether the row is new. ModifiedDate is always stamped with the server's local
        /// time, ignoring any value on the model. CongressionalCode is narrowed to short.
        /// </summary>
        private void SyncDistrict(MIRADOR.Data.SqlRepository.District repository, District model)
        {
            repository.Active = model.Active;
            repository.Code = model.Code;
            repository.CongressionalCode = (short)model.CongressionalCode;
            repository.CsaId = model.CsaId;
            repository.CSAName = model.CSAName;
            repository.EstChildrenInPoverty = model.EstChildrenInPoverty;
            repository.EstPop5to17 = model.EstPop5to17;
            repository.Latitude = model.Latitude;
            repository.LocaleId = model.LocaleId;
            repository.Longitude = model.Longitude;
            repository.ModifiedDate = DateTime.Now;
            repository.ModifiedBy = model.ModifiedBy;
            repository.MetroMicroAreaId = model.MetroMicroAreaId;
            repository.MetroStatusId = model.MetroStatusId;
            repository.StateAbbr = model.StateAbbr;
            repository.StateAgencyId = model.StateAgencyId;
            repository.StateId = model.StateId;
            repository.SupervisoryUnionId = model.SupervisoryUnionId;
        }

        #endregion

        #region District Profile CRUD

        /// <summary>
        /// Projects the district type table into the model type. Like the other reads, this is
        /// deferred on _ctx.
        /// </summary>
        public IQueryable<DistrictType> GetDistrictTypeCollection()
        {
            return from dstType in _ctx.DistrictTypes
                   select new DistrictType
                   {
                       Id = dstType.Id,
                       Code = dstType.Code
                   };
        }

        /// <summary>
        /// Composes the Id filter onto the base query, so filtering stays inside the same deferred
        /// query. An unknown id yields an empty sequence.
        /// </summary>
        public IQueryable<DistrictType> GetDistrictTypeCollection(int id)
        {
            return GetDistrictTypeCollection().Where(dstType => dstType.Id == id);
        }

        /// <summary>
        /// Projects every profile column into the model. Note that the entity's
        /// StudentsMinorityOther maps to the model property StudentMinorityOther.
        /// </summary>
        public IQueryable<DistrictProfile> GetDistrictProfileCollection()
        {
            return from profile in _ctx.DistrictProfiles
            select new DistrictProfile()
            {
                Administrators = profile.Administrators,
            AdultsWithoutHSDiplomasPct = profile.AdultsWithoutHSDiplomasPct,
            AdvancedDegreedStaff = profile.AdvancedDegreedStaff,
            AnnualBudget = profile.AnnualBudget,
            CertifiedProfessionalStaff = profile.CertifiedProfessionalStaff,
            CertifiedStaffFromPreviousYearPct = profile.CertifiedStaffFromPreviousYearPct,
            ClassLengthMinutes = profile.ClassLengthMinutes,
            ClassroomTeachers = profile.ClassroomTeachers,
            ClassSizeAvg = profile.ClassSizeAvg,
            ComputersWithInternetPct = profile.ComputersWithInternetPct,
            DangerousIncidents = profile.DangerousIncidents,
            DisabilityStudentsDistrictIsFinanciallyResponsible = profile.DisabilityStudentsDistrictIsFinanciallyResponsible,
            DistrictDaysPerYear = profile.DistrictDaysPerYear,
            DistrictId = profile.DistrictId,
            EnglishLanguageLearners = profile.EnglishLanguageLearners,
            FamiliesInPoverty = profile.FamiliesInPoverty,
            HoursInstructionPerDay = profile.HoursInstructionPerDay,
            Id = profile.Id,
            MaintenanceBacklog = profile.MaintenanceBacklog,
            MedianHouseholdIncome = profile.MedianHouseholdIncome,
            ModifiedDate = profile.ModifiedDate,
            ModifiedBy = profile.ModifiedBy,
            NumberPrivateSchools = profile.NumberPrivateSchools,
            Population = profile.Population,
            ProfessionalStaffMinorityPct = profile.ProfessionalStaffMinorityPct,
            PromotedToNextGrade = profile.PromotedToNextGrade,
            RoomsWithInternetPct = profile.RoomsWithInternetPct,
            RoomsWithVideoPct = profile.RoomsWithVideoPct,
            SchoolEnrollmentAsStudentPopulationPct = profile.SchoolEnrollmentAsStudentPopulationPct,
            SchoolEnrollmentAsTownPopulationPct = profile.SchoolEnrollmentAsTownPopulationPct,
            SchoolYearId = profile.SchoolYearId,
            SpecialEdExpenditures = profile.SpecialEdExpenditures,
            StudentsAsian = profile.StudentsAsian,
            StudentsBlack = profile.StudentsBlack,
            StudentsHispanic = profile.StudentsHispanic,
            StudentMinorityOther = profile.StudentsMinorityOther,
            StudentsEIP = profile.StudentsEIP,
            StudentsExpelled = profile.StudentsExpelled,
            StudentsGraduated = profile.StudentsGraduated,
            StudentsKeptBack = profile.StudentsKeptBack,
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
            Students = profile.Students,
            TeacherDaysAbsent = profile.TeacherDaysAbsent,
            TeachersExperienceAvgYrs = profile.TeachersExperienceAvgYrs,
            TeachersPerAdmin = profile.TeachersPerAdmin,
            };
        }

        /// <summary>
        /// A district can have one profile per school year, so this can return several rows.
        /// Callers that need a single year must filter further.
        /// </summary>
        public IQueryable<DistrictProfile> GetDistrictProfileCollection(int districtId)
        {
            return GetDistrictProfileCollection().Where(q => q.DistrictId == districtId);
        }

        /// <summary>
        /// Acts as an upsert keyed on DistrictId plus SchoolYearId, which keeps at most one profile
        /// per district and year through this path. A matching row is updated, otherwise a new one
        /// is inserted. A null model does nothing.
        /// </summary>
        public void CreateDistrictProfile(DistrictProfile model)
        {

            if (model != null)
            {

                using (DataContext ctx = new DataContext())
                {
                    /* Using LINQ to SQL */

                    /* Get the repository to be modified. If not found return new object */
                    MIRADOR.Data.SqlRepository.DistrictProfile repository = ctx.DistrictProfiles.Where(dp => ( (dp.DistrictId == model.DistrictId) && (dp.SchoolYearId == model.SchoolYearId) )).SingleOrDefault() ?? new MIRADOR.Data.SqlRepository.DistrictProfile();
                      
                    SyncProfile(repository, model);

                    if (repository.Id == 0)
                        ctx.DistrictProfiles.InsertOnSubmit(repository);

                    ctx.SubmitChanges();

                    model.Id = repository.Id;

                }
            }
        }

        /// <summary>
        /// Requires both Id and SchoolYearId to match. Unlike the other write methods, a newly
        /// built entity is never passed to InsertOnSubmit, so when nothing matches no row is
        /// written. model.Id then receives that unsaved entity's Id.
        /// </summary>
        public void EditDistrictProfile(DistrictProfile model)
        {
            if (model != null)
            {

                using (DataContext ctx = new DataContext())
                {
                    /* Using LINQ to SQL */

                    /* Get the repository to be modified. If not found return new object */
                    MIRADOR.Data.SqlRepository.DistrictProfile repository = ctx.DistrictProfiles.Where(r => ( (r.Id == model.Id) && (r.SchoolYearId == model.SchoolYearId) )).SingleOrDefault() ?? new MIRADOR.Data.SqlRepository.DistrictProfile();

                    try
                    {
                        // Syncing overwrites DistrictId from the model, so an edit can reassign
                        // the profile to another district. SchoolYearId is also written, but it
                        // already equals the model's value because the lookup matched on it.
                        SyncProfile(repository, model);

                        ctx.SubmitChanges();
                        model.Id = repository.Id;
                    }
                    catch(Exception e)
                    {
                        throw e;
                    }
                }
            }
        }

        /// <summary>
        /// Copies every profile field except Id from the model onto the entity, including the
        /// DistrictId and SchoolYearId keys used by the create lookup. ModifiedDate is stamped with
        /// the server's local time rather than taken from the model.
        /// </summary>
        private void SyncProfile(MIRADOR.Data.SqlRepository.DistrictProfile repository, DistrictProfile model)
        {
            repository.Administrators = model.Administrators;
			repository.AdultsWithoutHSDiplomasPct =  model.AdultsWithoutHSDiplomasPct;
			repository.AdvancedDegreedStaff =  model.AdvancedDegreedStaff;
			repository.AnnualBudget =  model.AnnualBudget;
			repository.CertifiedProfessionalStaff =  model.CertifiedProfessionalStaff;
			repository.CertifiedStaffFromPreviousYearPct =  model.CertifiedStaffFromPreviousYearPct;
			repository.ClassLengthMinutes =  model.ClassLengthMinutes;
			repository.ClassroomTeachers =  model.ClassroomTeachers;
			repository.ClassSizeAvg =  model.ClassSizeAvg;
			repository.ComputersWithInternetPct =  model.ComputersWithInternetPct;
			repository.DangerousIncidents =  model.DangerousIncidents;
			repository.DisabilityStudentsDistrictIsFinanciallyResponsible =  model.DisabilityStudentsDistrictIsFinanciallyResponsible;
			repository.DistrictDaysPerYear =  model.DistrictDaysPerYear;
			repository.DistrictId =  model.DistrictId;
			repository.EnglishLanguageLearners =  model.EnglishLanguageLearners;
			repository.FamiliesInPoverty =  model.FamiliesInPoverty;
			repository.HoursInstructionPerDay =  model.HoursInstructionPerDay;
			repository.MaintenanceBacklog =  model.MaintenanceBacklog;
			repository.MedianHouseholdIncome =  model.MedianHouseholdIncome;
			repository.ModifiedBy =  model.ModifiedBy;
			repository.ModifiedDate = DateTime.Now;
			repository.NumberPrivateSchools =  model.NumberPrivateSchools;
			repository.Population =  model.Population;
			repository.ProfessionalStaffMinorityPct =  model.ProfessionalStaffMinorityPct;
			repository.PromotedToNextGrade =  model.PromotedToNextGrade;
			repository.RoomsWithInternetPct =  model.RoomsWithInternetPct;
			repository.RoomsWithVideoPct =  model.RoomsWithVideoPct;
			repository.SchoolEnrollmentAsStudentPopulationPct =  model.SchoolEnrollmentAsStudentPopulationPct;
			repository.SchoolEnrollmentAsTownPopulationPct =  model.SchoolEnrollmentAsTownPopulationPct;
			repository.SchoolYearId =  model.SchoolYearId;
			repository.SpecialEdExpenditures =  model.SpecialEdExpenditures;
			repository.Students =  model.Students;
			repository.StudentsAsian =  model.StudentsAsian;
			repository.StudentsBlack =  model.StudentsBlack;
			repository.StudentsEIP =  model.StudentsEIP;
			repository.StudentsExpelled =  model.StudentsExpelled;
			repository.StudentsGraduated =  model.StudentsGraduated;
			repository.StudentsHispanic =  model.StudentsHispanic;
			repository.StudentsKeptBack =  model.StudentsKeptBack;
			// The model property is StudentMinorityOther, without the plural s, mirroring the read
			// projection above.
			repository.StudentsMinorityOther =  model.StudentMinorityOther;
			repository.StudentsPerComputer =  model.StudentsPerComputer;
			repository.StudentsPerformingAboveGradeLvl =  model.StudentsPerformingAboveGradeLvl;
			repository.StudentsPerformingBelowGradeLvl =  model.StudentsPerformingBelowGradeLvl;
			repository.StudentsPerformingGradeLvl =  model.StudentsPerformingGradeLvl;
			repository.StudentsPerTeacher =  model.StudentsPerTeacher;
			repository.StudentsReducedPriceMeal =  model.StudentsReducedPriceMeal;
			repository.StudentsReturningAttendedPreviousYear =  model.StudentsReturningAttendedPreviousYear;
			repository.StudentsSpecialEd =  model.StudentsSpecialEd;
			repository.StudentsSuspended =  model.StudentsSuspended;
			repository.StudentsTransferredIn =  model.StudentsTransferredIn;
			repository.StudentsTransferredOut =  model.StudentsTransferredOut;
			repository.StudentsWhite =  model.StudentsWhite;
			repository.StudentsWithGangAffiliations =  model.StudentsWithGangAffiliations;
			repository.TeacherDaysAbsent =  model.TeacherDaysAbsent;
			repository.TeachersExperienceAvgYrs =  model.TeachersExperienceAvgYrs;
			repository.TeachersPerAdmin =  model.TeachersPerAdmin;
        }


        #endregion
    }
}
