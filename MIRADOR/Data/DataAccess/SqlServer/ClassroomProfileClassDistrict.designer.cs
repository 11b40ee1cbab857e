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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_ClassroomProfile")]
	public class ClassroomProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private int _ClassroomId;

		private System.Nullable<int> _schoolYearId;

		private System.Nullable<bool> _VideoAccess;

		private System.Nullable<bool> _InternetAccess;

		private System.Nullable<bool> _BroadbandAccess;

		private System.Nullable<int> _ComputersWithInternet;

		private System.Nullable<int> _maintenanceBacklog;

		private System.DateTime _ModifiedDate;

		private int _ModifiedId;

		private EntityRef<Classroom> _Classroom;

	    public ClassroomProfile()
		{
			this._Classroom = default(EntityRef<Classroom>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassroomId", DbType="Int NOT NULL")]
		public int ClassroomId
		{
			get
			{
				return this._ClassroomId;
			}
			set
			{
				if ((this._ClassroomId != value))
				{
					if (this._Classroom.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ClassroomId = value;
					this.SendPropertyChanged("ClassroomId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VideoAccess", DbType="Bit")]
		public System.Nullable<bool> VideoAccess
		{
			get
			{
				return this._VideoAccess;
			}
			set
			{
				if ((this._VideoAccess != value))
				{
					this.SendPropertyChanging();
					this._VideoAccess = value;
					this.SendPropertyChanged("VideoAccess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InternetAccess", DbType="Bit")]
		public System.Nullable<bool> InternetAccess
		{
			get
			{
				return this._InternetAccess;
			}
			set
			{
				if ((this._InternetAccess != value))
				{
					this.SendPropertyChanging();
					this._InternetAccess = value;
					this.SendPropertyChanged("InternetAccess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BroadbandAccess", DbType="Bit")]
		public System.Nullable<bool> BroadbandAccess
		{
			get
			{
				return this._BroadbandAccess;
			}
			set
			{
				if ((this._BroadbandAccess != value))
				{
					this.SendPropertyChanging();
					this._BroadbandAccess = value;
					this.SendPropertyChanged("BroadbandAccess");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputersWithInternet", DbType="Int")]
		public System.Nullable<int> ComputersWithInternet
		{
			get
			{
				return this._ComputersWithInternet;
			}
			set
			{
				if ((this._ComputersWithInternet != value))
				{
					this.SendPropertyChanging();
					this._ComputersWithInternet = value;
					this.SendPropertyChanged("ComputersWithInternet");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Classroom_t_ClassroomProfile", Storage="_Classroom", ThisKey="ClassroomId", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Classroom Classroom
		{
			get
			{
				return this._Classroom.Entity;
			}
			set
			{
				Classroom previousValue = this._Classroom.Entity;
				if (((previousValue != value) 
							|| (this._Classroom.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Classroom.Entity = null;
						previousValue.ClassroomProfiles.Remove(this);
					}
					this._Classroom.Entity = value;
					if ((value != null))
					{
						value.ClassroomProfiles.Add(this);
						this._ClassroomId = value.Id;
					}
					else
					{
						this._ClassroomId = default(int);
					}
					this.SendPropertyChanged("Classroom");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_Class")]
	public class Class : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private string _Description;

		private int _ClassroomId;

		private int _TeacherId;

		private int _SubjectId;

		private int _GradeLevelId;

		private int _MinutesInstructionPerWeek;

		private int _HoursInstructionYr;

		private bool _IsComputerSupported;

		private bool _IsInterdisciplinary;

		private System.DateTime _ModifiedDate;

		private int _ModifiedId;

		private EntitySet<Roster> _Rosters;

		private EntitySet<LessonPlan> _LessonPlans;

		private EntityRef<Classroom> _Classroom;

		private EntityRef<GradeLevel> _GradeLevel;

	    public Class()
		{
			this._Rosters = new EntitySet<Roster>(new Action<Roster>(this.attach_Rosters), new Action<Roster>(this.detach_Rosters));
			this._LessonPlans = new EntitySet<LessonPlan>(new Action<LessonPlan>(this.attach_LessonPlans), new Action<LessonPlan>(this.detach_LessonPlans));
			this._Classroom = default(EntityRef<Classroom>);
			this._GradeLevel = default(EntityRef<GradeLevel>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClassroomId", DbType="Int NOT NULL")]
		public int ClassroomId
		{
			get
			{
				return this._ClassroomId;
			}
			set
			{
				if ((this._ClassroomId != value))
				{
					if (this._Classroom.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ClassroomId = value;
					this.SendPropertyChanged("ClassroomId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeacherId", DbType="Int NOT NULL")]
		public int TeacherId
		{
			get
			{
				return this._TeacherId;
			}
			set
			{
				if ((this._TeacherId != value))
				{
					this.SendPropertyChanging();
					this._TeacherId = value;
					this.SendPropertyChanged("TeacherId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectId", DbType="Int NOT NULL")]
		public int SubjectId
		{
			get
			{
				return this._SubjectId;
			}
			set
			{
				if ((this._SubjectId != value))
				{
					this.SendPropertyChanging();
					this._SubjectId = value;
					this.SendPropertyChanged("SubjectId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradeLevelId", DbType="Int NOT NULL")]
		public int GradeLevelId
		{
			get
			{
				return this._GradeLevelId;
			}
			set
			{
				if ((this._GradeLevelId != value))
				{
					if (this._GradeLevel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._GradeLevelId = value;
					this.SendPropertyChanged("GradeLevelId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinutesInstructionPerWeek", DbType="Int NOT NULL")]
		public int MinutesInstructionPerWeek
		{
			get
			{
				return this._MinutesInstructionPerWeek;
			}
			set
			{
				if ((this._MinutesInstructionPerWeek != value))
				{
					this.SendPropertyChanging();
					this._MinutesInstructionPerWeek = value;
					this.SendPropertyChanged("MinutesInstructionPerWeek");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursInstructionYr", DbType="Int NOT NULL")]
		public int HoursInstructionYr
		{
			get
			{
				return this._HoursInstructionYr;
			}
			set
			{
				if ((this._HoursInstructionYr != value))
				{
					this.SendPropertyChanging();
					this._HoursInstructionYr = value;
					this.SendPropertyChanged("HoursInstructionYr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsComputerSupported", DbType="Bit NOT NULL")]
		public bool IsComputerSupported
		{
			get
			{
				return this._IsComputerSupported;
			}
			set
			{
				if ((this._IsComputerSupported != value))
				{
					this.SendPropertyChanging();
					this._IsComputerSupported = value;
					this.SendPropertyChanged("IsComputerSupported");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInterdisciplinary", DbType="Bit NOT NULL")]
		public bool IsInterdisciplinary
		{
			get
			{
				return this._IsInterdisciplinary;
			}
			set
			{
				if ((this._IsInterdisciplinary != value))
				{
					this.SendPropertyChanging();
					this._IsInterdisciplinary = value;
					this.SendPropertyChanged("IsInterdisciplinary");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Class_t_Roster", Storage="_Rosters", ThisKey="ID", OtherKey="ClassId")]
		public EntitySet<Roster> Rosters
		{
			get
			{
				return this._Rosters;
			}
			set
			{
				this._Rosters.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Class_t_LessonPlan", Storage="_LessonPlans", ThisKey="ID", OtherKey="ClassId")]
		public EntitySet<LessonPlan> LessonPlans
		{
			get
			{
				return this._LessonPlans;
			}
			set
			{
				this._LessonPlans.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_Classroom_t_Class", Storage="_Classroom", ThisKey="ClassroomId", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Classroom Classroom
		{
			get
			{
				return this._Classroom.Entity;
			}
			set
			{
				Classroom previousValue = this._Classroom.Entity;
				if (((previousValue != value) 
							|| (this._Classroom.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Classroom.Entity = null;
						previousValue.Classes.Remove(this);
					}
					this._Classroom.Entity = value;
					if ((value != null))
					{
						value.Classes.Add(this);
						this._ClassroomId = value.Id;
					}
					else
					{
						this._ClassroomId = default(int);
					}
					this.SendPropertyChanged("Classroom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_GradeLevel_Class", Storage="_GradeLevel", ThisKey="GradeLevelId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.Classes.Remove(this);
					}
					this._GradeLevel.Entity = value;
					if ((value != null))
					{
						value.Classes.Add(this);
						this._GradeLevelId = value.Id;
					}
					else
					{
						this._GradeLevelId = default(int);
					}
					this.SendPropertyChanged("GradeLevel");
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
		
		private void attach_Rosters(Roster entity)
		{
			this.SendPropertyChanging();
			entity.Class = this;
		}
		
		private void detach_Rosters(Roster entity)
		{
			this.SendPropertyChanging();
			entity.Class = null;
		}
		
		private void attach_LessonPlans(LessonPlan entity)
		{
			this.SendPropertyChanging();
			entity.Class = this;
		}
		
		private void detach_LessonPlans(LessonPlan entity)
		{
			this.SendPropertyChanging();
			entity.Class = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_District")]
	public class District : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;

		private int _StateId;

		private string _CensusId;

		private string _StatePostalCode;

		private string _Code;

		private int _EstPopTotal;

		private int _EstPop5to17;

		private int _EstChildrenInPoverty;

		private int _CensusSourceFileId;

		private bool _Active;

		private System.DateTime _ModifiedDate;

		private int _ModifiedId;

		private EntitySet<DistrictProfile> _DistrictProfiles;

		private EntitySet<School> _Schools;
		
	    public District()
		{
			this._DistrictProfiles = new EntitySet<DistrictProfile>(new Action<DistrictProfile>(this.attach_DistrictProfiles), new Action<DistrictProfile>(this.detach_DistrictProfiles));
			this._Schools = new EntitySet<School>(new Action<School>(this.attach_Schools), new Action<School>(this.detach_Schools));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CensusId", DbType="Char(5) NOT NULL", CanBeNull=false)]
		public string CensusId
		{
			get
			{
				return this._CensusId;
			}
			set
			{
				if ((this._CensusId != value))
				{
					this.SendPropertyChanging();
					this._CensusId = value;
					this.SendPropertyChanged("CensusId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatePostalCode", DbType="Char(2) NOT NULL", CanBeNull=false)]
		public string StatePostalCode
		{
			get
			{
				return this._StatePostalCode;
			}
			set
			{
				if ((this._StatePostalCode != value))
				{
					this.SendPropertyChanging();
					this._StatePostalCode = value;
					this.SendPropertyChanged("StatePostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstPopTotal", DbType="Int NOT NULL")]
		public int EstPopTotal
		{
			get
			{
				return this._EstPopTotal;
			}
			set
			{
				if ((this._EstPopTotal != value))
				{
					this.SendPropertyChanging();
					this._EstPopTotal = value;
					this.SendPropertyChanged("EstPopTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstPop5to17", DbType="Int NOT NULL")]
		public int EstPop5to17
		{
			get
			{
				return this._EstPop5to17;
			}
			set
			{
				if ((this._EstPop5to17 != value))
				{
					this.SendPropertyChanging();
					this._EstPop5to17 = value;
					this.SendPropertyChanged("EstPop5to17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EstChildrenInPoverty", DbType="Int NOT NULL")]
		public int EstChildrenInPoverty
		{
			get
			{
				return this._EstChildrenInPoverty;
			}
			set
			{
				if ((this._EstChildrenInPoverty != value))
				{
					this.SendPropertyChanging();
					this._EstChildrenInPoverty = value;
					this.SendPropertyChanged("EstChildrenInPoverty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CensusSourceFileId", DbType="Int NOT NULL")]
		public int CensusSourceFileId
		{
			get
			{
				return this._CensusSourceFileId;
			}
			set
			{
				if ((this._CensusSourceFileId != value))
				{
					this.SendPropertyChanging();
					this._CensusSourceFileId = value;
					this.SendPropertyChanged("CensusSourceFileId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_District_t_DistrictProfile", Storage="_DistrictProfiles", ThisKey="Id", OtherKey="DistrictId")]
		public EntitySet<DistrictProfile> DistrictProfiles
		{
			get
			{
				return this._DistrictProfiles;
			}
			set
			{
				this._DistrictProfiles.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_District_t_School", Storage="_Schools", ThisKey="Id", OtherKey="DistrictId")]
		public EntitySet<School> Schools
		{
			get
			{
				return this._Schools;
			}
			set
			{
				this._Schools.Assign(value);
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
		
		private void attach_DistrictProfiles(DistrictProfile entity)
		{
			this.SendPropertyChanging();
			entity.District = this;
		}
		
		private void detach_DistrictProfiles(DistrictProfile entity)
		{
			this.SendPropertyChanging();
			entity.District = null;
		}
		
		private void attach_Schools(School entity)
		{
			this.SendPropertyChanging();
			entity.District = this;
		}
		
		private void detach_Schools(School entity)
		{
			this.SendPropertyChanging();
			entity.District = null;
		}
	}
}
#pragma warning restore 1591
