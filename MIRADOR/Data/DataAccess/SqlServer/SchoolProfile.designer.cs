#pragma warning disable 1591

namespace MIRADOR.Data.DataAccess.SqlServer
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_SchoolProfile")]
	public class SchoolProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _SchoolId;
		
		private System.Nullable<int> _schoolYearId;
		
		private System.Nullable<int> _gradeLowestOfferedId;
		
		private System.Nullable<int> _gradeHighestOfferedId;
		
		private System.Nullable<int> _studentsMale;
		
		private System.Nullable<int> _studentsFemale;
		
		private System.Nullable<int> _studentsperformingGradeLvl;
		
		private System.Nullable<int> _studentsperformingAboveGradeLvl;
		
		private System.Nullable<int> _studentsperformingBelowGradeLvl;
		
		private System.Nullable<int> _studentsKeptBack;
		
		private System.Nullable<int> _studentsSuspended;
		
		private System.Nullable<int> _studentsExpelled;
		
		private System.Nullable<decimal> _StudentsReducedPriceMealPct;
		
		private System.Nullable<int> _PromotedToNextGrade;
		
		private System.Nullable<int> _StudentsGraduated;
		
		private System.Nullable<int> _studentsTransferredOut;
		
		private System.Nullable<int> _studentsTransferredIn;
		
		private System.Nullable<int> _EnglishLanguageLearners;
		
		private System.Nullable<int> _LanguageOtherThanEnglishSpokenInHome;
		
		private System.Nullable<int> _StudentsEIP;
		
		private System.Nullable<int> _StudentsSpecialEd;
		
		private System.Nullable<decimal> _StudentWhitePct;
		
		private System.Nullable<decimal> _StudentBlackPct;
		
		private System.Nullable<decimal> _StudentAsianPct;
		
		private System.Nullable<decimal> _StudentHispanicPct;
		
		private System.Nullable<decimal> _StudentMinorityOtherPct;
		
		private System.Nullable<decimal> _StudentsReturningAttendedPreviousYear;
		
		private System.Nullable<int> _StudentsWithGangAffiliations;
		
		private System.Nullable<int> _ClassSizeAvg;
		
		private System.Nullable<int> _ClassroomTeachers;
		
		private System.Nullable<int> _Administrators;
		
		private System.Nullable<int> _CertifiedProfessionalStaff;
		
		private System.Nullable<int> _AdvancedDegreedStaff;
		
		private System.Nullable<decimal> _TeachersExperienceAvgYrs;
		
		private System.Nullable<decimal> _StudentsPerTeacher;
		
		private System.Nullable<decimal> _TeachersPerAdmin;
		
		private System.Nullable<decimal> _ProfessionalStaffMinorityPct;
		
		private System.Nullable<decimal> _RoomsWithVideoPct;
		
		private System.Nullable<decimal> _RoomsWithInternetPct;
		
		private System.Nullable<decimal> _StudentsPerComputer;
		
		private System.Nullable<decimal> _ComputersWithInternetPct;
		
		private System.Nullable<decimal> _TeacherDaysAbsent;
		
		private System.Nullable<decimal> _CertifiedStaffFromPreviousYearPct;
		
		private System.Nullable<int> _SchoolDaysPerYear;
		
		private System.Nullable<decimal> _HoursInstructionPerDay;
		
		private System.Nullable<int> _ClassLengthMinutes;
		
		private System.Nullable<int> _DangerousIncidents;
		
		private System.Nullable<int> _AnnualBudget;
		
		private System.Nullable<int> _maintenanceBacklog;
		
		private System.Nullable<int> _SpecialEdExpenditures;
		
		private System.Nullable<decimal> _SchoolEnrollmentAsTownPopulationPct;
		
		private System.Nullable<decimal> _SchoolEnrollmentAsStudentPopulationPct;
		
		private System.Nullable<decimal> _AdultsWithoutHSDiplomasPct;
		
		private System.Nullable<int> _MedianHouseholdIncome;
		
		private System.Nullable<int> _FamiliesInPoverty;
		
		private System.Nullable<int> _CommunityId;
		
		private System.DateTime _ModifiedDate;
		
		private int _ModifiedId;
		
		private EntityRef<School> _School;

		public SchoolProfile()
		{
			this._School = default(EntityRef<School>);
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
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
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
					this.SendPropertyChanging();
					this._SchoolId = value;
					this.SendPropertyChanged("SchoolId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_schoolYearId", DbType="Int")]
		public System.Nullable<int> schoolYearId
		{
			get
			{
				return this._schoolYearId;
			}
			set
			{
				if ((this._schoolYearId != value))
				{
					this.SendPropertyChanging();
					this._schoolYearId = value;
					this.SendPropertyChanged("schoolYearId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gradeLowestOfferedId", DbType="Int")]
		public System.Nullable<int> gradeLowestOfferedId
		{
			get
			{
				return this._gradeLowestOfferedId;
			}
			set
			{
				if ((this._gradeLowestOfferedId != value))
				{
					this.SendPropertyChanging();
					this._gradeLowestOfferedId = value;
					this.SendPropertyChanged("gradeLowestOfferedId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gradeHighestOfferedId", DbType="Int")]
		public System.Nullable<int> gradeHighestOfferedId
		{
			get
			{
				return this._gradeHighestOfferedId;
			}
			set
			{
				if ((this._gradeHighestOfferedId != value))
				{
					this.SendPropertyChanging();
					this._gradeHighestOfferedId = value;
					this.SendPropertyChanged("gradeHighestOfferedId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsMale", DbType="Int")]
		public System.Nullable<int> studentsMale
		{
			get
			{
				return this._studentsMale;
			}
			set
			{
				if ((this._studentsMale != value))
				{
					this.SendPropertyChanging();
					this._studentsMale = value;
					this.SendPropertyChanged("studentsMale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsFemale", DbType="Int")]
		public System.Nullable<int> studentsFemale
		{
			get
			{
				return this._studentsFemale;
			}
			set
			{
				if ((this._studentsFemale != value))
				{
					this.SendPropertyChanging();
					this._studentsFemale = value;
					this.SendPropertyChanged("studentsFemale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsperformingGradeLvl", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsperformingAboveGradeLvl", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsperformingBelowGradeLvl", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsKeptBack", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsSuspended", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsExpelled", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsReducedPriceMealPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentsReducedPriceMealPct
		{
			get
			{
				return this._StudentsReducedPriceMealPct;
			}
			set
			{
				if ((this._StudentsReducedPriceMealPct != value))
				{
					this.SendPropertyChanging();
					this._StudentsReducedPriceMealPct = value;
					this.SendPropertyChanged("StudentsReducedPriceMealPct");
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
					this.SendPropertyChanging();
					this._PromotedToNextGrade = value;
					this.SendPropertyChanged("PromotedToNextGrade");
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
					this.SendPropertyChanging();
					this._StudentsGraduated = value;
					this.SendPropertyChanged("StudentsGraduated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsTransferredOut", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_studentsTransferredIn", DbType="Int")]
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
					this.SendPropertyChanging();
					this._EnglishLanguageLearners = value;
					this.SendPropertyChanged("EnglishLanguageLearners");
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
					this.SendPropertyChanging();
					this._LanguageOtherThanEnglishSpokenInHome = value;
					this.SendPropertyChanged("LanguageOtherThanEnglishSpokenInHome");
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
					this.SendPropertyChanging();
					this._StudentsEIP = value;
					this.SendPropertyChanged("StudentsEIP");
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
					this.SendPropertyChanging();
					this._StudentsSpecialEd = value;
					this.SendPropertyChanged("StudentsSpecialEd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentWhitePct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentWhitePct
		{
			get
			{
				return this._StudentWhitePct;
			}
			set
			{
				if ((this._StudentWhitePct != value))
				{
					this.SendPropertyChanging();
					this._StudentWhitePct = value;
					this.SendPropertyChanged("StudentWhitePct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentBlackPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentBlackPct
		{
			get
			{
				return this._StudentBlackPct;
			}
			set
			{
				if ((this._StudentBlackPct != value))
				{
					this.SendPropertyChanging();
					this._StudentBlackPct = value;
					this.SendPropertyChanged("StudentBlackPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentAsianPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentAsianPct
		{
			get
			{
				return this._StudentAsianPct;
			}
			set
			{
				if ((this._StudentAsianPct != value))
				{
					this.SendPropertyChanging();
					this._StudentAsianPct = value;
					this.SendPropertyChanged("StudentAsianPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentHispanicPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentHispanicPct
		{
			get
			{
				return this._StudentHispanicPct;
			}
			set
			{
				if ((this._StudentHispanicPct != value))
				{
					this.SendPropertyChanging();
					this._StudentHispanicPct = value;
					this.SendPropertyChanged("StudentHispanicPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentMinorityOtherPct", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentMinorityOtherPct
		{
			get
			{
				return this._StudentMinorityOtherPct;
			}
			set
			{
				if ((this._StudentMinorityOtherPct != value))
				{
					this.SendPropertyChanging();
					this._StudentMinorityOtherPct = value;
					this.SendPropertyChanged("StudentMinorityOtherPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsReturningAttendedPreviousYear", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentsReturningAttendedPreviousYear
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
					this.SendPropertyChanging();
					this._StudentsWithGangAffiliations = value;
					this.SendPropertyChanged("StudentsWithGangAffiliations");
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
					this.SendPropertyChanging();
					this._ClassSizeAvg = value;
					this.SendPropertyChanged("ClassSizeAvg");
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
					this.SendPropertyChanging();
					this._ClassroomTeachers = value;
					this.SendPropertyChanged("ClassroomTeachers");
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
					this.SendPropertyChanging();
					this._Administrators = value;
					this.SendPropertyChanged("Administrators");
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
					this.SendPropertyChanging();
					this._CertifiedProfessionalStaff = value;
					this.SendPropertyChanged("CertifiedProfessionalStaff");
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
					this.SendPropertyChanging();
					this._AdvancedDegreedStaff = value;
					this.SendPropertyChanged("AdvancedDegreedStaff");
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
					this.SendPropertyChanging();
					this._TeachersExperienceAvgYrs = value;
					this.SendPropertyChanged("TeachersExperienceAvgYrs");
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
					this.SendPropertyChanging();
					this._StudentsPerTeacher = value;
					this.SendPropertyChanged("StudentsPerTeacher");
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
					this.SendPropertyChanging();
					this._TeachersPerAdmin = value;
					this.SendPropertyChanged("TeachersPerAdmin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfessionalStaffMinorityPct", DbType="Decimal(6,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomsWithVideoPct", DbType="Decimal(6,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoomsWithInternetPct", DbType="Decimal(6,2)")]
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
					this.SendPropertyChanging();
					this._StudentsPerComputer = value;
					this.SendPropertyChanged("StudentsPerComputer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputersWithInternetPct", DbType="Decimal(6,2)")]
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
					this.SendPropertyChanging();
					this._TeacherDaysAbsent = value;
					this.SendPropertyChanged("TeacherDaysAbsent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CertifiedStaffFromPreviousYearPct", DbType="Decimal(6,2)")]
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
					this.SendPropertyChanging();
					this._SchoolDaysPerYear = value;
					this.SendPropertyChanged("SchoolDaysPerYear");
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
					this.SendPropertyChanging();
					this._HoursInstructionPerDay = value;
					this.SendPropertyChanged("HoursInstructionPerDay");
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
					this.SendPropertyChanging();
					this._ClassLengthMinutes = value;
					this.SendPropertyChanged("ClassLengthMinutes");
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
					this.SendPropertyChanging();
					this._DangerousIncidents = value;
					this.SendPropertyChanged("DangerousIncidents");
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
					this.SendPropertyChanging();
					this._AnnualBudget = value;
					this.SendPropertyChanged("AnnualBudget");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_maintenanceBacklog", DbType="Int")]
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
					this.SendPropertyChanging();
					this._SpecialEdExpenditures = value;
					this.SendPropertyChanged("SpecialEdExpenditures");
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
					this.SendPropertyChanging();
					this._SchoolEnrollmentAsTownPopulationPct = value;
					this.SendPropertyChanged("SchoolEnrollmentAsTownPopulationPct");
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
					this.SendPropertyChanging();
					this._SchoolEnrollmentAsStudentPopulationPct = value;
					this.SendPropertyChanged("SchoolEnrollmentAsStudentPopulationPct");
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
					this.SendPropertyChanging();
					this._AdultsWithoutHSDiplomasPct = value;
					this.SendPropertyChanged("AdultsWithoutHSDiplomasPct");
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
					this.SendPropertyChanging();
					this._MedianHouseholdIncome = value;
					this.SendPropertyChanged("MedianHouseholdIncome");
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
					this.SendPropertyChanging();
					this._FamiliesInPoverty = value;
					this.SendPropertyChanged("FamiliesInPoverty");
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
					this.SendPropertyChanging();
					this._CommunityId = value;
					this.SendPropertyChanged("CommunityId");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_School_t_SchoolProfile", Storage="_School", ThisKey="SchoolId", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						this._SchoolId = value.ID;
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
