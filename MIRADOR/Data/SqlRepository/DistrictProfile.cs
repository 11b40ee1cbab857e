/*
 * Maps one row of the dbo.DistrictProfile table for LINQ to SQL: an identity key, a required link
 * to a District, a nullable school-year id, many nullable int and decimal statistics, and a
 * required modified-date and modified-by pair. Every column property follows one pattern. Its
 * setter does nothing when the new value equals the stored one; otherwise it raises
 * PropertyChanging, writes the backing field and raises PropertyChanged with the property name,
 * which lets a DataContext track edits. The District association and the DistrictId key are kept
 * in step. Assigning District updates the key and both districts' DistrictProfiles collections,
 * while DistrictId refuses direct changes once a District reference has been loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace MIRADOR.Data.SqlRepository
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DistrictProfile")]
	public partial class DistrictProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event, so nothing is allocated per change, but a handler cannot learn from these args
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; it stays 0 on a new instance until the database
		/// assigns a value on insert.
		/// </summary>
		private int _Id;
		
		/// <summary>
		/// Foreign key to District.Id; the District setter writes this field directly, bypassing
		/// the guard in the DistrictId setter.
		/// </summary>
		private int _DistrictId;
		
		/// <summary>
		/// Nullable, like most of the columns below: null means no value is stored, and a setter
		/// treats null and 0 as different values, so switching between them raises both events.
		/// </summary>
		private System.Nullable<int> _SchoolYearId;
		
		private System.Nullable<int> _Students;
		
		private System.Nullable<int> _StudentsPerformingGradeLvl;
		
		private System.Nullable<int> _StudentsPerformingAboveGradeLvl;
		
		private System.Nullable<int> _StudentsPerformingBelowGradeLvl;
		
		private System.Nullable<int> _StudentsKeptBack;
		
		private System.Nullable<int> _StudentsSuspended;
		
		private System.Nullable<int> _StudentsExpelled;
		
		private System.Nullable<int> _StudentsReturningAttendedPreviousYear;
		
		private System.Nullable<int> _StudentsGraduated;
		
		private System.Nullable<int> _StudentsReducedPriceMeal;
		
		private System.Nullable<int> _PromotedToNextGrade;
		
		private System.Nullable<int> _StudentsTransferredOut;
		
		private System.Nullable<int> _StudentsTransferredIn;
		
		private System.Nullable<int> _EnglishLanguageLearners;
		
		private System.Nullable<int> _StudentsEIP;
		
		private System.Nullable<int> _StudentsSpecialEd;
		
		private System.Nullable<int> _StudentsWhite;
		
		private System.Nullable<int> _StudentsBlack;
		
		private System.Nullable<int> _StudentsAsian;
		
		private System.Nullable<int> _StudentsHispanic;
		
		private System.Nullable<int> _StudentsMinorityOther;
		
		private System.Nullable<int> _StudentsWithGangAffiliations;
		
		private System.Nullable<int> _ClassSizeAvg;
		
		private System.Nullable<decimal> _StudentsPerTeacher;
		
		private System.Nullable<int> _Administrators;
		
		private System.Nullable<int> _ClassroomTeachers;
		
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
		
		private System.Nullable<int> _MaintenanceBacklog;
		
		private System.Nullable<int> _SpecialEdExpenditures;
		
		private System.Nullable<int> _DisabilityStudentsDistrictIsFinanciallyResponsible;
		
		private System.Nullable<decimal> _SchoolEnrollmentAsTownPopulationPct;
		
		private System.Nullable<decimal> _SchoolEnrollmentAsStudentPopulationPct;
		
		private System.Nullable<decimal> _AdultsWithoutHSDiplomasPct;
		
		private System.Nullable<int> _NumberPrivateSchools;
		
		private System.Nullable<int> _Population;
		
		private System.Nullable<int> _MedianHouseholdIncome;
		
		private System.Nullable<int> _FamiliesInPoverty;
		
		private System.DateTime _ModifiedDate;
		
		private string _ModifiedBy;
		
		/// <summary>
		/// Holds the associated District; it starts empty and unloaded, and once it is loaded or
		/// assigned it blocks direct writes to DistrictId.
		/// </summary>
		private EntityRef<District> _District;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// A call to any of these hooks does nothing unless another part of this partial class
		/// implements it. In LINQ to SQL, OnLoaded runs after the entity is materialized from a
		/// query, and OnValidate runs during SubmitChanges with the pending insert, update or
		/// delete action.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		#endregion
		
		/// <summary>
		/// Sets the association to an empty EntityRef, so HasLoadedOrAssignedValue starts false and
		/// DistrictId may still be set directly, then calls OnCreated last so a hook sees the
		/// initialized reference. Every scalar field keeps its type default: 0 for the plain ints,
		/// null for the nullable columns and ModifiedBy, and DateTime's default for ModifiedDate.
		/// </summary>
		public DistrictProfile()
		{
			this._District = default(EntityRef<District>);
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the IDENTITY column produces the value and it
		/// is read back into _Id after SubmitChanges inserts the row; as the primary key it is what
		/// identifies this entity to the DataContext.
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
				// The equality check keeps repeated assignments of the same value from raising
				// either event.
				if ((this._Id != value))
				{
					// Changing is raised before the field is written, so a listener that snapshots
					// the entity at that moment still sees the old value; Changed follows the
					// write.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL, so every stored profile carries a district key; a new instance
		/// holds 0 until this property or District is set.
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
					// Once the District reference has been loaded or assigned, changing the key
					// alone would leave the key and the referenced entity disagreeing, so the
					// setter throws instead; move a profile by setting District. The equality test
					// above runs first, so after District is set to a district with Id 5,
					// DistrictId = 5 does nothing and DistrictId = 6 throws.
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
		
		/// <summary>
		/// Plain nullable key with no association declared on this class, so it can be changed
		/// freely and nothing is loaded through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolYearId", DbType="Int")]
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
		
		/// <summary>
		/// Head counts like this one are stored as Int; nothing in this class checks that the
		/// grade-level, demographic or other counts relate to Students in any way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Students", DbType="Int")]
		public System.Nullable<int> Students
		{
			get
			{
				return this._Students;
			}
			set
			{
				if ((this._Students != value))
				{
					this.SendPropertyChanging();
					this._Students = value;
					this.SendPropertyChanged("Students");
				}
			}
		}
		
		/// <summary>
		/// Together with the above- and below-grade counts, this splits students by performance;
		/// each of the three is stored independently and may be null while the others hold values.
		/// </summary>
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
					this.SendPropertyChanging();
					this._StudentsPerformingGradeLvl = value;
					this.SendPropertyChanged("StudentsPerformingGradeLvl");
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
					this.SendPropertyChanging();
					this._StudentsPerformingAboveGradeLvl = value;
					this.SendPropertyChanged("StudentsPerformingAboveGradeLvl");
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
					this.SendPropertyChanging();
					this._StudentsPerformingBelowGradeLvl = value;
					this.SendPropertyChanged("StudentsPerformingBelowGradeLvl");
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
					this.SendPropertyChanging();
					this._StudentsKeptBack = value;
					this.SendPropertyChanged("StudentsKeptBack");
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
					this.SendPropertyChanging();
					this._StudentsSuspended = value;
					this.SendPropertyChanged("StudentsSuspended");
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
					this.SendPropertyChanging();
					this._StudentsExpelled = value;
					this.SendPropertyChanged("StudentsExpelled");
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
					this.SendPropertyChanging();
					this._StudentsReturningAttendedPreviousYear = value;
					this.SendPropertyChanged("StudentsReturningAttendedPreviousYear");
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
					this.SendPropertyChanging();
					this._StudentsReducedPriceMeal = value;
					this.SendPropertyChanged("StudentsReducedPriceMeal");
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
					this.SendPropertyChanging();
					this._StudentsTransferredOut = value;
					this.SendPropertyChanged("StudentsTransferredOut");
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
					this.SendPropertyChanging();
					this._StudentsTransferredIn = value;
					this.SendPropertyChanged("StudentsTransferredIn");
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
		
		/// <summary>
		/// The race and ethnicity counts are separate nullable columns with no stored total, so any
		/// sum compared against Students is left to callers.
		/// </summary>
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
					this.SendPropertyChanging();
					this._StudentsWhite = value;
					this.SendPropertyChanged("StudentsWhite");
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
					this.SendPropertyChanging();
					this._StudentsBlack = value;
					this.SendPropertyChanged("StudentsBlack");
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
					this.SendPropertyChanging();
					this._StudentsAsian = value;
					this.SendPropertyChanged("StudentsAsian");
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
					this.SendPropertyChanging();
					this._StudentsHispanic = value;
					this.SendPropertyChanged("StudentsHispanic");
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
					this.SendPropertyChanging();
					this._StudentsMinorityOther = value;
					this.SendPropertyChanged("StudentsMinorityOther");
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
		
		/// <summary>
		/// Although the name suggests an average, this column is an Int, so the value must already
		/// be a whole number when it reaches this property; StudentsPerTeacher, by contrast, keeps
		/// two decimals.
		/// </summary>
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
		
		/// <summary>
		/// Ratios and percentages use Decimal(6,2): at most four digits before the point and two
		/// after, so 9999.99 is the largest magnitude the column takes, and a value such as 14.375
		/// carries more scale than the column keeps.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StudentsPerTeacher", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> StudentsPerTeacher
		{
			get
			{
				return this._StudentsPerTeacher;
			}
			set
			{
				// Nullable decimal comparison is by value, so 12.5 and 12.50 count as equal here
				// and raise no events even though their scale differs.
				if ((this._StudentsPerTeacher != value))
				{
					this.SendPropertyChanging();
					this._StudentsPerTeacher = value;
					this.SendPropertyChanged("StudentsPerTeacher");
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
		
		/// <summary>
		/// The setter puts no bounds on the value, so whether a quarter is stored as 0.25 or as 25
		/// is decided by the code that fills it.
		/// </summary>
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
		
		/// <summary>
		/// Days are stored as whole numbers in an Int, while HoursInstructionPerDay uses
		/// Decimal(6,2), so 6.5 hours fits but a fractional day count cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictDaysPerYear", DbType="Int")]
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
		
		/// <summary>
		/// Stored as Int, so the largest amount this property and column can hold is 2,147,483,647.
		/// </summary>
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
					this.SendPropertyChanging();
					this._MaintenanceBacklog = value;
					this.SendPropertyChanged("MaintenanceBacklog");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisabilityStudentsDistrictIsFinanciallyResponsible", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumberPrivateSchools", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Population", DbType="Int")]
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
		
		/// <summary>
		/// Required column mapped to SmallDateTime, which keeps minute precision and a narrower
		/// range than DateTime; the default value of a new instance lies outside that range, so
		/// callers set it before the first insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime ModifiedDate
		{
			get
			{
				return this._ModifiedDate;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so assigning the same instant
				// with a different Kind raises no events and keeps the old Kind.
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for LINQ to SQL, but the field is null
		/// in a new instance, so it needs a value before insert; NVarChar(256) bounds its length at
		/// 256 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModifiedBy", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string ModifiedBy
		{
			get
			{
				return this._ModifiedBy;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._ModifiedBy != value))
				{
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// The association named District_DistrictProfile pairs this class's DistrictId with
		/// District.Id; IsForeignKey marks this side as the one holding the key. The getter returns
		/// whatever entity the EntityRef holds, and with deferred loading that entity is fetched on
		/// first access.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="District_DistrictProfile", Storage="_District", ThisKey="DistrictId", OtherKey="Id", IsForeignKey=true)]
		public District District
		{
			get
			{
				return this._District.Entity;
			}
			set
			{
				// The update runs when the district actually changes, or when the reference has
				// never been loaded or assigned. As a result, even assigning null to a fresh
				// instance marks the reference as assigned and blocks later direct DistrictId
				// changes.
				District previousValue = this._District.Entity;
				if (((previousValue != value) 
							|| (this._District.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaching from the old district clears this reference first and then removes
					// this profile from that district's DistrictProfiles, so by the time the old
					// side is told, this profile no longer points at it.
					if ((previousValue != null))
					{
						this._District.Entity = null;
						previousValue.DistrictProfiles.Remove(this);
					}
					this._District.Entity = value;
					// Adding this profile to the new district's collection keeps both sides of the
					// pair in step. The key is then copied straight into the field, because the
					// DistrictId setter would throw now that the reference has an assigned value;
					// assigning a district whose Id is 12 leaves DistrictId at 12.
					if ((value != null))
					{
						value.DistrictProfiles.Add(this);
						this._DistrictId = value.Id;
					}
					else
					{
						// With no district, the key falls back to int's default, so assigning null
						// leaves DistrictId at 0.
						this._DistrictId = default(int);
					}
					// Changed names District, not DistrictId, even though the key field was also
					// rewritten, so a listener that watches only DistrictId hears nothing from
					// this path.
					this.SendPropertyChanged("District");
				}
			}
		}
		
		/// <summary>
		/// Raised before a property's value changes; a DataContext tracking this entity listens for
		/// it to learn that the entity is about to be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a property's value has changed, carrying the name of that property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared args from emptyChangingEventArgs to every subscriber; with no
		/// subscribers it does nothing, and being virtual lets a derived class add to or replace
		/// the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args with the given name on each call; every caller in this class passes
		/// the name of the property it just changed, so binding code can map the event back to that
		/// property.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
