#pragma warning disable 1591

namespace MIRADOR.Data.DataAccess.SqlServer
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_DistrictProfile")]
	public class DistrictProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _DistrictId;
		
		private int? _SchoolYearId;
		
		private int? _students;
		
		private int? _studentsperformingGradeLvl;
		
		private int? _studentsperformingAboveGradeLvl;
		
		private int? _studentsperformingBelowGradeLvl;
		
		private int? _studentsKeptBack;
		
		private int? _studentsSuspended;
		
		private int? _studentsExpelled;
		
		private int? _StudentsReturningAttendedPreviousYear;
		
		private int? _StudentsGraduated;
		
		private int? _StudentsReducedPriceMeal;
		
		private int? _PromotedToNextGrade;
		
		private int? _studentsTransferredOut;
		
		private int? _studentsTransferredIn;
		
		private int? _EnglishLanguageLearners;
		
		private int? _StudentsEIP;
		
		private int? _StudentsSpecialEd;
		
		private int? _StudentWhite;
		
		private int? _StudentBlack;
		
		private int? _StudentAsian;
		
		private int? _StudentHispanic;
		
		private int? _StudentMinorityOther;
		
		private int? _StudentsWithGangAffiliations;
		
		private int? _ClassSizeAvg;
		
		private decimal? _StudentsPerTeacher;
		
		private int? _ClassroomTeachers;
		
		private int? _Administrators;
		
		private int? _CertifiedProfessionalStaff;
		
		private int? _AdvancedDegreedStaff;
		
		private decimal? _TeachersExperienceAvgYrs;
		
		private decimal? _TeachersPerAdmin;
		
		private decimal? _ProfessionalStaffMinorityPct;
		
		private decimal? _RoomsWithVideoPct;
		
		private decimal? _RoomsWithInternetPct;
		
		private decimal? _StudentsPerComputer;
		
		private decimal? _ComputersWithInternetPct;
		
		private decimal? _TeacherDaysAbsent;
		
		private decimal? _CertifiedStaffFromPreviousYearPct;
		
		private int? _DistrictDaysPerYear;
		
		private decimal? _HoursInstructionPerDay;
		
		private int? _ClassLengthMinutes;
		
		private int? _DangerousIncidents;
		
		private int? _AnnualBudget;
		
		private int? _maintenanceBacklog;
		
		private int? _SpecialEdExpenditures;
		
		private System.DateTime _ModifiedDate;
		
		private int _ModifiedId;
		
		private int? _DisabilityStudentsDistrictIsFinanciallyResponsible;
		
		private decimal? _SchoolEnrollmentAsTownPopulationPct;
		
		private decimal? _SchoolEnrollmentAsStudentPopulationPct;
		
		private decimal? _AdultsWithoutHSDiplomasPct;
		
		private int? _NumberPrivateSchools;
		
		private int? _Population;
		
		private int? _MedianHouseholdIncome;
		
		private int? _FamiliesInPoverty;
		
		private EntityRef<District> _District;

        public DistrictProfile()
        {
            this._District = default(EntityRef<District>);
        }

        #region Properties
		
        /// <summary>
        /// Unique Key
        /// 	Sequence is T
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
        /// <summary>
        /// Relationship of Master/District Demographic Records.
        /// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictId", DbType="Int NOT NULL")]
		public int DistrictId
		{
			get
			{
				return this._DistrictId;
			}
			set
			{
				if ((this._DistrictId != value))
				{
					if (this._District.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DistrictId = value;
					this.SendPropertyChanged("DistrictId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolYearId", DbType="Int")]
		public int? SchoolYearId
		{
			get
			{
				return this._SchoolYearId;
			}
			set
			{
				if ((this._SchoolYearId != value))
				{
					this.SendPropertyChanging();
					this._SchoolYearId = value;
					this.SendPropertyChanged("SchoolYearId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_students", DbType="Int")]
		public int? students
		{
			get
			{
				return this._students;
			}
			set
			{
				if ((this._students != value))
				{
					this.SendPropertyChanging();
					this._students = value;
					this.SendPropertyChanged("students");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsperformingGradeLvl", DbType="Int")]
		public int? studentsperformingGradeLvl
		{
			get
			{
				return this._studentsperformingGradeLvl;
			}
			set
			{
				if ((this._studentsperformingGradeLvl != value))
				{
					this.SendPropertyChanging();
					this._studentsperformingGradeLvl = value;
					this.SendPropertyChanged("studentsperformingGradeLvl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsperformingAboveGradeLvl", DbType="Int")]
		public int? studentsperformingAboveGradeLvl
		{
			get
			{
				return this._studentsperformingAboveGradeLvl;
			}
			set
			{
				if ((this._studentsperformingAboveGradeLvl != value))
				{
					this.SendPropertyChanging();
					this._studentsperformingAboveGradeLvl = value;
					this.SendPropertyChanged("studentsperformingAboveGradeLvl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsperformingBelowGradeLvl", DbType="Int")]
		public int? studentsperformingBelowGradeLvl
		{
			get
			{
				return this._studentsperformingBelowGradeLvl;
			}
			set
			{
				if ((this._studentsperformingBelowGradeLvl != value))
				{
					this.SendPropertyChanging();
					this._studentsperformingBelowGradeLvl = value;
					this.SendPropertyChanged("studentsperformingBelowGradeLvl");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsKeptBack", DbType="Int")]
		public int? studentsKeptBack
		{
			get
			{
				return this._studentsKeptBack;
			}
			set
			{
				if ((this._studentsKeptBack != value))
				{
					this.SendPropertyChanging();
					this._studentsKeptBack = value;
					this.SendPropertyChanged("studentsKeptBack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsSuspended", DbType="Int")]
		public int? studentsSuspended
		{
			get
			{
				return this._studentsSuspended;
			}
			set
			{
				if ((this._studentsSuspended != value))
				{
					this.SendPropertyChanging();
					this._studentsSuspended = value;
					this.SendPropertyChanged("studentsSuspended");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsExpelled", DbType="Int")]
		public int? studentsExpelled
		{
			get
			{
				return this._studentsExpelled;
			}
			set
			{
				if ((this._studentsExpelled != value))
				{
					this.SendPropertyChanging();
					this._studentsExpelled = value;
					this.SendPropertyChanged("studentsExpelled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsReturningAttendedPreviousYear", DbType="Int")]
		public int? StudentsReturningAttendedPreviousYear
		{
			get
			{
				return this._StudentsReturningAttendedPreviousYear;
			}
			set
			{
				if ((this._StudentsReturningAttendedPreviousYear != value))
				{
					this.SendPropertyChanging();
					this._StudentsReturningAttendedPreviousYear = value;
					this.SendPropertyChanged("StudentsReturningAttendedPreviousYear");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsGraduated", DbType="Int")]
		public int? StudentsGraduated
		{
			get
			{
				return this._StudentsGraduated;
			}
			set
			{
				if ((this._StudentsGraduated != value))
				{
					this.SendPropertyChanging();
					this._StudentsGraduated = value;
					this.SendPropertyChanged("StudentsGraduated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsReducedPriceMeal", DbType="Int")]
		public int? StudentsReducedPriceMeal
		{
			get
			{
				return this._StudentsReducedPriceMeal;
			}
			set
			{
				if ((this._StudentsReducedPriceMeal != value))
				{
					this.SendPropertyChanging();
					this._StudentsReducedPriceMeal = value;
					this.SendPropertyChanged("StudentsReducedPriceMeal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotedToNextGrade", DbType="Int")]
		public int? PromotedToNextGrade
		{
			get
			{
				return this._PromotedToNextGrade;
			}
			set
			{
				if ((this._PromotedToNextGrade != value))
				{
					this.SendPropertyChanging();
					this._PromotedToNextGrade = value;
					this.SendPropertyChanged("PromotedToNextGrade");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsTransferredOut", DbType="Int")]
		public int? studentsTransferredOut
		{
			get
			{
				return this._studentsTransferredOut;
			}
			set
			{
				if ((this._studentsTransferredOut != value))
				{
					this.SendPropertyChanging();
					this._studentsTransferredOut = value;
					this.SendPropertyChanged("studentsTransferredOut");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsTransferredIn", DbType="Int")]
		public int? studentsTransferredIn
		{
			get
			{
				return this._studentsTransferredIn;
			}
			set
			{
				if ((this._studentsTransferredIn != value))
				{
					this.SendPropertyChanging();
					this._studentsTransferredIn = value;
					this.SendPropertyChanged("studentsTransferredIn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnglishLanguageLearners", DbType="Int")]
		public int? EnglishLanguageLearners
		{
			get
			{
				return this._EnglishLanguageLearners;
			}
			set
			{
				if ((this._EnglishLanguageLearners != value))
				{
					this.SendPropertyChanging();
					this._EnglishLanguageLearners = value;
					this.SendPropertyChanged("EnglishLanguageLearners");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsEIP", DbType="Int")]
		public int? StudentsEIP
		{
			get
			{
				return this._StudentsEIP;
			}
			set
			{
				if ((this._StudentsEIP != value))
				{
					this.SendPropertyChanging();
					this._StudentsEIP = value;
					this.SendPropertyChanged("StudentsEIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsSpecialEd", DbType="Int")]
		public int? StudentsSpecialEd
		{
			get
			{
				return this._StudentsSpecialEd;
			}
			set
			{
				if ((this._StudentsSpecialEd != value))
				{
					this.SendPropertyChanging();
					this._StudentsSpecialEd = value;
					this.SendPropertyChanged("StudentsSpecialEd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentWhite", DbType="Int")]
		public int? StudentWhite
		{
			get
			{
				return this._StudentWhite;
			}
			set
			{
				if ((this._StudentWhite != value))
				{
					this.SendPropertyChanging();
					this._StudentWhite = value;
					this.SendPropertyChanged("StudentWhite");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentBlack", DbType="Int")]
		public int? StudentBlack
		{
			get
			{
				return this._StudentBlack;
			}
			set
			{
				if ((this._StudentBlack != value))
				{
					this.SendPropertyChanging();
					this._StudentBlack = value;
					this.SendPropertyChanged("StudentBlack");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentAsian", DbType="Int")]
		public int? StudentAsian
		{
			get
			{
				return this._StudentAsian;
			}
			set
			{
				if ((this._StudentAsian != value))
				{
					this.SendPropertyChanging();
					this._StudentAsian = value;
					this.SendPropertyChanged("StudentAsian");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentHispanic", DbType="Int")]
		public int? StudentHispanic
		{
			get
			{
				return this._StudentHispanic;
			}
			set
			{
				if ((this._StudentHispanic != value))
				{
					this.SendPropertyChanging();
					this._StudentHispanic = value;
					this.SendPropertyChanged("StudentHispanic");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentMinorityOther", DbType="Int")]
		public int? StudentMinorityOther
		{
			get
			{
				return this._StudentMinorityOther;
			}
			set
			{
				if ((this._StudentMinorityOther != value))
				{
					this.SendPropertyChanging();
					this._StudentMinorityOther = value;
					this.SendPropertyChanged("StudentMinorityOther");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsWithGangAffiliations", DbType="Int")]
		public int? StudentsWithGangAffiliations
		{
			get
			{
				return this._StudentsWithGangAffiliations;
			}
			set
			{
				if ((this._StudentsWithGangAffiliations != value))
				{
					this.SendPropertyChanging();
					this._StudentsWithGangAffiliations = value;
					this.SendPropertyChanged("StudentsWithGangAffiliations");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassSizeAvg", DbType="Int")]
		public int? ClassSizeAvg
		{
			get
			{
				return this._ClassSizeAvg;
			}
			set
			{
				if ((this._ClassSizeAvg != value))
				{
					this.SendPropertyChanging();
					this._ClassSizeAvg = value;
					this.SendPropertyChanged("ClassSizeAvg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsPerTeacher", DbType="Decimal(6,2)")]
		public decimal? StudentsPerTeacher
		{
			get
			{
				return this._StudentsPerTeacher;
			}
			set
			{
				if ((this._StudentsPerTeacher != value))
				{
					this.SendPropertyChanging();
					this._StudentsPerTeacher = value;
					this.SendPropertyChanged("StudentsPerTeacher");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassroomTeachers", DbType="Int")]
		public int? ClassroomTeachers
		{
			get
			{
				return this._ClassroomTeachers;
			}
			set
			{
				if ((this._ClassroomTeachers != value))
				{
					this.SendPropertyChanging();
					this._ClassroomTeachers = value;
					this.SendPropertyChanged("ClassroomTeachers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Administrators", DbType="Int")]
		public int? Administrators
		{
			get
			{
				return this._Administrators;
			}
			set
			{
				if ((this._Administrators != value))
				{
					this.SendPropertyChanging();
					this._Administrators = value;
					this.SendPropertyChanged("Administrators");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertifiedProfessionalStaff", DbType="Int")]
		public int? CertifiedProfessionalStaff
		{
			get
			{
				return this._CertifiedProfessionalStaff;
			}
			set
			{
				if ((this._CertifiedProfessionalStaff != value))
				{
					this.SendPropertyChanging();
					this._CertifiedProfessionalStaff = value;
					this.SendPropertyChanged("CertifiedProfessionalStaff");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvancedDegreedStaff", DbType="Int")]
		public int? AdvancedDegreedStaff
		{
			get
			{
				return this._AdvancedDegreedStaff;
			}
			set
			{
				if ((this._AdvancedDegreedStaff != value))
				{
					this.SendPropertyChanging();
					this._AdvancedDegreedStaff = value;
					this.SendPropertyChanged("AdvancedDegreedStaff");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeachersExperienceAvgYrs", DbType="Decimal(6,2)")]
		public decimal? TeachersExperienceAvgYrs
		{
			get
			{
				return this._TeachersExperienceAvgYrs;
			}
			set
			{
				if ((this._TeachersExperienceAvgYrs != value))
				{
					this.SendPropertyChanging();
					this._TeachersExperienceAvgYrs = value;
					this.SendPropertyChanged("TeachersExperienceAvgYrs");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeachersPerAdmin", DbType="Decimal(6,2)")]
		public decimal? TeachersPerAdmin
		{
			get
			{
				return this._TeachersPerAdmin;
			}
			set
			{
				if ((this._TeachersPerAdmin != value))
				{
					this.SendPropertyChanging();
					this._TeachersPerAdmin = value;
					this.SendPropertyChanged("TeachersPerAdmin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfessionalStaffMinorityPct", DbType="Decimal(6,2)")]
		public decimal? ProfessionalStaffMinorityPct
		{
			get
			{
				return this._ProfessionalStaffMinorityPct;
			}
			set
			{
				if ((this._ProfessionalStaffMinorityPct != value))
				{
					this.SendPropertyChanging();
					this._ProfessionalStaffMinorityPct = value;
					this.SendPropertyChanged("ProfessionalStaffMinorityPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomsWithVideoPct", DbType="Decimal(6,2)")]
		public decimal? RoomsWithVideoPct
		{
			get
			{
				return this._RoomsWithVideoPct;
			}
			set
			{
				if ((this._RoomsWithVideoPct != value))
				{
					this.SendPropertyChanging();
					this._RoomsWithVideoPct = value;
					this.SendPropertyChanged("RoomsWithVideoPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomsWithInternetPct", DbType="Decimal(6,2)")]
		public decimal? RoomsWithInternetPct
		{
			get
			{
				return this._RoomsWithInternetPct;
			}
			set
			{
				if ((this._RoomsWithInternetPct != value))
				{
					this.SendPropertyChanging();
					this._RoomsWithInternetPct = value;
					this.SendPropertyChanged("RoomsWithInternetPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsPerComputer", DbType="Decimal(6,2)")]
		public decimal? StudentsPerComputer
		{
			get
			{
				return this._StudentsPerComputer;
			}
			set
			{
				if ((this._StudentsPerComputer != value))
				{
					this.SendPropertyChanging();
					this._StudentsPerComputer = value;
					this.SendPropertyChanged("StudentsPerComputer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputersWithInternetPct", DbType="Decimal(6,2)")]
		public decimal? ComputersWithInternetPct
		{
			get
			{
				return this._ComputersWithInternetPct;
			}
			set
			{
				if ((this._ComputersWithInternetPct != value))
				{
					this.SendPropertyChanging();
					this._ComputersWithInternetPct = value;
					this.SendPropertyChanged("ComputersWithInternetPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeacherDaysAbsent", DbType="Decimal(6,2)")]
		public decimal? TeacherDaysAbsent
		{
			get
			{
				return this._TeacherDaysAbsent;
			}
			set
			{
				if ((this._TeacherDaysAbsent != value))
				{
					this.SendPropertyChanging();
					this._TeacherDaysAbsent = value;
					this.SendPropertyChanged("TeacherDaysAbsent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertifiedStaffFromPreviousYearPct", DbType="Decimal(6,2)")]
		public decimal? CertifiedStaffFromPreviousYearPct
		{
			get
			{
				return this._CertifiedStaffFromPreviousYearPct;
			}
			set
			{
				if ((this._CertifiedStaffFromPreviousYearPct != value))
				{
					this.SendPropertyChanging();
					this._CertifiedStaffFromPreviousYearPct = value;
					this.SendPropertyChanged("CertifiedStaffFromPreviousYearPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictDaysPerYear", DbType="Int")]
		public int? DistrictDaysPerYear
		{
			get
			{
				return this._DistrictDaysPerYear;
			}
			set
			{
				if ((this._DistrictDaysPerYear != value))
				{
					this.SendPropertyChanging();
					this._DistrictDaysPerYear = value;
					this.SendPropertyChanged("DistrictDaysPerYear");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursInstructionPerDay", DbType="Decimal(6,2)")]
		public decimal? HoursInstructionPerDay
		{
			get
			{
				return this._HoursInstructionPerDay;
			}
			set
			{
				if ((this._HoursInstructionPerDay != value))
				{
					this.SendPropertyChanging();
					this._HoursInstructionPerDay = value;
					this.SendPropertyChanged("HoursInstructionPerDay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassLengthMinutes", DbType="Int")]
		public int? ClassLengthMinutes
		{
			get
			{
				return this._ClassLengthMinutes;
			}
			set
			{
				if ((this._ClassLengthMinutes != value))
				{
					this.SendPropertyChanging();
					this._ClassLengthMinutes = value;
					this.SendPropertyChanged("ClassLengthMinutes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DangerousIncidents", DbType="Int")]
		public int? DangerousIncidents
		{
			get
			{
				return this._DangerousIncidents;
			}
			set
			{
				if ((this._DangerousIncidents != value))
				{
					this.SendPropertyChanging();
					this._DangerousIncidents = value;
					this.SendPropertyChanged("DangerousIncidents");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnualBudget", DbType="Int")]
		public int? AnnualBudget
		{
			get
			{
				return this._AnnualBudget;
			}
			set
			{
				if ((this._AnnualBudget != value))
				{
					this.SendPropertyChanging();
					this._AnnualBudget = value;
					this.SendPropertyChanged("AnnualBudget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maintenanceBacklog", DbType="Int")]
		public int? maintenanceBacklog
		{
			get
			{
				return this._maintenanceBacklog;
			}
			set
			{
				if ((this._maintenanceBacklog != value))
				{
					this.SendPropertyChanging();
					this._maintenanceBacklog = value;
					this.SendPropertyChanged("maintenanceBacklog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialEdExpenditures", DbType="Int")]
		public int? SpecialEdExpenditures
		{
			get
			{
				return this._SpecialEdExpenditures;
			}
			set
			{
				if ((this._SpecialEdExpenditures != value))
				{
					this.SendPropertyChanging();
					this._SpecialEdExpenditures = value;
					this.SendPropertyChanged("SpecialEdExpenditures");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedId", DbType="Int NOT NULL")]
		public int ModifiedId
		{
			get
			{
				return this._ModifiedId;
			}
			set
			{
				if ((this._ModifiedId != value))
				{
					this.SendPropertyChanging();
					this._ModifiedId = value;
					this.SendPropertyChanged("ModifiedId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisabilityStudentsDistrictIsFinanciallyResponsible", DbType="Int")]
		public int? DisabilityStudentsDistrictIsFinanciallyResponsible
		{
			get
			{
				return this._DisabilityStudentsDistrictIsFinanciallyResponsible;
			}
			set
			{
				if ((this._DisabilityStudentsDistrictIsFinanciallyResponsible != value))
				{
					this.SendPropertyChanging();
					this._DisabilityStudentsDistrictIsFinanciallyResponsible = value;
					this.SendPropertyChanged("DisabilityStudentsDistrictIsFinanciallyResponsible");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolEnrollmentAsTownPopulationPct", DbType="Decimal(6,2)")]
		public decimal? SchoolEnrollmentAsTownPopulationPct
		{
			get
			{
				return this._SchoolEnrollmentAsTownPopulationPct;
			}
			set
			{
				if ((this._SchoolEnrollmentAsTownPopulationPct != value))
				{
					this.SendPropertyChanging();
					this._SchoolEnrollmentAsTownPopulationPct = value;
					this.SendPropertyChanged("SchoolEnrollmentAsTownPopulationPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolEnrollmentAsStudentPopulationPct", DbType="Decimal(6,2)")]
		public decimal? SchoolEnrollmentAsStudentPopulationPct
		{
			get
			{
				return this._SchoolEnrollmentAsStudentPopulationPct;
			}
			set
			{
				if ((this._SchoolEnrollmentAsStudentPopulationPct != value))
				{
					this.SendPropertyChanging();
					this._SchoolEnrollmentAsStudentPopulationPct = value;
					this.SendPropertyChanged("SchoolEnrollmentAsStudentPopulationPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultsWithoutHSDiplomasPct", DbType="Decimal(6,2)")]
		public decimal? AdultsWithoutHSDiplomasPct
		{
			get
			{
				return this._AdultsWithoutHSDiplomasPct;
			}
			set
			{
				if ((this._AdultsWithoutHSDiplomasPct != value))
				{
					this.SendPropertyChanging();
					this._AdultsWithoutHSDiplomasPct = value;
					this.SendPropertyChanged("AdultsWithoutHSDiplomasPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberPrivateSchools", DbType="Int")]
		public int? NumberPrivateSchools
		{
			get
			{
				return this._NumberPrivateSchools;
			}
			set
			{
				if ((this._NumberPrivateSchools != value))
				{
					this.SendPropertyChanging();
					this._NumberPrivateSchools = value;
					this.SendPropertyChanged("NumberPrivateSchools");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Population", DbType="Int")]
		public int? Population
		{
			get
			{
				return this._Population;
			}
			set
			{
				if ((this._Population != value))
				{
					this.SendPropertyChanging();
					this._Population = value;
					this.SendPropertyChanged("Population");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedianHouseholdIncome", DbType="Int")]
		public int? MedianHouseholdIncome
		{
			get
			{
				return this._MedianHouseholdIncome;
			}
			set
			{
				if ((this._MedianHouseholdIncome != value))
				{
					this.SendPropertyChanging();
					this._MedianHouseholdIncome = value;
					this.SendPropertyChanged("MedianHouseholdIncome");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FamiliesInPoverty", DbType="Int")]
		public int? FamiliesInPoverty
		{
			get
			{
				return this._FamiliesInPoverty;
			}
			set
			{
				if ((this._FamiliesInPoverty != value))
				{
					this.SendPropertyChanging();
					this._FamiliesInPoverty = value;
					this.SendPropertyChanged("FamiliesInPoverty");
				}
			}
		}
		
        /// <summary>
        /// M:1
        /// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_District_t_DistrictProfile", Storage="_District", ThisKey="DistrictId", OtherKey="Id", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public District District
		{
			get
			{
				return this._District.Entity;
			}
			set
			{
				District previousValue = this._District.Entity;
				if (((previousValue != value) 
							|| (this._District.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._District.Entity = null;
						previousValue.DistrictProfiles.Remove(this);
					}
					this._District.Entity = value;
					if ((value != null))
					{
						value.DistrictProfiles.Add(this);
						this._DistrictId = value.Id;
					}
					else
					{
						this._DistrictId = default(int);
					}
					this.SendPropertyChanged("District");
				}
			}
		}
        #endregion

        #region Events

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
        #endregion

	}
}
#pragma warning restore 1591
