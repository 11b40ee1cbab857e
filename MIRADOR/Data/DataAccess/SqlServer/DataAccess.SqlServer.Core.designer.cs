namespace MIRADOR.Data.DataAccess.SqlServer
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[Table(Name="dbo.t_DistrictProfile")]
	public class DistrictProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private int _Id;

		private int _DistrictId;

		private System.Nullable<int> _SchoolYearId;

		private System.Nullable<int> _students;

		private System.Nullable<int> _studentsperformingGradeLvl;

		private System.Nullable<int> _studentsperformingAboveGradeLvl;

		private System.Nullable<int> _studentsperformingBelowGradeLvl;

		private System.Nullable<int> _studentsKeptBack;

		private System.Nullable<int> _studentsSuspended;

		private System.Nullable<int> _studentsExpelled;

		private System.Nullable<int> _StudentsReturningAttendedPreviousYear;

		private System.Nullable<int> _StudentsGraduated;

		private System.Nullable<int> _StudentsReducedPriceMeal;

		private System.Nullable<int> _PromotedToNextGrade;

		private System.Nullable<int> _studentsTransferredOut;

		private System.Nullable<int> _studentsTransferredIn;

		private System.Nullable<int> _EnglishLanguageLearners;

		private System.Nullable<int> _StudentsEIP;

		private System.Nullable<int> _StudentsSpecialEd;

		private System.Nullable<int> _StudentWhite;

		private System.Nullable<int> _StudentsBlack;

		private System.Nullable<int> _StudentAsian;

		private System.Nullable<int> _StudentHispanic;

		private System.Nullable<int> _StudentMinorityOther;

		private System.Nullable<int> _StudentsWithGangAffiliations;

		private System.Nullable<int> _ClassSizeAvg;

		private System.Nullable<decimal> _StudentsPerTeacher;

		private System.Nullable<int> _ClassroomTeachers;

		private System.Nullable<int> _Administrators;

		private System.Nullable<int> _CertifiedProfessionalStaff;

		private System.Nullable<int> _AdvancedDegreedStaff;

		private System.Nullable<decimal> _TeachersExperienceAvgYrs;

		private System.Nullable<decimal> _TeachersPerAdmin;

		private System.Nullable<decimal> _ProfessionalStaffMinorityPct;

		private System.Nullable<decimal> _RoomsWithVideoPct;

		private System.Nullable<decimal> _RoomsWithInternetPct;

		private System.Nullable<decimal> _StudentsPerComputer;

		private System.Nullable<decimal> _ComputersWithInternetPct;

		private System.Nullable<decimal> _TeacherDaysAbsent;

		private System.Nullable<decimal> _CertifiedStaffFromPreviousYearPct;

		private System.Nullable<int> _DistrictDaysPerYear;

		private System.Nullable<decimal> _HoursInstructionPerDay;

		private System.Nullable<int> _ClassLengthMinutes;

		private System.Nullable<int> _DangerousIncidents;

		private System.Nullable<int> _AnnualBudget;

		private System.Nullable<int> _maintenanceBacklog;

		private System.Nullable<int> _SpecialEdExpenditures;

		private System.DateTime _ModifiedDate;

		private int _ModifiedId;

		private System.Nullable<int> _DisabilityStudentsDistrictIsFinanciallyResponsible;

		private System.Nullable<decimal> _SchoolEnrollmentAsTownPopulationPct;

		private System.Nullable<decimal> _SchoolEnrollmentAsStudentPopulationPct;

		private System.Nullable<decimal> _AdultsWithoutHSDiplomasPct;

		private System.Nullable<int> _NumberPrivateSchools;

		private System.Nullable<int> _Population;

		private System.Nullable<int> _MedianHouseholdIncome;

		private System.Nullable<int> _FamiliesInPoverty;

		private EntityRef<District> _District;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public DistrictProfile()
		{
			this._District = default(EntityRef<District>);
		}

		[Column(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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

		[Column(Storage="_DistrictId", DbType="Int NOT NULL")]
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

		[Column(Storage="_SchoolYearId", DbType="Int")]
		public System.Nullable<int> SchoolYearId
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

		[Column(Storage="_students", DbType="Int")]
		public System.Nullable<int> students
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

		[Column(Storage="_studentsperformingGradeLvl", DbType="Int")]
		public System.Nullable<int> studentsperformingGradeLvl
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

		[Column(Storage="_studentsperformingAboveGradeLvl", DbType="Int")]
		public System.Nullable<int> studentsperformingAboveGradeLvl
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

		[Column(Storage="_studentsperformingBelowGradeLvl", DbType="Int")]
		public System.Nullable<int> studentsperformingBelowGradeLvl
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

		[Column(Storage="_studentsKeptBack", DbType="Int")]
		public System.Nullable<int> studentsKeptBack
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

		[Column(Storage="_studentsSuspended", DbType="Int")]
		public System.Nullable<int> studentsSuspended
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

		[Column(Storage="_studentsExpelled", DbType="Int")]
		public System.Nullable<int> studentsExpelled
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

		[Column(Storage="_StudentsReturningAttendedPreviousYear", DbType="Int")]
		public System.Nullable<int> StudentsReturningAttendedPreviousYear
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

		[Column(Storage="_StudentsGraduated", DbType="Int")]
		public System.Nullable<int> StudentsGraduated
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

		[Column(Storage="_StudentsReducedPriceMeal", DbType="Int")]
		public System.Nullable<int> StudentsReducedPriceMeal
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

		[Column(Storage="_PromotedToNextGrade", DbType="Int")]
		public System.Nullable<int> PromotedToNextGrade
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

		[Column(Storage="_studentsTransferredOut", DbType="Int")]
		public System.Nullable<int> studentsTransferredOut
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

		[Column(Storage="_studentsTransferredIn", DbType="Int")]
		public System.Nullable<int> studentsTransferredIn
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

		[Column(Storage="_EnglishLanguageLearners", DbType="Int")]
		public System.Nullable<int> EnglishLanguageLearners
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

		[Column(Storage="_StudentsEIP", DbType="Int")]
		public System.Nullable<int> StudentsEIP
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

		[Column(Storage="_StudentsSpecialEd", DbType="Int")]
		public System.Nullable<int> StudentsSpecialEd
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

		[Column(Storage="_StudentWhite", DbType="Int")]
		public System.Nullable<int> StudentWhite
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

		[Column(Storage="_StudentsBlack", DbType="Int")]
		public System.Nullable<int> StudentsBlack
		{
			get
			{
				return this._StudentsBlack;
			}
			set
			{
				if ((this._StudentsBlack != value))
				{
					this.SendPropertyChanging();
					this._StudentsBlack = value;
					this.SendPropertyChanged("StudentsBlack");
				}
			}
		}

		[Column(Storage="_StudentAsian", DbType="Int")]
		public System.Nullable<int> StudentAsian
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

		[Column(Storage="_StudentHispanic", DbType="Int")]
		public System.Nullable<int> StudentHispanic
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

		[Column(Storage="_StudentMinorityOther", DbType="Int")]
		public System.Nullable<int> StudentMinorityOther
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

		[Column(Storage="_StudentsWithGangAffiliations", DbType="Int")]
		public System.Nullable<int> StudentsWithGangAffiliations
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

		[Column(Storage="_ClassSizeAvg", DbType="Int")]
		public System.Nullable<int> ClassSizeAvg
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

		[Column(Storage="_StudentsPerTeacher", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentsPerTeacher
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

		[Column(Storage="_ClassroomTeachers", DbType="Int")]
		public System.Nullable<int> ClassroomTeachers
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

		[Column(Storage="_Administrators", DbType="Int")]
		public System.Nullable<int> Administrators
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

		[Column(Storage="_CertifiedProfessionalStaff", DbType="Int")]
		public System.Nullable<int> CertifiedProfessionalStaff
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

		[Column(Storage="_AdvancedDegreedStaff", DbType="Int")]
		public System.Nullable<int> AdvancedDegreedStaff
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

		[Column(Storage="_TeachersExperienceAvgYrs", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> TeachersExperienceAvgYrs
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

		[Column(Storage="_TeachersPerAdmin", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> TeachersPerAdmin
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

		[Column(Storage="_ProfessionalStaffMinorityPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> ProfessionalStaffMinorityPct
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

		[Column(Storage="_RoomsWithVideoPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> RoomsWithVideoPct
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

		[Column(Storage="_RoomsWithInternetPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> RoomsWithInternetPct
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

		[Column(Storage="_StudentsPerComputer", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentsPerComputer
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

		[Column(Storage="_ComputersWithInternetPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> ComputersWithInternetPct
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

		[Column(Storage="_TeacherDaysAbsent", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> TeacherDaysAbsent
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

		[Column(Storage="_CertifiedStaffFromPreviousYearPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> CertifiedStaffFromPreviousYearPct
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

		[Column(Storage="_DistrictDaysPerYear", DbType="Int")]
		public System.Nullable<int> DistrictDaysPerYear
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

		[Column(Storage="_HoursInstructionPerDay", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> HoursInstructionPerDay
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

		[Column(Storage="_ClassLengthMinutes", DbType="Int")]
		public System.Nullable<int> ClassLengthMinutes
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

		[Column(Storage="_DangerousIncidents", DbType="Int")]
		public System.Nullable<int> DangerousIncidents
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

		[Column(Storage="_AnnualBudget", DbType="Int")]
		public System.Nullable<int> AnnualBudget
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

		[Column(Storage="_maintenanceBacklog", DbType="Int")]
		public System.Nullable<int> maintenanceBacklog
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

		[Column(Storage="_SpecialEdExpenditures", DbType="Int")]
		public System.Nullable<int> SpecialEdExpenditures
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

		[Column(Storage="_ModifiedDate", DbType="SmallDateTime NOT NULL")]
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

		[Column(Storage="_ModifiedId", DbType="Int NOT NULL")]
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

		[Column(Storage="_DisabilityStudentsDistrictIsFinanciallyResponsible", DbType="Int")]
		public System.Nullable<int> DisabilityStudentsDistrictIsFinanciallyResponsible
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

		[Column(Storage="_SchoolEnrollmentAsTownPopulationPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> SchoolEnrollmentAsTownPopulationPct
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

		[Column(Storage="_SchoolEnrollmentAsStudentPopulationPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> SchoolEnrollmentAsStudentPopulationPct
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

		[Column(Storage="_AdultsWithoutHSDiplomasPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> AdultsWithoutHSDiplomasPct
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

		[Column(Storage="_NumberPrivateSchools", DbType="Int")]
		public System.Nullable<int> NumberPrivateSchools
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

		[Column(Storage="_Population", DbType="Int")]
		public System.Nullable<int> Population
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

		[Column(Storage="_MedianHouseholdIncome", DbType="Int")]
		public System.Nullable<int> MedianHouseholdIncome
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

		[Column(Storage="_FamiliesInPoverty", DbType="Int")]
		public System.Nullable<int> FamiliesInPoverty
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

		[Association(Name="District_DistrictProfile", Storage="_District", ThisKey="DistrictId", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
	}
}
