#pragma warning disable 1591
namespace MIRADOR.Data.SqlRepository
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SchoolProfile")]
	public partial class SchoolProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		private int _SchoolId;
		private int _SchoolYearId;
		private int _GradeLowestOfferedId;
		private int _GradeHighestOfferedId;
		private int _StudentsMale;
		private int _StudentsFemale;
		private System.Nullable<int> _StudentsPerformingGradeLvl;
		private System.Nullable<int> _StudentsPerformingAboveGradeLvl;
		private System.Nullable<int> _StudentsPerformingBelowGradeLvl;
		private System.Nullable<int> _StudentsKeptBack;
		private System.Nullable<int> _StudentsSuspended;
		private System.Nullable<int> _StudentsExpelled;
		private System.Nullable<int> _StudentsReducedPriceMeal;
		private System.Nullable<int> _PromotedToNextGrade;
		private System.Nullable<int> _StudentsGraduated;
		private System.Nullable<int> _StudentsTransferredOut;
		private System.Nullable<int> _StudentsTransferredIn;
		private System.Nullable<int> _EnglishLanguageLearners;
		private System.Nullable<int> _LanguageOtherThanEnglishSpokenInHome;
		private System.Nullable<int> _StudentsEIP;
		private System.Nullable<int> _StudentsSpecialEd;
		private System.Nullable<int> _StudentsWhite;
		private System.Nullable<int> _StudentsBlack;
		private System.Nullable<int> _StudentsAsian;
		private System.Nullable<int> _StudentsHispanic;
		private System.Nullable<int> _StudentsMinorityOther;
		private System.Nullable<int> _StudentsReturningAttendedPreviousYear;
		private System.Nullable<int> _StudentsWithGangAffiliations;
		private System.Nullable<int> _ClassSizeAvg;
		private System.Nullable<int> _ClassroomTeachers;
		private System.Nullable<int> _Administrators;
		private System.Nullable<int> _CertifiedProfessionalStaff;
		private System.Nullable<int> _AdvancedDegreedStaff;
		private System.Nullable<decimal> _TeachersExperienceAvgYrs;
		private System.Nullable<decimal> _StudentsPerTeacher;
		private System.Nullable<decimal> _TeachersPerAdmin;
		private int _ProfessionalStaffMinority;
		private int _Classrooms;
		private int _RoomsWithVideo;
		private int _RoomsWithInternet;
		private System.Nullable<decimal> _StudentsPerComputer;
		private int _ComputersWithInternet;
		private System.Nullable<decimal> _TeacherDaysAbsent;
		private System.Nullable<int> _CertifiedStaffFromPreviousYear;
		private System.Nullable<int> _SchoolDaysPerYear;
		private System.Nullable<decimal> _HoursInstructionPerDay;
		private System.Nullable<int> _ClassLengthMinutes;
		private System.Nullable<int> _DangerousIncidents;
		private System.Nullable<int> _AnnualBudget;
		private System.Nullable<int> _MaintenanceBacklog;
		private System.Nullable<int> _SpecialEdExpenditures;
		private System.Nullable<decimal> _SchoolEnrollmentAsTownPopulationPct;
		private System.Nullable<decimal> _SchoolEnrollmentAsStudentPopulationPct;
		private System.Nullable<decimal> _AdultsWithoutHSDiplomasPct;
		private System.Nullable<int> _MedianHouseholdIncome;
		private System.Nullable<int> _FamiliesInPoverty;
		private System.Nullable<int> _CommunityId;
		private System.DateTime _ModifiedDate;
		private string _ModifiedBy;
		
		private EntityRef<School> _School;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(ChangeAction action);
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnSchoolIdChanging(int value);
    partial void OnSchoolIdChanged();
    partial void OnSchoolYearIdChanging(int value);
    partial void OnSchoolYearIdChanged();
    partial void OnGradeLowestOfferedIdChanging(int value);
    partial void OnGradeLowestOfferedIdChanged();
    partial void OnGradeHighestOfferedIdChanging(int value);
    partial void OnGradeHighestOfferedIdChanged();
    partial void OnStudentsMaleChanging(int value);
    partial void OnStudentsMaleChanged();
    partial void OnStudentsFemaleChanging(int value);
    partial void OnStudentsFemaleChanged();
    partial void OnStudentsPerformingGradeLvlChanging(System.Nullable<int> value);
    partial void OnStudentsPerformingGradeLvlChanged();
    partial void OnStudentsPerformingAboveGradeLvlChanging(System.Nullable<int> value);
    partial void OnStudentsPerformingAboveGradeLvlChanged();
    partial void OnStudentsPerformingBelowGradeLvlChanging(System.Nullable<int> value);
    partial void OnStudentsPerformingBelowGradeLvlChanged();
    partial void OnStudentsKeptBackChanging(System.Nullable<int> value);
    partial void OnStudentsKeptBackChanged();
    partial void OnStudentsSuspendedChanging(System.Nullable<int> value);
    partial void OnStudentsSuspendedChanged();
    partial void OnStudentsExpelledChanging(System.Nullable<int> value);
    partial void OnStudentsExpelledChanged();
    partial void OnStudentsReducedPriceMealChanging(System.Nullable<int> value);
    partial void OnStudentsReducedPriceMealChanged();
    partial void OnPromotedToNextGradeChanging(System.Nullable<int> value);
    partial void OnPromotedToNextGradeChanged();
    partial void OnStudentsGraduatedChanging(System.Nullable<int> value);
    partial void OnStudentsGraduatedChanged();
    partial void OnStudentsTransferredOutChanging(System.Nullable<int> value);
    partial void OnStudentsTransferredOutChanged();
    partial void OnStudentsTransferredInChanging(System.Nullable<int> value);
    partial void OnStudentsTransferredInChanged();
    partial void OnEnglishLanguageLearnersChanging(System.Nullable<int> value);
    partial void OnEnglishLanguageLearnersChanged();
    partial void OnLanguageOtherThanEnglishSpokenInHomeChanging(System.Nullable<int> value);
    partial void OnLanguageOtherThanEnglishSpokenInHomeChanged();
    partial void OnStudentsEIPChanging(System.Nullable<int> value);
    partial void OnStudentsEIPChanged();
    partial void OnStudentsSpecialEdChanging(System.Nullable<int> value);
    partial void OnStudentsSpecialEdChanged();
    partial void OnStudentsWhiteChanging(System.Nullable<int> value);
    partial void OnStudentsWhiteChanged();
    partial void OnStudentsBlackChanging(System.Nullable<int> value);
    partial void OnStudentsBlackChanged();
    partial void OnStudentsAsianChanging(System.Nullable<int> value);
    partial void OnStudentsAsianChanged();
    partial void OnStudentsHispanicChanging(System.Nullable<int> value);
    partial void OnStudentsHispanicChanged();
    partial void OnStudentsMinorityOtherChanging(System.Nullable<int> value);
    partial void OnStudentsMinorityOtherChanged();
    partial void OnStudentsReturningAttendedPreviousYearChanging(System.Nullable<int> value);
    partial void OnStudentsReturningAttendedPreviousYearChanged();
    partial void OnStudentsWithGangAffiliationsChanging(System.Nullable<int> value);
    partial void OnStudentsWithGangAffiliationsChanged();
    partial void OnClassSizeAvgChanging(System.Nullable<int> value);
    partial void OnClassSizeAvgChanged();
    partial void OnClassroomTeachersChanging(System.Nullable<int> value);
    partial void OnClassroomTeachersChanged();
    partial void OnAdministratorsChanging(System.Nullable<int> value);
    partial void OnAdministratorsChanged();
    partial void OnCertifiedProfessionalStaffChanging(System.Nullable<int> value);
    partial void OnCertifiedProfessionalStaffChanged();
    partial void OnAdvancedDegreedStaffChanging(System.Nullable<int> value);
    partial void OnAdvancedDegreedStaffChanged();
    partial void OnTeachersExperienceAvgYrsChanging(System.Nullable<decimal> value);
    partial void OnTeachersExperienceAvgYrsChanged();
    partial void OnStudentsPerTeacherChanging(System.Nullable<decimal> value);
    partial void OnStudentsPerTeacherChanged();
    partial void OnTeachersPerAdminChanging(System.Nullable<decimal> value);
    partial void OnTeachersPerAdminChanged();
    partial void OnProfessionalStaffMinorityChanging(int value);
    partial void OnProfessionalStaffMinorityChanged();
    partial void OnClassroomsChanging(int value);
    partial void OnClassroomsChanged();
    partial void OnRoomsWithVideoChanging(int value);
    partial void OnRoomsWithVideoChanged();
    partial void OnRoomsWithInternetChanging(int value);
    partial void OnRoomsWithInternetChanged();
    partial void OnStudentsPerComputerChanging(System.Nullable<decimal> value);
    partial void OnStudentsPerComputerChanged();
    partial void OnComputersWithInternetChanging(int value);
    partial void OnComputersWithInternetChanged();
    partial void OnTeacherDaysAbsentChanging(System.Nullable<decimal> value);
    partial void OnTeacherDaysAbsentChanged();
    partial void OnCertifiedStaffFromPreviousYearChanging(System.Nullable<int> value);
    partial void OnCertifiedStaffFromPreviousYearChanged();
    partial void OnSchoolDaysPerYearChanging(System.Nullable<int> value);
    partial void OnSchoolDaysPerYearChanged();
    partial void OnHoursInstructionPerDayChanging(System.Nullable<decimal> value);
    partial void OnHoursInstructionPerDayChanged();
    partial void OnClassLengthMinutesChanging(System.Nullable<int> value);
    partial void OnClassLengthMinutesChanged();
    partial void OnDangerousIncidentsChanging(System.Nullable<int> value);
    partial void OnDangerousIncidentsChanged();
    partial void OnAnnualBudgetChanging(System.Nullable<int> value);
    partial void OnAnnualBudgetChanged();
    partial void OnMaintenanceBacklogChanging(System.Nullable<int> value);
    partial void OnMaintenanceBacklogChanged();
    partial void OnSpecialEdExpendituresChanging(System.Nullable<int> value);
    partial void OnSpecialEdExpendituresChanged();
    partial void OnSchoolEnrollmentAsTownPopulationPctChanging(System.Nullable<decimal> value);
    partial void OnSchoolEnrollmentAsTownPopulationPctChanged();
    partial void OnSchoolEnrollmentAsStudentPopulationPctChanging(System.Nullable<decimal> value);
    partial void OnSchoolEnrollmentAsStudentPopulationPctChanged();
    partial void OnAdultsWithoutHSDiplomasPctChanging(System.Nullable<decimal> value);
    partial void OnAdultsWithoutHSDiplomasPctChanged();
    partial void OnMedianHouseholdIncomeChanging(System.Nullable<int> value);
    partial void OnMedianHouseholdIncomeChanged();
    partial void OnFamiliesInPovertyChanging(System.Nullable<int> value);
    partial void OnFamiliesInPovertyChanged();
    partial void OnCommunityIdChanging(System.Nullable<int> value);
    partial void OnCommunityIdChanged();
    partial void OnModifiedDateChanging(System.DateTime value);
    partial void OnModifiedDateChanged();
    partial void OnModifiedByChanging(string value);
    partial void OnModifiedByChanged();
    #endregion
		
		public SchoolProfile()
		{
			this._School = default(EntityRef<School>);
			OnCreated();
		}
		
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
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolId", DbType="Int NOT NULL")]
		public int SchoolId
		{
			get
			{
				return this._SchoolId;
			}
			set
			{
				if ((this._SchoolId != value))
				{
					if (this._School.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnSchoolIdChanging(value);
					this.SendPropertyChanging();
					this._SchoolId = value;
					this.SendPropertyChanged("SchoolId");
					this.OnSchoolIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolYearId", DbType="Int NOT NULL")]
		public int SchoolYearId
		{
			get
			{
				return this._SchoolYearId;
			}
			set
			{
				if ((this._SchoolYearId != value))
				{
					this.OnSchoolYearIdChanging(value);
					this.SendPropertyChanging();
					this._SchoolYearId = value;
					this.SendPropertyChanged("SchoolYearId");
					this.OnSchoolYearIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradeLowestOfferedId", DbType="Int NOT NULL")]
		public int GradeLowestOfferedId
		{
			get
			{
				return this._GradeLowestOfferedId;
			}
			set
			{
				if ((this._GradeLowestOfferedId != value))
				{
					this.OnGradeLowestOfferedIdChanging(value);
					this.SendPropertyChanging();
					this._GradeLowestOfferedId = value;
					this.SendPropertyChanged("GradeLowestOfferedId");
					this.OnGradeLowestOfferedIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradeHighestOfferedId", DbType="Int NOT NULL")]
		public int GradeHighestOfferedId
		{
			get
			{
				return this._GradeHighestOfferedId;
			}
			set
			{
				if ((this._GradeHighestOfferedId != value))
				{
					this.OnGradeHighestOfferedIdChanging(value);
					this.SendPropertyChanging();
					this._GradeHighestOfferedId = value;
					this.SendPropertyChanged("GradeHighestOfferedId");
					this.OnGradeHighestOfferedIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsMale", DbType="Int NOT NULL")]
		public int StudentsMale
		{
			get
			{
				return this._StudentsMale;
			}
			set
			{
				if ((this._StudentsMale != value))
				{
					this.OnStudentsMaleChanging(value);
					this.SendPropertyChanging();
					this._StudentsMale = value;
					this.SendPropertyChanged("StudentsMale");
					this.OnStudentsMaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsFemale", DbType="Int NOT NULL")]
		public int StudentsFemale
		{
			get
			{
				return this._StudentsFemale;
			}
			set
			{
				if ((this._StudentsFemale != value))
				{
					this.OnStudentsFemaleChanging(value);
					this.SendPropertyChanging();
					this._StudentsFemale = value;
					this.SendPropertyChanged("StudentsFemale");
					this.OnStudentsFemaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsPerformingGradeLvl", DbType="Int")]
		public System.Nullable<int> StudentsPerformingGradeLvl
		{
			get
			{
				return this._StudentsPerformingGradeLvl;
			}
			set
			{
				if ((this._StudentsPerformingGradeLvl != value))
				{
					this.OnStudentsPerformingGradeLvlChanging(value);
					this.SendPropertyChanging();
					this._StudentsPerformingGradeLvl = value;
					this.SendPropertyChanged("StudentsPerformingGradeLvl");
					this.OnStudentsPerformingGradeLvlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsPerformingAboveGradeLvl", DbType="Int")]
		public System.Nullable<int> StudentsPerformingAboveGradeLvl
		{
			get
			{
				return this._StudentsPerformingAboveGradeLvl;
			}
			set
			{
				if ((this._StudentsPerformingAboveGradeLvl != value))
				{
					this.OnStudentsPerformingAboveGradeLvlChanging(value);
					this.SendPropertyChanging();
					this._StudentsPerformingAboveGradeLvl = value;
					this.SendPropertyChanged("StudentsPerformingAboveGradeLvl");
					this.OnStudentsPerformingAboveGradeLvlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsPerformingBelowGradeLvl", DbType="Int")]
		public System.Nullable<int> StudentsPerformingBelowGradeLvl
		{
			get
			{
				return this._StudentsPerformingBelowGradeLvl;
			}
			set
			{
				if ((this._StudentsPerformingBelowGradeLvl != value))
				{
					this.OnStudentsPerformingBelowGradeLvlChanging(value);
					this.SendPropertyChanging();
					this._StudentsPerformingBelowGradeLvl = value;
					this.SendPropertyChanged("StudentsPerformingBelowGradeLvl");
					this.OnStudentsPerformingBelowGradeLvlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsKeptBack", DbType="Int")]
		public System.Nullable<int> StudentsKeptBack
		{
			get
			{
				return this._StudentsKeptBack;
			}
			set
			{
				if ((this._StudentsKeptBack != value))
				{
					this.OnStudentsKeptBackChanging(value);
					this.SendPropertyChanging();
					this._StudentsKeptBack = value;
					this.SendPropertyChanged("StudentsKeptBack");
					this.OnStudentsKeptBackChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsSuspended", DbType="Int")]
		public System.Nullable<int> StudentsSuspended
		{
			get
			{
				return this._StudentsSuspended;
			}
			set
			{
				if ((this._StudentsSuspended != value))
				{
					this.OnStudentsSuspendedChanging(value);
					this.SendPropertyChanging();
					this._StudentsSuspended = value;
					this.SendPropertyChanged("StudentsSuspended");
					this.OnStudentsSuspendedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsExpelled", DbType="Int")]
		public System.Nullable<int> StudentsExpelled
		{
			get
			{
				return this._StudentsExpelled;
			}
			set
			{
				if ((this._StudentsExpelled != value))
				{
					this.OnStudentsExpelledChanging(value);
					this.SendPropertyChanging();
					this._StudentsExpelled = value;
					this.SendPropertyChanged("StudentsExpelled");
					this.OnStudentsExpelledChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsReducedPriceMeal", DbType="Int")]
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
					this.OnStudentsReducedPriceMealChanging(value);
					this.SendPropertyChanging();
					this._StudentsReducedPriceMeal = value;
					this.SendPropertyChanged("StudentsReducedPriceMeal");
					this.OnStudentsReducedPriceMealChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PromotedToNextGrade", DbType="Int")]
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
					this.OnPromotedToNextGradeChanging(value);
					this.SendPropertyChanging();
					this._PromotedToNextGrade = value;
					this.SendPropertyChanged("PromotedToNextGrade");
					this.OnPromotedToNextGradeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsGraduated", DbType="Int")]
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
					this.OnStudentsGraduatedChanging(value);
					this.SendPropertyChanging();
					this._StudentsGraduated = value;
					this.SendPropertyChanged("StudentsGraduated");
					this.OnStudentsGraduatedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsTransferredOut", DbType="Int")]
		public System.Nullable<int> StudentsTransferredOut
		{
			get
			{
				return this._StudentsTransferredOut;
			}
			set
			{
				if ((this._StudentsTransferredOut != value))
				{
					this.OnStudentsTransferredOutChanging(value);
					this.SendPropertyChanging();
					this._StudentsTransferredOut = value;
					this.SendPropertyChanged("StudentsTransferredOut");
					this.OnStudentsTransferredOutChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsTransferredIn", DbType="Int")]
		public System.Nullable<int> StudentsTransferredIn
		{
			get
			{
				return this._StudentsTransferredIn;
			}
			set
			{
				if ((this._StudentsTransferredIn != value))
				{
					this.OnStudentsTransferredInChanging(value);
					this.SendPropertyChanging();
					this._StudentsTransferredIn = value;
					this.SendPropertyChanged("StudentsTransferredIn");
					this.OnStudentsTransferredInChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnglishLanguageLearners", DbType="Int")]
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
					this.OnEnglishLanguageLearnersChanging(value);
					this.SendPropertyChanging();
					this._EnglishLanguageLearners = value;
					this.SendPropertyChanged("EnglishLanguageLearners");
					this.OnEnglishLanguageLearnersChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LanguageOtherThanEnglishSpokenInHome", DbType="Int")]
		public System.Nullable<int> LanguageOtherThanEnglishSpokenInHome
		{
			get
			{
				return this._LanguageOtherThanEnglishSpokenInHome;
			}
			set
			{
				if ((this._LanguageOtherThanEnglishSpokenInHome != value))
				{
					this.OnLanguageOtherThanEnglishSpokenInHomeChanging(value);
					this.SendPropertyChanging();
					this._LanguageOtherThanEnglishSpokenInHome = value;
					this.SendPropertyChanged("LanguageOtherThanEnglishSpokenInHome");
					this.OnLanguageOtherThanEnglishSpokenInHomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsEIP", DbType="Int")]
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
					this.OnStudentsEIPChanging(value);
					this.SendPropertyChanging();
					this._StudentsEIP = value;
					this.SendPropertyChanged("StudentsEIP");
					this.OnStudentsEIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsSpecialEd", DbType="Int")]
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
					this.OnStudentsSpecialEdChanging(value);
					this.SendPropertyChanging();
					this._StudentsSpecialEd = value;
					this.SendPropertyChanged("StudentsSpecialEd");
					this.OnStudentsSpecialEdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsWhite", DbType="Int")]
		public System.Nullable<int> StudentsWhite
		{
			get
			{
				return this._StudentsWhite;
			}
			set
			{
				if ((this._StudentsWhite != value))
				{
					this.OnStudentsWhiteChanging(value);
					this.SendPropertyChanging();
					this._StudentsWhite = value;
					this.SendPropertyChanged("StudentsWhite");
					this.OnStudentsWhiteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsBlack", DbType="Int")]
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
					this.OnStudentsBlackChanging(value);
					this.SendPropertyChanging();
					this._StudentsBlack = value;
					this.SendPropertyChanged("StudentsBlack");
					this.OnStudentsBlackChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsAsian", DbType="Int")]
		public System.Nullable<int> StudentsAsian
		{
			get
			{
				return this._StudentsAsian;
			}
			set
			{
				if ((this._StudentsAsian != value))
				{
					this.OnStudentsAsianChanging(value);
					this.SendPropertyChanging();
					this._StudentsAsian = value;
					this.SendPropertyChanged("StudentsAsian");
					this.OnStudentsAsianChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsHispanic", DbType="Int")]
		public System.Nullable<int> StudentsHispanic
		{
			get
			{
				return this._StudentsHispanic;
			}
			set
			{
				if ((this._StudentsHispanic != value))
				{
					this.OnStudentsHispanicChanging(value);
					this.SendPropertyChanging();
					this._StudentsHispanic = value;
					this.SendPropertyChanged("StudentsHispanic");
					this.OnStudentsHispanicChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsMinorityOther", DbType="Int")]
		public System.Nullable<int> StudentsMinorityOther
		{
			get
			{
				return this._StudentsMinorityOther;
			}
			set
			{
				if ((this._StudentsMinorityOther != value))
				{
					this.OnStudentsMinorityOtherChanging(value);
					this.SendPropertyChanging();
					this._StudentsMinorityOther = value;
					this.SendPropertyChanged("StudentsMinorityOther");
					this.OnStudentsMinorityOtherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsReturningAttendedPreviousYear", DbType="Int")]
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
					this.OnStudentsReturningAttendedPreviousYearChanging(value);
					this.SendPropertyChanging();
					this._StudentsReturningAttendedPreviousYear = value;
					this.SendPropertyChanged("StudentsReturningAttendedPreviousYear");
					this.OnStudentsReturningAttendedPreviousYearChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsWithGangAffiliations", DbType="Int")]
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
					this.OnStudentsWithGangAffiliationsChanging(value);
					this.SendPropertyChanging();
					this._StudentsWithGangAffiliations = value;
					this.SendPropertyChanged("StudentsWithGangAffiliations");
					this.OnStudentsWithGangAffiliationsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassSizeAvg", DbType="Int")]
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
					this.OnClassSizeAvgChanging(value);
					this.SendPropertyChanging();
					this._ClassSizeAvg = value;
					this.SendPropertyChanged("ClassSizeAvg");
					this.OnClassSizeAvgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassroomTeachers", DbType="Int")]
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
					this.OnClassroomTeachersChanging(value);
					this.SendPropertyChanging();
					this._ClassroomTeachers = value;
					this.SendPropertyChanged("ClassroomTeachers");
					this.OnClassroomTeachersChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Administrators", DbType="Int")]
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
					this.OnAdministratorsChanging(value);
					this.SendPropertyChanging();
					this._Administrators = value;
					this.SendPropertyChanged("Administrators");
					this.OnAdministratorsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertifiedProfessionalStaff", DbType="Int")]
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
					this.OnCertifiedProfessionalStaffChanging(value);
					this.SendPropertyChanging();
					this._CertifiedProfessionalStaff = value;
					this.SendPropertyChanged("CertifiedProfessionalStaff");
					this.OnCertifiedProfessionalStaffChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvancedDegreedStaff", DbType="Int")]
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
					this.OnAdvancedDegreedStaffChanging(value);
					this.SendPropertyChanging();
					this._AdvancedDegreedStaff = value;
					this.SendPropertyChanged("AdvancedDegreedStaff");
					this.OnAdvancedDegreedStaffChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeachersExperienceAvgYrs", DbType="Decimal(6,2)")]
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
					this.OnTeachersExperienceAvgYrsChanging(value);
					this.SendPropertyChanging();
					this._TeachersExperienceAvgYrs = value;
					this.SendPropertyChanged("TeachersExperienceAvgYrs");
					this.OnTeachersExperienceAvgYrsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsPerTeacher", DbType="Decimal(6,2)")]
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
					this.OnStudentsPerTeacherChanging(value);
					this.SendPropertyChanging();
					this._StudentsPerTeacher = value;
					this.SendPropertyChanged("StudentsPerTeacher");
					this.OnStudentsPerTeacherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeachersPerAdmin", DbType="Decimal(6,2)")]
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
					this.OnTeachersPerAdminChanging(value);
					this.SendPropertyChanging();
					this._TeachersPerAdmin = value;
					this.SendPropertyChanged("TeachersPerAdmin");
					this.OnTeachersPerAdminChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfessionalStaffMinority", DbType="Int")]
		public int ProfessionalStaffMinority
		{
			get
			{
				return this._ProfessionalStaffMinority;
			}
			set
			{
				if ((this._ProfessionalStaffMinority != value))
				{
					this.OnProfessionalStaffMinorityChanging(value);
					this.SendPropertyChanging();
					this._ProfessionalStaffMinority = value;
					this.SendPropertyChanged("ProfessionalStaffMinority");
					this.OnProfessionalStaffMinorityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Classrooms", DbType="Int NOT NULL")]
		public int Classrooms
		{
			get
			{
				return this._Classrooms;
			}
			set
			{
				if ((this._Classrooms != value))
				{
					this.OnClassroomsChanging(value);
					this.SendPropertyChanging();
					this._Classrooms = value;
					this.SendPropertyChanged("Classrooms");
					this.OnClassroomsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomsWithVideo", DbType="Int")]
		public int RoomsWithVideo
		{
			get
			{
				return this._RoomsWithVideo;
			}
			set
			{
				if ((this._RoomsWithVideo != value))
				{
					this.OnRoomsWithVideoChanging(value);
					this.SendPropertyChanging();
					this._RoomsWithVideo = value;
					this.SendPropertyChanged("RoomsWithVideo");
					this.OnRoomsWithVideoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomsWithInternet", DbType="Int")]
		public int RoomsWithInternet
		{
			get
			{
				return this._RoomsWithInternet;
			}
			set
			{
				if ((this._RoomsWithInternet != value))
				{
					this.OnRoomsWithInternetChanging(value);
					this.SendPropertyChanging();
					this._RoomsWithInternet = value;
					this.SendPropertyChanged("RoomsWithInternet");
					this.OnRoomsWithInternetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsPerComputer", DbType="Decimal(6,2)")]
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
					this.OnStudentsPerComputerChanging(value);
					this.SendPropertyChanging();
					this._StudentsPerComputer = value;
					this.SendPropertyChanged("StudentsPerComputer");
					this.OnStudentsPerComputerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputersWithInternet", DbType="Decimal(6,2)")]
		public int ComputersWithInternet
		{
			get
			{
				return this._ComputersWithInternet;
			}
			set
			{
				if ((this._ComputersWithInternet != value))
				{
					this.OnComputersWithInternetChanging(value);
					this.SendPropertyChanging();
					this._ComputersWithInternet = value;
					this.SendPropertyChanged("ComputersWithInternet");
					this.OnComputersWithInternetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeacherDaysAbsent", DbType="Decimal(6,2)")]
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
					this.OnTeacherDaysAbsentChanging(value);
					this.SendPropertyChanging();
					this._TeacherDaysAbsent = value;
					this.SendPropertyChanged("TeacherDaysAbsent");
					this.OnTeacherDaysAbsentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertifiedStaffFromPreviousYear", DbType="Int")]
		public System.Nullable<int> CertifiedStaffFromPreviousYear
		{
			get
			{
				return this._CertifiedStaffFromPreviousYear;
			}
			set
			{
				if ((this._CertifiedStaffFromPreviousYear != value))
				{
					this.OnCertifiedStaffFromPreviousYearChanging(value);
					this.SendPropertyChanging();
					this._CertifiedStaffFromPreviousYear = value;
					this.SendPropertyChanged("CertifiedStaffFromPreviousYear");
					this.OnCertifiedStaffFromPreviousYearChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolDaysPerYear", DbType="Int")]
		public System.Nullable<int> SchoolDaysPerYear
		{
			get
			{
				return this._SchoolDaysPerYear;
			}
			set
			{
				if ((this._SchoolDaysPerYear != value))
				{
					this.OnSchoolDaysPerYearChanging(value);
					this.SendPropertyChanging();
					this._SchoolDaysPerYear = value;
					this.SendPropertyChanged("SchoolDaysPerYear");
					this.OnSchoolDaysPerYearChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursInstructionPerDay", DbType="Decimal(6,2)")]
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
					this.OnHoursInstructionPerDayChanging(value);
					this.SendPropertyChanging();
					this._HoursInstructionPerDay = value;
					this.SendPropertyChanged("HoursInstructionPerDay");
					this.OnHoursInstructionPerDayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassLengthMinutes", DbType="Int")]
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
					this.OnClassLengthMinutesChanging(value);
					this.SendPropertyChanging();
					this._ClassLengthMinutes = value;
					this.SendPropertyChanged("ClassLengthMinutes");
					this.OnClassLengthMinutesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DangerousIncidents", DbType="Int")]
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
					this.OnDangerousIncidentsChanging(value);
					this.SendPropertyChanging();
					this._DangerousIncidents = value;
					this.SendPropertyChanged("DangerousIncidents");
					this.OnDangerousIncidentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnualBudget", DbType="Int")]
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
					this.OnAnnualBudgetChanging(value);
					this.SendPropertyChanging();
					this._AnnualBudget = value;
					this.SendPropertyChanged("AnnualBudget");
					this.OnAnnualBudgetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceBacklog", DbType="Int")]
		public System.Nullable<int> MaintenanceBacklog
		{
			get
			{
				return this._MaintenanceBacklog;
			}
			set
			{
				if ((this._MaintenanceBacklog != value))
				{
					this.OnMaintenanceBacklogChanging(value);
					this.SendPropertyChanging();
					this._MaintenanceBacklog = value;
					this.SendPropertyChanged("MaintenanceBacklog");
					this.OnMaintenanceBacklogChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecialEdExpenditures", DbType="Int")]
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
					this.OnSpecialEdExpendituresChanging(value);
					this.SendPropertyChanging();
					this._SpecialEdExpenditures = value;
					this.SendPropertyChanged("SpecialEdExpenditures");
					this.OnSpecialEdExpendituresChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolEnrollmentAsTownPopulationPct", DbType="Decimal(6,2)")]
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
					this.OnSchoolEnrollmentAsTownPopulationPctChanging(value);
					this.SendPropertyChanging();
					this._SchoolEnrollmentAsTownPopulationPct = value;
					this.SendPropertyChanged("SchoolEnrollmentAsTownPopulationPct");
					this.OnSchoolEnrollmentAsTownPopulationPctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolEnrollmentAsStudentPopulationPct", DbType="Decimal(6,2)")]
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
					this.OnSchoolEnrollmentAsStudentPopulationPctChanging(value);
					this.SendPropertyChanging();
					this._SchoolEnrollmentAsStudentPopulationPct = value;
					this.SendPropertyChanged("SchoolEnrollmentAsStudentPopulationPct");
					this.OnSchoolEnrollmentAsStudentPopulationPctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdultsWithoutHSDiplomasPct", DbType="Decimal(6,2)")]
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
					this.OnAdultsWithoutHSDiplomasPctChanging(value);
					this.SendPropertyChanging();
					this._AdultsWithoutHSDiplomasPct = value;
					this.SendPropertyChanged("AdultsWithoutHSDiplomasPct");
					this.OnAdultsWithoutHSDiplomasPctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MedianHouseholdIncome", DbType="Int")]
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
					this.OnMedianHouseholdIncomeChanging(value);
					this.SendPropertyChanging();
					this._MedianHouseholdIncome = value;
					this.SendPropertyChanged("MedianHouseholdIncome");
					this.OnMedianHouseholdIncomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FamiliesInPoverty", DbType="Int")]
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
					this.OnFamiliesInPovertyChanging(value);
					this.SendPropertyChanging();
					this._FamiliesInPoverty = value;
					this.SendPropertyChanged("FamiliesInPoverty");
					this.OnFamiliesInPovertyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommunityId", DbType="Int")]
		public System.Nullable<int> CommunityId
		{
			get
			{
				return this._CommunityId;
			}
			set
			{
				if ((this._CommunityId != value))
				{
					this.OnCommunityIdChanging(value);
					this.SendPropertyChanging();
					this._CommunityId = value;
					this.SendPropertyChanged("CommunityId");
					this.OnCommunityIdChanged();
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
					this.OnModifiedDateChanging(value);
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
					this.OnModifiedDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				if ((this._ModifiedBy != value))
				{
					this.OnModifiedByChanging(value);
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
					this.OnModifiedByChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="School_SchoolProfile", Storage="_School", ThisKey="SchoolId", OtherKey="Id", IsForeignKey=true)]
		public School School
		{
			get
			{
				return this._School.Entity;
			}
			set
			{
				School previousValue = this._School.Entity;
				if (((previousValue != value) 
							|| (this._School.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._School.Entity = null;
						previousValue.SchoolProfiles.Remove(this);
					}
					this._School.Entity = value;
					if ((value != null))
					{
						value.SchoolProfiles.Add(this);
						this._SchoolId = value.Id;
					}
					else
					{
						this._SchoolId = default(int);
					}
					this.SendPropertyChanged("School");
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
#pragma warning restore 1591
