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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_School")]
	public class School : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Code;
		
		private int _DistrictId;
		
		private int _SchoolTypeId;
		
		private string _Description;
		
		private System.Nullable<int> _LocaleTypeId;
		
		private System.Nullable<int> _gradeHighestOfferedId;
		
		private System.Nullable<int> _gradeLowestOfferedId;

		private string _Address;
		
		private string _ZIP;
		
		private string _phone;
		
		private System.Nullable<int> _WardId;
		
		private System.Nullable<int> _RouteId;
		
		private System.Nullable<int> _ClusterId;
		
		private System.Nullable<int> _RegionId;
		
		private string _TypeCode;
		
		private string _Grades;
		
		private string _PrincipalCurrent;
		
		private string _fax;
		
		private string _email;
		
		private string _webSite;

		private System.DateTime _ModifiedDate;
		
		private int _ModifiedId;
		
		private EntitySet<Classroom> _Classrooms;
		
		private EntitySet<SchoolProcess> _SchoolProcesses;
		
		private EntitySet<SchoolProfile> _SchoolProfiles;
		
		private EntityRef<District> _District;
		
		private EntityRef<SchoolType> _SchoolType;

		public School()
		{
			this._Classrooms = new EntitySet<Classroom>(new Action<Classroom>(this.attach_Classrooms), new Action<Classroom>(this.detach_Classrooms));
			this._SchoolProcesses = new EntitySet<SchoolProcess>(new Action<SchoolProcess>(this.attach_SchoolProcesses), new Action<SchoolProcess>(this.detach_SchoolProcesses));
			this._SchoolProfiles = new EntitySet<SchoolProfile>(new Action<SchoolProfile>(this.attach_SchoolProfiles), new Action<SchoolProfile>(this.detach_SchoolProfiles));
			this._District = default(EntityRef<District>);
			this._SchoolType = default(EntityRef<SchoolType>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocaleTypeId", DbType="Int")]
		public System.Nullable<int> LocaleTypeId
		{
			get
			{
				return this._LocaleTypeId;
			}
			set
			{
				if ((this._LocaleTypeId != value))
				{
					this.SendPropertyChanging();
					this._LocaleTypeId = value;
					this.SendPropertyChanged("LocaleTypeId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address", DbType="NVarChar(50)")]
		public string Address
		{
			get
			{
				return this._Address;
			}
			set
			{
				if ((this._Address != value))
				{
					this.SendPropertyChanging();
					this._Address = value;
					this.SendPropertyChanged("Address");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZIP", DbType="NVarChar(50)")]
		public string ZIP
		{
			get
			{
				return this._ZIP;
			}
			set
			{
				if ((this._ZIP != value))
				{
					this.SendPropertyChanging();
					this._ZIP = value;
					this.SendPropertyChanged("ZIP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_phone", DbType="NVarChar(20)")]
		public string phone
		{
			get
			{
				return this._phone;
			}
			set
			{
				if ((this._phone != value))
				{
					this.SendPropertyChanging();
					this._phone = value;
					this.SendPropertyChanged("phone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WardId", DbType="Int")]
		public System.Nullable<int> WardId
		{
			get
			{
				return this._WardId;
			}
			set
			{
				if ((this._WardId != value))
				{
					this.SendPropertyChanging();
					this._WardId = value;
					this.SendPropertyChanged("WardId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RouteId", DbType="Int")]
		public System.Nullable<int> RouteId
		{
			get
			{
				return this._RouteId;
			}
			set
			{
				if ((this._RouteId != value))
				{
					this.SendPropertyChanging();
					this._RouteId = value;
					this.SendPropertyChanged("RouteId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClusterId", DbType="Int")]
		public System.Nullable<int> ClusterId
		{
			get
			{
				return this._ClusterId;
			}
			set
			{
				if ((this._ClusterId != value))
				{
					this.SendPropertyChanging();
					this._ClusterId = value;
					this.SendPropertyChanged("ClusterId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionId", DbType="Int")]
		public System.Nullable<int> RegionId
		{
			get
			{
				return this._RegionId;
			}
			set
			{
				if ((this._RegionId != value))
				{
					this.SendPropertyChanging();
					this._RegionId = value;
					this.SendPropertyChanged("RegionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeCode", DbType="NVarChar(50)")]
		public string TypeCode
		{
			get
			{
				return this._TypeCode;
			}
			set
			{
				if ((this._TypeCode != value))
				{
					this.SendPropertyChanging();
					this._TypeCode = value;
					this.SendPropertyChanged("TypeCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grades", DbType="NVarChar(50)")]
		public string Grades
		{
			get
			{
				return this._Grades;
			}
			set
			{
				if ((this._Grades != value))
				{
					this.SendPropertyChanging();
					this._Grades = value;
					this.SendPropertyChanged("Grades");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fax", DbType="NVarChar(50)")]
		public string fax
		{
			get
			{
				return this._fax;
			}
			set
			{
				if ((this._fax != value))
				{
					this.SendPropertyChanging();
					this._fax = value;
					this.SendPropertyChanged("fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", DbType="NVarChar(20)")]
		public string email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((this._email != value))
				{
					this.SendPropertyChanging();
					this._email = value;
					this.SendPropertyChanged("email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_webSite", DbType="NVarChar(50)")]
		public string webSite
		{
			get
			{
				return this._webSite;
			}
			set
			{
				if ((this._webSite != value))
				{
					this.SendPropertyChanging();
					this._webSite = value;
					this.SendPropertyChanged("webSite");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_School_Classroom", Storage="_Classrooms", ThisKey="ID", OtherKey="SchoolId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_School_t_SchoolProcess", Storage="_SchoolProcesses", ThisKey="ID", OtherKey="SchoolId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_School_t_SchoolProfile", Storage="_SchoolProfiles", ThisKey="ID", OtherKey="SchoolId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_District_t_School", Storage="_District", ThisKey="DistrictId", OtherKey="Id", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_SchoolType_t_School", Storage="_SchoolType", ThisKey="SchoolTypeId", OtherKey="Id", IsForeignKey=true)]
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
		
		private void attach_Classrooms(Classroom entity)
		{
			this.SendPropertyChanging();
			entity.School = this;
		}
		
		private void detach_Classrooms(Classroom entity)
		{
			this.SendPropertyChanging();
			entity.School = null;
		}
		
		private void attach_SchoolProcesses(SchoolProcess entity)
		{
			this.SendPropertyChanging();
			entity.School = this;
		}
		
		private void detach_SchoolProcesses(SchoolProcess entity)
		{
			this.SendPropertyChanging();
			entity.School = null;
		}
		
		private void attach_SchoolProfiles(SchoolProfile entity)
		{
			this.SendPropertyChanging();
			entity.School = this;
		}
		
		private void detach_SchoolProfiles(SchoolProfile entity)
		{
			this.SendPropertyChanging();
			entity.School = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_SchoolProcess")]
	public class SchoolProcess : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _GradeLevel;
		
		private int _SchoolId;
		
		private int _schoolYearId;
		
		private int _SubjectAreaId;
		
		private int _HoursInstructionYr;
		
		private bool _isTechSupported;
		
		private bool _isInterdisciplinary;

		private EntityRef<School> _School;
		
		public SchoolProcess()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GradeLevel", DbType="NVarChar(50)")]
		public string GradeLevel
		{
			get
			{
				return this._GradeLevel;
			}
			set
			{
				if ((this._GradeLevel != value))
				{
					this.SendPropertyChanging();
					this._GradeLevel = value;
					this.SendPropertyChanged("GradeLevel");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_schoolYearId", DbType="Int NOT NULL")]
		public int schoolYearId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectAreaId", DbType="Int NOT NULL")]
		public int SubjectAreaId
		{
			get
			{
				return this._SubjectAreaId;
			}
			set
			{
				if ((this._SubjectAreaId != value))
				{
					this.SendPropertyChanging();
					this._SubjectAreaId = value;
					this.SendPropertyChanged("SubjectAreaId");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isTechSupported", DbType="Bit NOT NULL")]
		public bool isTechSupported
		{
			get
			{
				return this._isTechSupported;
			}
			set
			{
				if ((this._isTechSupported != value))
				{
					this.SendPropertyChanging();
					this._isTechSupported = value;
					this.SendPropertyChanged("isTechSupported");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isInterdisciplinary", DbType="Bit NOT NULL")]
		public bool isInterdisciplinary
		{
			get
			{
				return this._isInterdisciplinary;
			}
			set
			{
				if ((this._isInterdisciplinary != value))
				{
					this.SendPropertyChanging();
					this._isInterdisciplinary = value;
					this.SendPropertyChanged("isInterdisciplinary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="t_School_t_SchoolProcess", Storage="_School", ThisKey="SchoolId", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.SchoolProcesses.Remove(this);
					}
					this._School.Entity = value;
					if ((value != null))
					{
						value.SchoolProcesses.Add(this);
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
