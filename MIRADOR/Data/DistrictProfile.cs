/*
 * Carries one district's yearly profile as a flat set of nullable counts, ratios and percentages
 * plus audit fields, exposed through plain get/set properties with no checks of their own.
 * DistrictId and SchoolYearId key the record; every other figure may stay null when no value has
 * been supplied. Validation follows the IRuleEntity pattern: OnValidate asks GetRuleViolations for
 * violations and throws only when the list is non-empty, and since that list is always empty here,
 * any combination of values, including nulls and negatives, passes.
 */
namespace MIRADOR.Data
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Profile of district http://www.nj.gov/education/data/profile.pdf
    /// </summary>
    public class DistrictProfile : IRuleEntity
    {
        /// <summary>
        /// Record key; an int, so it holds 0 until a caller or loader assigns it.
        /// </summary>
        private int id;
        /// <summary>
        /// District this profile belongs to; non-nullable, so an unset profile reports district 0
        /// rather than null.
        /// </summary>
        private int districtId;		
        /// <summary>
        /// Nullable unlike DistrictId, so a profile can exist with no school year attached; a null
        /// here compares unequal to every int year id.
        /// </summary>
        private System.Nullable<int> schoolYearId;
        /// <summary>
        /// Headcount field; no code in this class ties it to the breakdown counts below, so their
        /// sum is never checked against it.
        /// </summary>
        private System.Nullable<int> students;
        /// <summary>
        /// The three performance counts are independent; e.g. 40 at grade level, 30 above and 50
        /// below sum to 120 even when Students is 100, and nothing here objects.
        /// </summary>
        private System.Nullable<int> studentsPerformingGradeLvl;
        private System.Nullable<int> studentsPerformingAboveGradeLvl;
        private System.Nullable<int> studentsPerformingBelowGradeLvl;
        /// <summary>
        /// Discipline and progression counts share the same nullable int shape; each accepts zero
        /// or negatives exactly as given.
        /// </summary>
        private System.Nullable<int> studentsKeptBack;
        private System.Nullable<int> studentsSuspended;
        private System.Nullable<int> studentsExpelled;
        private System.Nullable<int> studentsReturningAttendedPreviousYear;
        private System.Nullable<int> studentsGraduated;
        private System.Nullable<int> studentsReducedPriceMeal;
        private System.Nullable<int> promotedToNextGrade;
        private System.Nullable<int> studentsTransferredOut;
        private System.Nullable<int> studentsTransferredIn;
        /// <summary>
        /// Program counts; a null means no figure was set, which is distinct from a stored 0.
        /// </summary>
        private System.Nullable<int> englishLanguageLearners;
        private System.Nullable<int> studentsEIP;
        private System.Nullable<int> studentsSpecialEd;
        /// <summary>
        /// Counts by group are stored separately and are never summed or compared with Students in
        /// this class.
        /// </summary>
        private System.Nullable<int> studentsWhite;
        private System.Nullable<int> studentsBlack;
        private System.Nullable<int> studentsAsian;
        private System.Nullable<int> studentsHispanic;
        private System.Nullable<int> studentMinorityOther;
        private System.Nullable<int> studentsWithGangAffiliations;
        /// <summary>
        /// Held as a whole-number int, while StudentsPerTeacher next to it is decimal, so a caller
        /// must round or cast before assigning a fractional average here.
        /// </summary>
        private System.Nullable<int> classSizeAvg;
        /// <summary>
        /// Decimal ratio; a value such as 12.5 is kept exactly, whereas an int field would not
        /// accept it without an explicit cast.
        /// </summary>
        private System.Nullable<decimal> studentsPerTeacher;
        private System.Nullable<int> classroomTeachers;
        private System.Nullable<int> administrators;
        private System.Nullable<int> certifiedProfessionalStaff;
        private System.Nullable<int> advancedDegreedStaff;
        /// <summary>
        /// Averages and ratios are decimal and stored without rounding, so a value like 3.75 reads
        /// back as 3.75.
        /// </summary>
        private System.Nullable<decimal> teachersExperienceAvgYrs;
        private System.Nullable<decimal> teachersPerAdmin;
        /// <summary>
        /// Pct fields hold whatever decimal the caller supplies; nothing here fixes whether 45 or
        /// 0.45 stands for forty-five percent, and no range is enforced.
        /// </summary>
        private System.Nullable<decimal> professionalStaffMinorityPct;
        private System.Nullable<decimal> roomsWithVideoPct;
        private System.Nullable<decimal> roomsWithInternetPct;
        private System.Nullable<decimal> studentsPerComputer;
        private System.Nullable<decimal> computersWithInternetPct;
        /// <summary>
        /// Decimal rather than int, so part days such as 2.5 can be stored.
        /// </summary>
        private System.Nullable<decimal> teacherDaysAbsent;
        private System.Nullable<decimal> certifiedStaffFromPreviousYearPct;
        /// <summary>
        /// Schedule figures mix types: days per year and class minutes are int, while hours per day
        /// is decimal.
        /// </summary>
        private System.Nullable<int> districtDaysPerYear;
        private System.Nullable<decimal> hoursInstructionPerDay;
        private System.Nullable<int> classLengthMinutes;
        private System.Nullable<int> dangerousIncidents;
        /// <summary>
        /// Money and backlog amounts are Nullable&lt;int&gt;, so they range up to int.MaxValue,
        /// 2,147,483,647; assigning a larger long needs an explicit cast, which wraps in an
        /// unchecked context.
        /// </summary>
        private System.Nullable<int> annualBudget;
        private System.Nullable<int> maintenanceBacklog;
        private System.Nullable<int> specialEdExpenditures;
        /// <summary>
        /// Audit fields: the DateTime defaults to DateTime.MinValue and the string to null until
        /// assigned; nothing in this class stamps them automatically.
        /// </summary>
        private System.DateTime modifiedDate;
        private string modifiedBy;
        /// <summary>
        /// Community and funding figures declared after the audit fields follow the same nullable
        /// pattern as the rest.
        /// </summary>
        private System.Nullable<int> disabilityStudentsDistrictIsFinanciallyResponsible;
        /// <summary>
        /// Two enrollment percentages; neither is computed from Students or Population here.
        /// </summary>
        private System.Nullable<decimal> schoolEnrollmentAsTownPopulationPct;
        private System.Nullable<decimal> schoolEnrollmentAsStudentPopulationPct;
        private System.Nullable<decimal> adultsWithoutHSDiplomasPct;
        private System.Nullable<int> numberPrivateSchools;
        /// <summary>
        /// Population and income are int values with the same int.MaxValue ceiling as the budget
        /// fields.
        /// </summary>
        private System.Nullable<int> population;
        private System.Nullable<int> medianHouseholdIncome;
        private System.Nullable<int> familiesInPoverty;
        /// <summary>
        /// Each property below passes through to its backing field: the getter returns it and the
        /// setter stores the value as given, with no null, range or cross-field check.
        /// </summary>
        public int Id
        {
            get {
                return this.id;
            }
            set {
                this.id = value;
            }
        }
                
        /// <summary>
        /// Setting DistrictId does not load or verify a district; it only replaces the stored
        /// number.
        /// </summary>
        public int DistrictId
        {
            get {
                return this.districtId;
            }
            set {
                this.districtId = value;
            }
        }
                
        /// <summary>
        /// Assigning null clears the year; reading .Value on a null SchoolYearId throws
        /// InvalidOperationException, so test HasValue first.
        /// </summary>
        public Nullable<int> SchoolYearId
        {
            get {
                return this.schoolYearId;
            }
            set {
                this.schoolYearId = value;
            }
        }
                
        /// <summary>
        /// Lifted comparisons on this nullable return false when it is null, e.g. Students &gt; 0
        /// is false for a null Students, and so is Students &lt;= 0.
        /// </summary>
        public Nullable<int> Students
        {
            get {
                return this.students;
            }
            set {
                this.students = value;
            }
        }
                
        public Nullable<int> StudentsPerformingGradeLvl
        {
            get {
                return this.studentsPerformingGradeLvl;
            }
            set {
                this.studentsPerformingGradeLvl = value;
            }
        }
                
        public Nullable<int> StudentsPerformingAboveGradeLvl
        {
            get {
                return this.studentsPerformingAboveGradeLvl;
            }
            set {
                this.studentsPerformingAboveGradeLvl = value;
            }
        }
                
        /// <summary>
        /// Arithmetic on these counts propagates null: StudentsPerformingBelowGradeLvl +
        /// StudentsKeptBack yields null if either one is null.
        /// </summary>
        public Nullable<int> StudentsPerformingBelowGradeLvl
        {
            get {
                return this.studentsPerformingBelowGradeLvl;
            }
            set {
                this.studentsPerformingBelowGradeLvl = value;
            }
        }
                
        public Nullable<int> StudentsKeptBack
        {
            get {
                return this.studentsKeptBack;
            }
            set {
                this.studentsKeptBack = value;
            }
        }
                
        public Nullable<int> StudentsSuspended
        {
            get {
                return this.studentsSuspended;
            }
            set {
                this.studentsSuspended = value;
            }
        }
                
        public Nullable<int> StudentsExpelled
        {
            get {
                return this.studentsExpelled;
            }
            set {
                this.studentsExpelled = value;
            }
        }
                
        public Nullable<int> StudentsReturningAttendedPreviousYear
        {
            get {
                return this.studentsReturningAttendedPreviousYear;
            }
            set {
                this.studentsReturningAttendedPreviousYear = value;
            }
        }
                
        /// <summary>
        /// StudentsGraduated is independent of PromotedToNextGrade; updating one leaves the other
        /// untouched.
        /// </summary>
        public Nullable<int> StudentsGraduated
        {
            get {
                return this.studentsGraduated;
            }
            set {
                this.studentsGraduated = value;
            }
        }
                
        public Nullable<int> StudentsReducedPriceMeal
        {
            get {
                return this.studentsReducedPriceMeal;
            }
            set {
                this.studentsReducedPriceMeal = value;
            }
        }
                
        public Nullable<int> PromotedToNextGrade
        {
            get {
                return this.promotedToNextGrade;
            }
            set {
                this.promotedToNextGrade = value;
            }
        }
                
        public Nullable<int> StudentsTransferredOut
        {
            get {
                return this.studentsTransferredOut;
            }
            set {
                this.studentsTransferredOut = value;
            }
        }
                
        /// <summary>
        /// Transfer counts in and out are kept apart; a net figure such as 12 in minus 5 out giving
        /// 7 must be computed by the caller.
        /// </summary>
        public Nullable<int> StudentsTransferredIn
        {
            get {
                return this.studentsTransferredIn;
            }
            set {
                this.studentsTransferredIn = value;
            }
        }
                
        public Nullable<int> EnglishLanguageLearners
        {
            get {
                return this.englishLanguageLearners;
            }
            set {
                this.englishLanguageLearners = value;
            }
        }
                
        public Nullable<int> StudentsEIP
        {
            get {
                return this.studentsEIP;
            }
            set {
                this.studentsEIP = value;
            }
        }
                
        public Nullable<int> StudentsSpecialEd
        {
            get {
                return this.studentsSpecialEd;
            }
            set {
                this.studentsSpecialEd = value;
            }
        }
                
        /// <summary>
        /// Each group setter stores only its own field, so adjusting one does not rebalance the
        /// others or StudentMinorityOther.
        /// </summary>
        public Nullable<int> StudentsWhite
        {
            get {
                return this.studentsWhite;
            }
            set {
                this.studentsWhite = value;
            }
        }
                
        public Nullable<int> StudentsBlack
        {
            get {
                return this.studentsBlack;
            }
            set {
                this.studentsBlack = value;
            }
        }
                
        public Nullable<int> StudentsAsian
        {
            get {
                return this.studentsAsian;
            }
            set {
                this.studentsAsian = value;
            }
        }
                
        public Nullable<int> StudentsHispanic
        {
            get {
                return this.studentsHispanic;
            }
            set {
                this.studentsHispanic = value;
            }
        }
                
        public Nullable<int> StudentMinorityOther
        {
            get {
                return this.studentMinorityOther;
            }
            set {
                this.studentMinorityOther = value;
            }
        }
                
        public Nullable<int> StudentsWithGangAffiliations
        {
            get {
                return this.studentsWithGangAffiliations;
            }
            set {
                this.studentsWithGangAffiliations = value;
            }
        }
                
        /// <summary>
        /// ClassSizeAvg accepts only whole numbers through its Nullable&lt;int&gt; type.
        /// </summary>
        public Nullable<int> ClassSizeAvg
        {
            get {
                return this.classSizeAvg;
            }
            set {
                this.classSizeAvg = value;
            }
        }
                
        /// <summary>
        /// Decimal nullable; dividing by it when it holds 0 throws DivideByZeroException, while a
        /// null divisor gives null.
        /// </summary>
        public Nullable<decimal> StudentsPerTeacher
        {
            get {
                return this.studentsPerTeacher;
            }
            set {
                this.studentsPerTeacher = value;
            }
        }
                
        public Nullable<int> ClassroomTeachers
        {
            get {
                return this.classroomTeachers;
            }
            set {
                this.classroomTeachers = value;
            }
        }
                
        public Nullable<int> Administrators
        {
            get {
                return this.administrators;
            }
            set {
                this.administrators = value;
            }
        }
                
        public Nullable<int> CertifiedProfessionalStaff
        {
            get {
                return this.certifiedProfessionalStaff;
            }
            set {
                this.certifiedProfessionalStaff = value;
            }
        }
                
        public Nullable<int> AdvancedDegreedStaff
        {
            get {
                return this.advancedDegreedStaff;
            }
            set {
                this.advancedDegreedStaff = value;
            }
        }
                
        public Nullable<decimal> TeachersExperienceAvgYrs
        {
            get {
                return this.teachersExperienceAvgYrs;
            }
            set {
                this.teachersExperienceAvgYrs = value;
            }
        }
                
        /// <summary>
        /// TeachersPerAdmin is stored, not derived; it is not recomputed when ClassroomTeachers or
        /// Administrators change, so 60 teachers and 4 administrators leave it at whatever was last
        /// assigned rather than 15.
        /// </summary>
        public Nullable<decimal> TeachersPerAdmin
        {
            get {
                return this.teachersPerAdmin;
            }
            set {
                this.teachersPerAdmin = value;
            }
        }
                
        public Nullable<decimal> ProfessionalStaffMinorityPct
        {
            get {
                return this.professionalStaffMinorityPct;
            }
            set {
                this.professionalStaffMinorityPct = value;
            }
        }
                
        public Nullable<decimal> RoomsWithVideoPct
        {
            get {
                return this.roomsWithVideoPct;
            }
            set {
                this.roomsWithVideoPct = value;
            }
        }
                
        public Nullable<decimal> RoomsWithInternetPct
        {
            get {
                return this.roomsWithInternetPct;
            }
            set {
                this.roomsWithInternetPct = value;
            }
        }
                
        /// <summary>
        /// StudentsPerComputer is likewise stored independently of any student count.
        /// </summary>
        public Nullable<decimal> StudentsPerComputer
        {
            get {
                return this.studentsPerComputer;
            }
            set {
                this.studentsPerComputer = value;
            }
        }
                
        public Nullable<decimal> ComputersWithInternetPct
        {
            get {
                return this.computersWithInternetPct;
            }
            set {
                this.computersWithInternetPct = value;
            }
        }
                
        public Nullable<decimal> TeacherDaysAbsent
        {
            get {
                return this.teacherDaysAbsent;
            }
            set {
                this.teacherDaysAbsent = value;
            }
        }
                
        /// <summary>
        /// Percent properties return exactly the decimal last set, including values outside any 0
        /// to 100 or 0 to 1 range.
        /// </summary>
        public Nullable<decimal> CertifiedStaffFromPreviousYearPct
        {
            get {
                return this.certifiedStaffFromPreviousYearPct;
            }
            set {
                this.certifiedStaffFromPreviousYearPct = value;
            }
        }
                
        public Nullable<int> DistrictDaysPerYear
        {
            get {
                return this.districtDaysPerYear;
            }
            set {
                this.districtDaysPerYear = value;
            }
        }
                
        public Nullable<decimal> HoursInstructionPerDay
        {
            get {
                return this.hoursInstructionPerDay;
            }
            set {
                this.hoursInstructionPerDay = value;
            }
        }
                
        /// <summary>
        /// ClassLengthMinutes and HoursInstructionPerDay use different units and types; no
        /// conversion between them happens here.
        /// </summary>
        public Nullable<int> ClassLengthMinutes
        {
            get {
                return this.classLengthMinutes;
            }
            set {
                this.classLengthMinutes = value;
            }
        }
                
        public Nullable<int> DangerousIncidents
        {
            get {
                return this.dangerousIncidents;
            }
            set {
                this.dangerousIncidents = value;
            }
        }
                
        /// <summary>
        /// AnnualBudget, MaintenanceBacklog and SpecialEdExpenditures are separate amounts;
        /// SpecialEdExpenditures is not checked to stay within AnnualBudget.
        /// </summary>
        public Nullable<int> AnnualBudget
        {
            get {
                return this.annualBudget;
            }
            set {
                this.annualBudget = value;
            }
        }
                
        public Nullable<int> MaintenanceBacklog
        {
            get {
                return this.maintenanceBacklog;
            }
            set {
                this.maintenanceBacklog = value;
            }
        }
                
        public Nullable<int> SpecialEdExpenditures
        {
            get {
                return this.specialEdExpenditures;
            }
            set {
                this.specialEdExpenditures = value;
            }
        }
                
        /// <summary>
        /// Non-nullable, so a profile never given a date reports DateTime.MinValue here instead of
        /// null.
        /// </summary>
        public DateTime ModifiedDate
        {
            get {
                return this.modifiedDate;
            }
            set {
                this.modifiedDate = value;
            }
        }
                
        /// <summary>
        /// May be null or empty; unlike AddressType.Code, no rule in this class requires it.
        /// </summary>
        public string ModifiedBy
        {
            get {
                return this.modifiedBy;
            }
            set {
                this.modifiedBy = value;
            }
        }

        /// <summary>
        /// Properties from here on follow the same pass-through pattern as those above.
        /// </summary>
        public Nullable<int> DisabilityStudentsDistrictIsFinanciallyResponsible {
            get {
                return this.disabilityStudentsDistrictIsFinanciallyResponsible;
            }
            set {
                this.disabilityStudentsDistrictIsFinanciallyResponsible = value;
            }
        }

        public Nullable<decimal> SchoolEnrollmentAsTownPopulationPct {
            get {
                return this.schoolEnrollmentAsTownPopulationPct;
            }
            set {
                this.schoolEnrollmentAsTownPopulationPct = value;
            }
        }

        public Nullable<decimal> SchoolEnrollmentAsStudentPopulationPct {
            get {
                return this.schoolEnrollmentAsStudentPopulationPct;
            }
            set {
                this.schoolEnrollmentAsStudentPopulationPct = value;
            }
        }

        public Nullable<decimal> AdultsWithoutHSDiplomasPct {
            get {
                return this.adultsWithoutHSDiplomasPct;
            }
            set {
                this.adultsWithoutHSDiplomasPct = value;
            }
        }

        public Nullable<int> NumberPrivateSchools {
            get {
                return this.numberPrivateSchools;
            }
            set {
                this.numberPrivateSchools = value;
            }
        }

        public Nullable<int> Population {
            get {
                return this.population;
            }
            set {
                this.population = value;
            }
        }

        public Nullable<int> MedianHouseholdIncome {
            get {
                return this.medianHouseholdIncome;
            }
            set {
                this.medianHouseholdIncome = value;
            }
        }

        /// <summary>
        /// FamiliesInPoverty is a count, not a percent, and is not related to Population or
        /// MedianHouseholdIncome here.
        /// </summary>
        public Nullable<int> FamiliesInPoverty {
            get {
                return this.familiesInPoverty;
            }
            set {
                this.familiesInPoverty = value;
            }
        }
        #region Validation

        /// <summary>
        /// List of validation rules
        /// </summary>
        /// <returns></returns>
        public List<RuleViolation> GetRuleViolations()
        {
            // No rules are added, so every call returns a new empty list, and callers may add to
            // it without affecting later calls.
            var rules = new List<RuleViolation>();
            return rules;
        }

        /// <summary>
        /// Run validation rules and throws RuleViolationException if validation failes.
        /// </summary>
        public void OnValidate()
        {
            // GetRuleViolations is called on each validation rather than cached, so any rule added
            // there takes effect here with no other change.
            List<RuleViolation> rules = GetRuleViolations();

            // With the empty list above, Count is 0 and this throw is not reached for any property
            // values.
            if (rules.Count > 0)
                throw new RuleViolationException("Business Rule Violations", rules);
        }

        #endregion
    }
}
