/*
 * Maps one row of the dbo.School table to an object through LINQ to SQL attribute mapping, so a
 * DataContext can query, track and save it. Each column is held in a private field behind a
 * property. Each setter does nothing when the new value is equal; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged. Foreign-key columns are paired
 * with EntityRef references to parent rows, and three EntitySet collections hold child rows keyed
 * on Id. Setting a reference updates its key column and calls Add and Remove on the parents'
 * collections, and adding or removing a child through a collection points that child's School at
 * this object or at null.
 */
namespace MIRADOR.Data.SqlRepository
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The Name maps the class to dbo.School. Each ColumnAttribute names a Storage field, so LINQ
	/// to SQL writes the fields directly when it loads rows, and the setters run only when code
	/// assigns values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.School")]
	public class School : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no allocation happens per change. Listeners therefore cannot tell which
		/// property is about to change, only that this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _Code;
		
		private int _DistrictId;
		
		private string _DistrictCode;
		
		private string _Phone;
		
		private int _SchoolTypeId;
		
		private long _NecsSchoolId;
		
		private int _NecsDistrictAgencyId;
		
		private bool _IsCharterSchool;
		
		private bool _IsMagnetSchool;
		
		private bool _IsSharedTimeSchool;
		
		private bool _IsSchoolWideTitleI;
		
		private bool _IsTitleIEligibleSchool;
		
		private int _LocaleId;
		
		private int _StateId;
		
		private int _CbsaDistrictId;
		
		private int _CsaDistrictId;
		
		private int _OperationalStatusId;
		
		private string _StateSchoolId;
		
		private string _StateAgencyId;
		
		private int _CongressionalId;
		
		private short _TotalStudents;
		
		private short _TotalFreeLunchEligible;
		
		private short _TotalReducedPriceLunchEligible;
		
		private short _TotalFreeAndReducedLunch;
		
		private double _PupilTeacherRatio;
		
		private int _FullTimeTeachers;
		
		private int _LevelId;
		
		private int _GradeLowestId;
		
		private int _GradeHighestId;
		
		private int _Cluster;
		
		private string _PrincipalCurrent;
		
		private string _Fax;
		
		private string _Email;
		
		private string _WebSite;
		
		/// <summary>
		/// MailAddressId and LocationAddressId both key into Address, through the two separate
		/// references declared further down.
		/// </summary>
		private int _MailAddressId;

		private int _LocationAddressId;

		private System.DateTime _ModifiedDate;
		
		private string _ModifiedBy;
		
		private string _Latitude;
		
		private string _Longitude;

		/// <summary>
		/// The child collections are created in the constructor with attach and detach callbacks,
		/// so they are never null on a constructed object.
		/// </summary>
		private EntitySet<SchoolProcess> _SchoolProcesses;

		private EntitySet<SchoolProfile> _SchoolProfiles;

		private EntitySet<Classroom> _Classrooms;

		/// <summary>
		/// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false until
		/// a row is loaded into it or the matching property is set.
		/// </summary>
		private EntityRef<Address> _MailingAddress;

		private EntityRef<Address> _LocationAddress;
		
		private EntityRef<District> _District;
		
		/// <summary>
		/// Backs GradeLevel, which is keyed on GradeHighestId rather than on a column sharing its
		/// name.
		/// </summary>
		private EntityRef<GradeLevel> _GradeLevel;
		
		/// <summary>
		/// Backs GradeLevel1, which is keyed on GradeLowestId; the two references can point at
		/// different rows of the same GradeLevel table.
		/// </summary>
		private EntityRef<GradeLevel> _GradeLevel1;
		
		private EntityRef<Locale> _Locale;
		
		private EntityRef<OperationalStatus> _OperationalStatus;
		
		private EntityRef<SchoolLevel> _SchoolLevel;
		
		private EntityRef<SchoolType> _SchoolType;
		
		public School()
		{
			// The callbacks passed here run when an entity is added to or removed from the set,
			// and they point the child's School back at this object or clear it. Without them, a
			// child added here would keep its old or empty back reference.
			this._SchoolProcesses = new EntitySet<SchoolProcess>(new Action<SchoolProcess>(this.attach_SchoolProcesses), new Action<SchoolProcess>(this.detach_SchoolProcesses));
			this._SchoolProfiles = new EntitySet<SchoolProfile>(new Action<SchoolProfile>(this.attach_SchoolProfiles), new Action<SchoolProfile>(this.detach_SchoolProfiles));
			this._Classrooms = new EntitySet<Classroom>(new Action<Classroom>(this.attach_Classrooms), new Action<Classroom>(this.detach_Classrooms));
			// Every reference starts unloaded, so the foreign-key setters below accept new key
			// values until a reference is loaded or assigned.
			this._MailingAddress = default(EntityRef<Address>);
			this._LocationAddress = default(EntityRef<Address>);
			this._District = default(EntityRef<District>);
			this._GradeLevel = default(EntityRef<GradeLevel>);
			this._GradeLevel1 = default(EntityRef<GradeLevel>);
			this._Locale = default(EntityRef<Locale>);
			this._OperationalStatus = default(EntityRef<OperationalStatus>);
			this._SchoolLevel = default(EntityRef<SchoolLevel>);
			this._SchoolType = default(EntityRef<SchoolType>);
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database creates the identity value, and
		/// it is read back into _Id after the insert. A value set here before the insert is not the
		/// one the row receives.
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
				// The equality check stops a repeated set of the same value from raising either
				// event.
				if ((this._Id != value))
				{
					// PropertyChanging is raised before the field is written so a listener still
					// sees the old value. Swapping these two lines would hand listeners the new
					// value instead.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, but the setter itself accepts null. Because
		/// != on strings compares contents, assigning an equal but distinct string raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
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
					// Once the District reference has been loaded or assigned, the key can change
					// only through that reference. For example, after District is set to a row
					// whose Id is 7, setting DistrictId to 7 passes the equality check and does
					// nothing, but setting it to 8 throws
					// ForeignKeyReferenceAlreadyHasValueException.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistrictCode", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string DistrictCode
		{
			get
			{
				return this._DistrictCode;
			}
			set
			{
				if ((this._DistrictCode != value))
				{
					this.SendPropertyChanging();
					this._DistrictCode = value;
					this.SendPropertyChanged("DistrictCode");
				}
			}
		}
		
		/// <summary>
		/// NChar(25) is fixed length, so SQL Server pads values with trailing spaces to 25
		/// characters. A padded value read back and an unpadded string of the same text count as
		/// different here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Phone", DbType="NChar(25) NOT NULL", CanBeNull=false)]
		public string Phone
		{
			get
			{
				return this._Phone;
			}
			set
			{
				if ((this._Phone != value))
				{
					this.SendPropertyChanging();
					this._Phone = value;
					this.SendPropertyChanged("Phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SchoolTypeId", DbType="Int NOT NULL")]
		public int SchoolTypeId
		{
			get
			{
				return this._SchoolTypeId;
			}
			set
			{
				if ((this._SchoolTypeId != value))
				{
					// Same guard as DistrictId, tied to the SchoolType reference.
					if (this._SchoolType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SchoolTypeId = value;
					this.SendPropertyChanged("SchoolTypeId");
				}
			}
		}

		/// <summary>
		/// Stored as BigInt, hence long, unlike the Int key columns around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NecsSchoolId", DbType="BigInt NOT NULL")]
		public long NecsSchoolId
		{
			get
			{
				return this._NecsSchoolId;
			}
			set
			{
				if ((this._NecsSchoolId != value))
				{
					this.SendPropertyChanging();
					this._NecsSchoolId = value;
					this.SendPropertyChanged("NecsSchoolId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NecsDistrictAgencyId", DbType="Int NOT NULL")]
		public int NecsDistrictAgencyId
		{
			get
			{
				return this._NecsDistrictAgencyId;
			}
			set
			{
				if ((this._NecsDistrictAgencyId != value))
				{
					this.SendPropertyChanging();
					this._NecsDistrictAgencyId = value;
					this.SendPropertyChanged("NecsDistrictAgencyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCharterSchool", DbType="Bit NOT NULL")]
		public bool IsCharterSchool
		{
			get
			{
				return this._IsCharterSchool;
			}
			set
			{
				if ((this._IsCharterSchool != value))
				{
					this.SendPropertyChanging();
					this._IsCharterSchool = value;
					this.SendPropertyChanged("IsCharterSchool");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMagnetSchool", DbType="Bit NOT NULL")]
		public bool IsMagnetSchool
		{
			get
			{
				return this._IsMagnetSchool;
			}
			set
			{
				if ((this._IsMagnetSchool != value))
				{
					this.SendPropertyChanging();
					this._IsMagnetSchool = value;
					this.SendPropertyChanged("IsMagnetSchool");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSharedTimeSchool", DbType="Bit NOT NULL")]
		public bool IsSharedTimeSchool
		{
			get
			{
				return this._IsSharedTimeSchool;
			}
			set
			{
				if ((this._IsSharedTimeSchool != value))
				{
					this.SendPropertyChanging();
					this._IsSharedTimeSchool = value;
					this.SendPropertyChanged("IsSharedTimeSchool");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSchoolWideTitleI", DbType="Bit NOT NULL")]
		public bool IsSchoolWideTitleI
		{
			get
			{
				return this._IsSchoolWideTitleI;
			}
			set
			{
				if ((this._IsSchoolWideTitleI != value))
				{
					this.SendPropertyChanging();
					this._IsSchoolWideTitleI = value;
					this.SendPropertyChanged("IsSchoolWideTitleI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTitleIEligibleSchool", DbType="Bit NOT NULL")]
		public bool IsTitleIEligibleSchool
		{
			get
			{
				return this._IsTitleIEligibleSchool;
			}
			set
			{
				if ((this._IsTitleIEligibleSchool != value))
				{
					this.SendPropertyChanging();
					this._IsTitleIEligibleSchool = value;
					this.SendPropertyChanged("IsTitleIEligibleSchool");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocaleId", DbType="Int NOT NULL")]
		public int LocaleId
		{
			get
			{
				return this._LocaleId;
			}
			set
			{
				if ((this._LocaleId != value))
				{
					// Same guard, tied to the Locale reference.
					if (this._Locale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LocaleId = value;
					this.SendPropertyChanged("LocaleId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int NOT NULL")]
		public int StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CbsaDistrictId", DbType="Int NOT NULL")]
		public int CbsaDistrictId
		{
			get
			{
				return this._CbsaDistrictId;
			}
			set
			{
				if ((this._CbsaDistrictId != value))
				{
					this.SendPropertyChanging();
					this._CbsaDistrictId = value;
					this.SendPropertyChanged("CbsaDistrictId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CsaDistrictId", DbType="Int NOT NULL")]
		public int CsaDistrictId
		{
			get
			{
				return this._CsaDistrictId;
			}
			set
			{
				if ((this._CsaDistrictId != value))
				{
					this.SendPropertyChanging();
					this._CsaDistrictId = value;
					this.SendPropertyChanged("CsaDistrictId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationalStatusId", DbType="Int NOT NULL")]
		public int OperationalStatusId
		{
			get
			{
				return this._OperationalStatusId;
			}
			set
			{
				if ((this._OperationalStatusId != value))
				{
					// Same guard, tied to the OperationalStatus reference.
					if (this._OperationalStatus.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._OperationalStatusId = value;
					this.SendPropertyChanged("OperationalStatusId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateSchoolId", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string StateSchoolId
		{
			get
			{
				return this._StateSchoolId;
			}
			set
			{
				if ((this._StateSchoolId != value))
				{
					this.SendPropertyChanging();
					this._StateSchoolId = value;
					this.SendPropertyChanged("StateSchoolId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateAgencyId", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string StateAgencyId
		{
			get
			{
				return this._StateAgencyId;
			}
			set
			{
				if ((this._StateAgencyId != value))
				{
					this.SendPropertyChanging();
					this._StateAgencyId = value;
					this.SendPropertyChanged("StateAgencyId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CongressionalId", DbType="Int NOT NULL")]
		public int CongressionalId
		{
			get
			{
				return this._CongressionalId;
			}
			set
			{
				if ((this._CongressionalId != value))
				{
					this.SendPropertyChanging();
					this._CongressionalId = value;
					this.SendPropertyChanged("CongressionalId");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so no count above 32767 fits. Adding two short counts in C#
		/// yields an int, which must be cast back before it can be stored in one of these columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalStudents", DbType="SmallInt NOT NULL")]
		public short TotalStudents
		{
			get
			{
				return this._TotalStudents;
			}
			set
			{
				if ((this._TotalStudents != value))
				{
					this.SendPropertyChanging();
					this._TotalStudents = value;
					this.SendPropertyChanged("TotalStudents");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalFreeLunchEligible", DbType="SmallInt NOT NULL")]
		public short TotalFreeLunchEligible
		{
			get
			{
				return this._TotalFreeLunchEligible;
			}
			set
			{
				if ((this._TotalFreeLunchEligible != value))
				{
					this.SendPropertyChanging();
					this._TotalFreeLunchEligible = value;
					this.SendPropertyChanged("TotalFreeLunchEligible");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalReducedPriceLunchEligible", DbType="SmallInt NOT NULL")]
		public short TotalReducedPriceLunchEligible
		{
			get
			{
				return this._TotalReducedPriceLunchEligible;
			}
			set
			{
				if ((this._TotalReducedPriceLunchEligible != value))
				{
					this.SendPropertyChanging();
					this._TotalReducedPriceLunchEligible = value;
					this.SendPropertyChanged("TotalReducedPriceLunchEligible");
				}
			}
		}
		
		/// <summary>
		/// This is its own stored column, and nothing here recomputes it when either of the two
		/// lunch counts above changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalFreeAndReducedLunch", DbType="SmallInt NOT NULL")]
		public short TotalFreeAndReducedLunch
		{
			get
			{
				return this._TotalFreeAndReducedLunch;
			}
			set
			{
				if ((this._TotalFreeAndReducedLunch != value))
				{
					this.SendPropertyChanging();
					this._TotalFreeAndReducedLunch = value;
					this.SendPropertyChanged("TotalFreeAndReducedLunch");
				}
			}
		}

		/// <summary>
		/// For a double, != is true when both sides are NaN, so assigning NaN over NaN still raises
		/// both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PupilTeacherRatio", DbType="Float NOT NULL")]
		public double PupilTeacherRatio
		{
			get
			{
				return this._PupilTeacherRatio;
			}
			set
			{
				if ((this._PupilTeacherRatio != value))
				{
					this.SendPropertyChanging();
					this._PupilTeacherRatio = value;
					this.SendPropertyChanged("PupilTeacherRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullTimeTeachers", DbType="Int NOT NULL")]
		public int FullTimeTeachers
		{
			get
			{
				return this._FullTimeTeachers;
			}
			set
			{
				if ((this._FullTimeTeachers != value))
				{
					this.SendPropertyChanging();
					this._FullTimeTeachers = value;
					this.SendPropertyChanged("FullTimeTeachers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelId", DbType="Int NOT NULL")]
		public int LevelId
		{
			get
			{
				return this._LevelId;
			}
			set
			{
				if ((this._LevelId != value))
				{
					// The guard checks the SchoolLevel reference, because that association is
					// keyed on LevelId.
					if (this._SchoolLevel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LevelId = value;
					this.SendPropertyChanged("LevelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradeLowestId", DbType="Int NOT NULL")]
		public int GradeLowestId
		{
			get
			{
				return this._GradeLowestId;
			}
			set
			{
				if ((this._GradeLowestId != value))
				{
					// GradeLowestId is guarded by _GradeLevel1, the reference keyed on this
					// column.
					if (this._GradeLevel1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GradeLowestId = value;
					this.SendPropertyChanged("GradeLowestId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradeHighestId", DbType="Int NOT NULL")]
		public int GradeHighestId
		{
			get
			{
				return this._GradeHighestId;
			}
			set
			{
				if ((this._GradeHighestId != value))
				{
					// GradeHighestId is guarded by _GradeLevel, the reference keyed on this
					// column.
					if (this._GradeLevel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GradeHighestId = value;
					this.SendPropertyChanged("GradeHighestId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cluster", DbType="Int NOT NULL")]
		public int Cluster
		{
			get
			{
				return this._Cluster;
			}
			set
			{
				if ((this._Cluster != value))
				{
					this.SendPropertyChanging();
					this._Cluster = value;
					this.SendPropertyChanged("Cluster");
				}
			}
		}
		
		/// <summary>
		/// Its DbType lacks NOT NULL, as do those of the fax, email, web and coordinate columns
		/// below, so all of them may be null in the database and on the object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrincipalCurrent", DbType="NVarChar(50)")]
		public string PrincipalCurrent
		{
			get
			{
				return this._PrincipalCurrent;
			}
			set
			{
				if ((this._PrincipalCurrent != value))
				{
					this.SendPropertyChanging();
					this._PrincipalCurrent = value;
					this.SendPropertyChanged("PrincipalCurrent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(25)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebSite", DbType="NVarChar(256)")]
		public string WebSite
		{
			get
			{
				return this._WebSite;
			}
			set
			{
				if ((this._WebSite != value))
				{
					this.SendPropertyChanging();
					this._WebSite = value;
					this.SendPropertyChanged("WebSite");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MailAddressId", DbType="Int NOT NULL")]
		public int MailAddressId
		{
			get
			{
				return this._MailAddressId;
			}
			set
			{
				if ((this._MailAddressId != value))
				{
					if (this._MailingAddress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MailAddressId = value;
					this.SendPropertyChanged("MailAddressId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationAddressId", DbType="Int NOT NULL")]
		public int LocationAddressId
		{
			get
			{
				return this._LocationAddressId;
			}
			set
			{
				if ((this._LocationAddressId != value))
				{
					if (this._LocationAddress.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LocationAddressId = value;
					this.SendPropertyChanged("LocationAddressId");
				}
			}
		}
		
		/// <summary>
		/// SmallDateTime keeps only whole minutes, so a value read back after saving can differ
		/// from the one set here. Also, default(DateTime) lies outside its range and cannot be
		/// saved.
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
				if ((this._ModifiedDate != value))
				{
					this.SendPropertyChanging();
					this._ModifiedDate = value;
					this.SendPropertyChanged("ModifiedDate");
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
					this.SendPropertyChanging();
					this._ModifiedBy = value;
					this.SendPropertyChanged("ModifiedBy");
				}
			}
		}
		
		/// <summary>
		/// Coordinates are kept as text of up to 50 characters, with no parsing or range check in
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Latitude", DbType="NVarChar(50)")]
		public string Latitude
		{
			get
			{
				return this._Latitude;
			}
			set
			{
				if ((this._Latitude != value))
				{
					this.SendPropertyChanging();
					this._Latitude = value;
					this.SendPropertyChanged("Latitude");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Longitude", DbType="NVarChar(50)")]
		public string Longitude
		{
			get
			{
				return this._Longitude;
			}
			set
			{
				if ((this._Longitude != value))
				{
					this.SendPropertyChanging();
					this._Longitude = value;
					this.SendPropertyChanged("Longitude");
				}
			}
		}

		/// <summary>
		/// The set holds SchoolProcess rows whose SchoolId equals this Id. The setter keeps the
		/// existing collection object: Assign replaces its contents with the given entities, which
		/// runs the detach and attach callbacks.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="School_SchoolProcess", Storage="_SchoolProcesses", ThisKey="Id", OtherKey="SchoolId")]
		public EntitySet<SchoolProcess> SchoolProcesses
		{
			get
			{
				return this._SchoolProcesses;
			}
			set
			{
				this._SchoolProcesses.Assign(value);
			}
		}
		
		/// <summary>
		/// Same arrangement for SchoolProfile rows keyed on SchoolId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="School_SchoolProfile", Storage="_SchoolProfiles", ThisKey="Id", OtherKey="SchoolId")]
		public EntitySet<SchoolProfile> SchoolProfiles
		{
			get
			{
				return this._SchoolProfiles;
			}
			set
			{
				this._SchoolProfiles.Assign(value);
			}
		}
		
		/// <summary>
		/// Same arrangement for Classroom rows keyed on SchoolId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="School_Classroom", Storage="_Classrooms", ThisKey="Id", OtherKey="SchoolId")]
		public EntitySet<Classroom> Classrooms
		{
			get
			{
				return this._Classrooms;
			}
			set
			{
				this._Classrooms.Assign(value);
			}
		}

		/// <summary>
		/// IsForeignKey marks this side as the one holding the key: MailAddressId on this row
		/// points at Address.Id.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Address_School", Storage="_MailingAddress", ThisKey="MailAddressId", OtherKey="Id", IsForeignKey=true)]
		public Address MailingAddress
		{
			get
			{
				return this._MailingAddress.Entity;
			}
			set
			{
				Address previousValue = this._MailingAddress.Entity;
				// The second test makes the body run on the first assignment even when the value
				// is unchanged, such as null over an unloaded reference. The reference then counts
				// as assigned, and the guard in MailAddressId starts to apply.
				if (((previousValue != value) 
							|| (this._MailingAddress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove is called on the old address's
						// collection. If that removal sets this property again with null, the
						// setter finds null already in place on an assigned reference and returns
						// without recursing.
						this._MailingAddress.Entity = null;
						previousValue.SchoolsAddress.Remove(this);
					}
					this._MailingAddress.Entity = value;
					if ((value != null))
					{
						// The key field is written directly, bypassing the MailAddressId setter,
						// whose guard would throw now that the reference is assigned. No
						// PropertyChanged is raised for MailAddressId itself. For example, an
						// address with Id 42 sets _MailAddressId to 42, and assigning null later
						// resets it to 0.
						value.SchoolsAddress.Add(this);
						this._MailAddressId = value.Id;
					}
					else
					{
						this._MailAddressId = default(int);
					}
					this.SendPropertyChanged("MailingAddress");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as MailingAddress, over the second Address association. It is keyed on
		/// LocationAddressId and lists the school in the address's SchoolsLocation collection,
		/// separate from SchoolsAddress.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Address_School1", Storage="_LocationAddress", ThisKey="LocationAddressId", OtherKey="Id", IsForeignKey=true)]
		public Address LocationAddress
		{
			get
			{
				return this._LocationAddress.Entity;
			}
			set
			{
				Address previousValue = this._LocationAddress.Entity;
				if (((previousValue != value) 
							|| (this._LocationAddress.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._LocationAddress.Entity = null;
						previousValue.SchoolsLocation.Remove(this);
					}
					this._LocationAddress.Entity = value;
					if ((value != null))
					{
						value.SchoolsLocation.Add(this);
						this._LocationAddressId = value.Id;
					}
					else
					{
						this._LocationAddressId = default(int);
					}
					this.SendPropertyChanged("LocationAddress");
				}
			}
		}

		
		/// <summary>
		/// Reassigning the district moves this school between districts. For example, going from Id
		/// 3 to Id 5 removes the school from the first district's Schools, adds it to the second's,
		/// and leaves _DistrictId at 5. The Id copied is whatever value.Id holds at that moment.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="District_School", Storage="_District", ThisKey="DistrictId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Schools.Remove(this);
					}
					this._District.Entity = value;
					if ((value != null))
					{
						value.Schools.Add(this);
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
		
		/// <summary>
		/// Despite its name, this reference is keyed on GradeHighestId and adds the school to
		/// GradeLevel.Schools.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GradeLevel_School", Storage="_GradeLevel", ThisKey="GradeHighestId", OtherKey="Id", IsForeignKey=true)]
		public GradeLevel GradeLevel
		{
			get
			{
				return this._GradeLevel.Entity;
			}
			set
			{
				GradeLevel previousValue = this._GradeLevel.Entity;
				if (((previousValue != value) 
							|| (this._GradeLevel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._GradeLevel.Entity = null;
						previousValue.Schools.Remove(this);
					}
					this._GradeLevel.Entity = value;
					if ((value != null))
					{
						value.Schools.Add(this);
						this._GradeHighestId = value.Id;
					}
					else
					{
						this._GradeHighestId = default(int);
					}
					this.SendPropertyChanged("GradeLevel");
				}
			}
		}
		
		/// <summary>
		/// This reference is keyed on GradeLowestId and adds the school to GradeLevel.Schools1, a
		/// separate collection from the one GradeLevel uses.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="GradeLevel_School1", Storage="_GradeLevel1", ThisKey="GradeLowestId", OtherKey="Id", IsForeignKey=true)]
		public GradeLevel GradeLevel1
		{
			get
			{
				return this._GradeLevel1.Entity;
			}
			set
			{
				GradeLevel previousValue = this._GradeLevel1.Entity;
				if (((previousValue != value) 
							|| (this._GradeLevel1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._GradeLevel1.Entity = null;
						previousValue.Schools1.Remove(this);
					}
					this._GradeLevel1.Entity = value;
					if ((value != null))
					{
						value.Schools1.Add(this);
						this._GradeLowestId = value.Id;
					}
					else
					{
						this._GradeLowestId = default(int);
					}
					this.SendPropertyChanged("GradeLevel1");
				}
			}
		}
		
		/// <summary>
		/// Follows the District pattern and writes _LocaleId directly, which is why LocaleId's
		/// setter refuses direct changes once this reference is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Locale_School", Storage="_Locale", ThisKey="LocaleId", OtherKey="Id", IsForeignKey=true)]
		public Locale Locale
		{
			get
			{
				return this._Locale.Entity;
			}
			set
			{
				Locale previousValue = this._Locale.Entity;
				if (((previousValue != value) 
							|| (this._Locale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Locale.Entity = null;
						previousValue.Schools.Remove(this);
					}
					this._Locale.Entity = value;
					if ((value != null))
					{
						value.Schools.Add(this);
						this._LocaleId = value.Id;
					}
					else
					{
						this._LocaleId = default(int);
					}
					this.SendPropertyChanged("Locale");
				}
			}
		}
		
		/// <summary>
		/// Follows the District pattern and writes _OperationalStatusId directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="OperationalStatus_School", Storage="_OperationalStatus", ThisKey="OperationalStatusId", OtherKey="Id", IsForeignKey=true)]
		public OperationalStatus OperationalStatus
		{
			get
			{
				return this._OperationalStatus.Entity;
			}
			set
			{
				OperationalStatus previousValue = this._OperationalStatus.Entity;
				if (((previousValue != value) 
							|| (this._OperationalStatus.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._OperationalStatus.Entity = null;
						previousValue.Schools.Remove(this);
					}
					this._OperationalStatus.Entity = value;
					if ((value != null))
					{
						value.Schools.Add(this);
						this._OperationalStatusId = value.Id;
					}
					else
					{
						this._OperationalStatusId = default(int);
					}
					this.SendPropertyChanged("OperationalStatus");
				}
			}
		}
		
		/// <summary>
		/// Keyed on LevelId, not on a column named after SchoolLevel.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SchoolLevel_School", Storage="_SchoolLevel", ThisKey="LevelId", OtherKey="Id", IsForeignKey=true)]
		public SchoolLevel SchoolLevel
		{
			get
			{
				return this._SchoolLevel.Entity;
			}
			set
			{
				SchoolLevel previousValue = this._SchoolLevel.Entity;
				if (((previousValue != value) 
							|| (this._SchoolLevel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SchoolLevel.Entity = null;
						previousValue.Schools.Remove(this);
					}
					this._SchoolLevel.Entity = value;
					if ((value != null))
					{
						value.Schools.Add(this);
						this._LevelId = value.Id;
					}
					else
					{
						this._LevelId = default(int);
					}
					this.SendPropertyChanged("SchoolLevel");
				}
			}
		}
		
		/// <summary>
		/// Writes _SchoolTypeId directly, which is why SchoolTypeId's setter refuses direct changes
		/// once this reference is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SchoolType_School", Storage="_SchoolType", ThisKey="SchoolTypeId", OtherKey="Id", IsForeignKey=true)]
		public SchoolType SchoolType
		{
			get
			{
				return this._SchoolType.Entity;
			}
			set
			{
				SchoolType previousValue = this._SchoolType.Entity;
				if (((previousValue != value) 
							|| (this._SchoolType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SchoolType.Entity = null;
						previousValue.Schools.Remove(this);
					}
					this._SchoolType.Entity = value;
					if ((value != null))
					{
						value.Schools.Add(this);
						this._SchoolTypeId = value.Id;
					}
					else
					{
						this._SchoolTypeId = default(int);
					}
					this.SendPropertyChanged("SchoolType");
				}
			}
		}
		
		/// <summary>
		/// A DataContext tracking this object listens here to copy its original values before the
		/// first change. The argument always carries an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can intercept notifications; the null check skips the raise
		/// when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, each raise builds a new argument carrying the property name,
		/// so listeners learn which property changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when _SchoolProcesses gains an entity. PropertyChanging is raised first so a
		/// tracker can snapshot this school, then the child's School is pointed here. Only
		/// PropertyChanging is raised, not PropertyChanged.
		/// </summary>
		private void attach_SchoolProcesses(SchoolProcess entity)
		{
			this.SendPropertyChanging();
			entity.School = this;
		}
		
		/// <summary>
		/// Runs when an entity leaves the set; setting the child's School to null drops its back
		/// reference to this school.
		/// </summary>
		private void detach_SchoolProcesses(SchoolProcess entity)
		{
			this.SendPropertyChanging();
			entity.School = null;
		}
		
		/// <summary>
		/// Same attach step for the SchoolProfiles collection.
		/// </summary>
		private void attach_SchoolProfiles(SchoolProfile entity)
		{
			this.SendPropertyChanging();
			entity.School = this;
		}
		
		/// <summary>
		/// Same detach step for the SchoolProfiles collection.
		/// </summary>
		private void detach_SchoolProfiles(SchoolProfile entity)
		{
			this.SendPropertyChanging();
			entity.School = null;
		}
		
		/// <summary>
		/// Same attach step for the Classrooms collection.
		/// </summary>
		private void attach_Classrooms(Classroom entity)
		{
			this.SendPropertyChanging();
			entity.School = this;
		}
		
		/// <summary>
		/// Same detach step for the Classrooms collection.
		/// </summary>
		private void detach_Classrooms(Classroom entity)
		{
			this.SendPropertyChanging();
			entity.School = null;
		}
	}
}
