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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_EvaluationCriteria")]
	public class EvaluationCriteria : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _CriteriaId;
		
		private int _EvaluationId;
		
		private int _Ordinal;
		
		private int _PointsPossible;
		
		private System.Nullable<decimal> _Bias;
		
		private System.Nullable<decimal> _Correlation;
		
		private System.DateTime _ModifiedDate;
		
		private int _ModifiedId;
		
		private EntitySet<TeacherEvaluationResult> _TeacherEvaluationResults;
		
		private EntityRef<Criteria> _Criteria;
		
		private EntityRef<Evaluation> _Evaluation;

		public EvaluationCriteria()
		{
			this._TeacherEvaluationResults = new EntitySet<TeacherEvaluationResult>(new Action<TeacherEvaluationResult>(this.attach_TeacherEvaluationResults), new Action<TeacherEvaluationResult>(this.detach_TeacherEvaluationResults));
			this._Criteria = default(EntityRef<Criteria>);
			this._Evaluation = default(EntityRef<Evaluation>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CriteriaId", DbType="Int NOT NULL")]
		public int CriteriaId
		{
			get
			{
				return this._CriteriaId;
			}
			set
			{
				if ((this._CriteriaId != value))
				{
					if (this._Criteria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CriteriaId = value;
					this.SendPropertyChanged("CriteriaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvaluationId", DbType="Int NOT NULL")]
		public int EvaluationId
		{
			get
			{
				return this._EvaluationId;
			}
			set
			{
				if ((this._EvaluationId != value))
				{
					if (this._Evaluation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EvaluationId = value;
					this.SendPropertyChanged("EvaluationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ordinal", DbType="Int NOT NULL")]
		public int Ordinal
		{
			get
			{
				return this._Ordinal;
			}
			set
			{
				if ((this._Ordinal != value))
				{
					this.SendPropertyChanging();
					this._Ordinal = value;
					this.SendPropertyChanged("Ordinal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointsPossible", DbType="Int NOT NULL")]
		public int PointsPossible
		{
			get
			{
				return this._PointsPossible;
			}
			set
			{
				if ((this._PointsPossible != value))
				{
					this.SendPropertyChanging();
					this._PointsPossible = value;
					this.SendPropertyChanged("PointsPossible");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bias", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> Bias
		{
			get
			{
				return this._Bias;
			}
			set
			{
				if ((this._Bias != value))
				{
					this.SendPropertyChanging();
					this._Bias = value;
					this.SendPropertyChanged("Bias");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Correlation", DbType="Decimal(4,2)")]
		public System.Nullable<decimal> Correlation
		{
			get
			{
				return this._Correlation;
			}
			set
			{
				if ((this._Correlation != value))
				{
					this.SendPropertyChanging();
					this._Correlation = value;
					this.SendPropertyChanged("Correlation");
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EvaluationCriteria_TeacherEvaluationResult", Storage="_TeacherEvaluationResults", ThisKey="Id", OtherKey="EvaluationCriteriaId")]
		public EntitySet<TeacherEvaluationResult> TeacherEvaluationResults
		{
			get
			{
				return this._TeacherEvaluationResults;
			}
			set
			{
				this._TeacherEvaluationResults.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Criteria_EvaluationCriteria", Storage="_Criteria", ThisKey="CriteriaId", OtherKey="Id", IsForeignKey=true)]
		public Criteria Criteria
		{
			get
			{
				return this._Criteria.Entity;
			}
			set
			{
				Criteria previousValue = this._Criteria.Entity;
				if (((previousValue != value) 
							|| (this._Criteria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Criteria.Entity = null;
						previousValue.EvaluationCriterias.Remove(this);
					}
					this._Criteria.Entity = value;
					if ((value != null))
					{
						value.EvaluationCriterias.Add(this);
						this._CriteriaId = value.Id;
					}
					else
					{
						this._CriteriaId = default(int);
					}
					this.SendPropertyChanged("Criteria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Evaluation_EvaluationCriteria", Storage="_Evaluation", ThisKey="EvaluationId", OtherKey="Id", IsForeignKey=true)]
		public Evaluation Evaluation
		{
			get
			{
				return this._Evaluation.Entity;
			}
			set
			{
				Evaluation previousValue = this._Evaluation.Entity;
				if (((previousValue != value) 
							|| (this._Evaluation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Evaluation.Entity = null;
						previousValue.EvaluationCriterias.Remove(this);
					}
					this._Evaluation.Entity = value;
					if ((value != null))
					{
						value.EvaluationCriterias.Add(this);
						this._EvaluationId = value.Id;
					}
					else
					{
						this._EvaluationId = default(int);
					}
					this.SendPropertyChanged("Evaluation");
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
		
		private void attach_TeacherEvaluationResults(TeacherEvaluationResult entity)
		{
			this.SendPropertyChanging();
			entity.EvaluationCriteria = this;
		}
		
		private void detach_TeacherEvaluationResults(TeacherEvaluationResult entity)
		{
			this.SendPropertyChanging();
			entity.EvaluationCriteria = null;
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_Teacher")]
	public class Teacher : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _nameFirst;
		
		private string _nameMiddle;
		
		private string _nameLast;
		
		private char _gender;
		
		private System.Nullable<System.DateTime> _DOB;
		
		private string _PrimaryPhone;
		
		private System.Nullable<int> _AdvancedDegrees;
		
		private int _countryOfOriginId;
		
		private System.Nullable<int> _primaryLanguageId;
		
		private System.Nullable<int> _primaryAddressId;
		
		private System.Nullable<int> _primaryEthnicityId;
		
		private System.Nullable<int> _primaryRaceId;
		
		private System.Nullable<int> _numberOfChildren;
		
		private bool _active;
		
		private int _YearsAtCurrentSchool;
		
		private int _YearsExperience;
		
		private System.Nullable<bool> _ProfessionallyCertified;
		
		private bool _IsTeacherSpecialEd;
		
		private System.DateTime _modifiedDate;
		
		private int _modifiedById;
		
		private string _Salutation;
		
		private EntitySet<Faculty> _Faculties;
		
		private EntitySet<TeacherEvaluation> _TeacherEvaluations;

		public Teacher()
		{
			this._Faculties = new EntitySet<Faculty>(new Action<Faculty>(this.attach_Faculties), new Action<Faculty>(this.detach_Faculties));
			this._TeacherEvaluations = new EntitySet<TeacherEvaluation>(new Action<TeacherEvaluation>(this.attach_TeacherEvaluations), new Action<TeacherEvaluation>(this.detach_TeacherEvaluations));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameFirst", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string nameFirst
		{
			get
			{
				return this._nameFirst;
			}
			set
			{
				if ((this._nameFirst != value))
				{
					this.SendPropertyChanging();
					this._nameFirst = value;
					this.SendPropertyChanged("nameFirst");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameMiddle", DbType="NChar(50) NOT NULL", CanBeNull=false)]
		public string nameMiddle
		{
			get
			{
				return this._nameMiddle;
			}
			set
			{
				if ((this._nameMiddle != value))
				{
					this.SendPropertyChanging();
					this._nameMiddle = value;
					this.SendPropertyChanged("nameMiddle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nameLast", DbType="NChar(50) NOT NULL", CanBeNull=false)]
		public string nameLast
		{
			get
			{
				return this._nameLast;
			}
			set
			{
				if ((this._nameLast != value))
				{
					this.SendPropertyChanging();
					this._nameLast = value;
					this.SendPropertyChanged("nameLast");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gender", DbType="Char(1) NOT NULL")]
		public char gender
		{
			get
			{
				return this._gender;
			}
			set
			{
				if ((this._gender != value))
				{
					this.SendPropertyChanging();
					this._gender = value;
					this.SendPropertyChanged("gender");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DOB", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> DOB
		{
			get
			{
				return this._DOB;
			}
			set
			{
				if ((this._DOB != value))
				{
					this.SendPropertyChanging();
					this._DOB = value;
					this.SendPropertyChanged("DOB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimaryPhone", DbType="NVarChar(15)")]
		public string PrimaryPhone
		{
			get
			{
				return this._PrimaryPhone;
			}
			set
			{
				if ((this._PrimaryPhone != value))
				{
					this.SendPropertyChanging();
					this._PrimaryPhone = value;
					this.SendPropertyChanged("PrimaryPhone");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdvancedDegrees", DbType="Int")]
		public System.Nullable<int> AdvancedDegrees
		{
			get
			{
				return this._AdvancedDegrees;
			}
			set
			{
				if ((this._AdvancedDegrees != value))
				{
					this.SendPropertyChanging();
					this._AdvancedDegrees = value;
					this.SendPropertyChanged("AdvancedDegrees");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_countryOfOriginId", DbType="Int NOT NULL")]
		public int countryOfOriginId
		{
			get
			{
				return this._countryOfOriginId;
			}
			set
			{
				if ((this._countryOfOriginId != value))
				{
					this.SendPropertyChanging();
					this._countryOfOriginId = value;
					this.SendPropertyChanged("countryOfOriginId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryLanguageId", DbType="Int")]
		public System.Nullable<int> primaryLanguageId
		{
			get
			{
				return this._primaryLanguageId;
			}
			set
			{
				if ((this._primaryLanguageId != value))
				{
					this.SendPropertyChanging();
					this._primaryLanguageId = value;
					this.SendPropertyChanged("primaryLanguageId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryAddressId", DbType="Int")]
		public System.Nullable<int> primaryAddressId
		{
			get
			{
				return this._primaryAddressId;
			}
			set
			{
				if ((this._primaryAddressId != value))
				{
					this.SendPropertyChanging();
					this._primaryAddressId = value;
					this.SendPropertyChanged("primaryAddressId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryEthnicityId", DbType="Int")]
		public System.Nullable<int> primaryEthnicityId
		{
			get
			{
				return this._primaryEthnicityId;
			}
			set
			{
				if ((this._primaryEthnicityId != value))
				{
					this.SendPropertyChanging();
					this._primaryEthnicityId = value;
					this.SendPropertyChanged("primaryEthnicityId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_primaryRaceId", DbType="Int")]
		public System.Nullable<int> primaryRaceId
		{
			get
			{
				return this._primaryRaceId;
			}
			set
			{
				if ((this._primaryRaceId != value))
				{
					this.SendPropertyChanging();
					this._primaryRaceId = value;
					this.SendPropertyChanged("primaryRaceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numberOfChildren", DbType="Int")]
		public System.Nullable<int> numberOfChildren
		{
			get
			{
				return this._numberOfChildren;
			}
			set
			{
				if ((this._numberOfChildren != value))
				{
					this.SendPropertyChanging();
					this._numberOfChildren = value;
					this.SendPropertyChanged("numberOfChildren");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", DbType="Bit NOT NULL")]
		public bool active
		{
			get
			{
				return this._active;
			}
			set
			{
				if ((this._active != value))
				{
					this.SendPropertyChanging();
					this._active = value;
					this.SendPropertyChanged("active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearsAtCurrentSchool", DbType="Int NOT NULL")]
		public int YearsAtCurrentSchool
		{
			get
			{
				return this._YearsAtCurrentSchool;
			}
			set
			{
				if ((this._YearsAtCurrentSchool != value))
				{
					this.SendPropertyChanging();
					this._YearsAtCurrentSchool = value;
					this.SendPropertyChanged("YearsAtCurrentSchool");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YearsExperience", DbType="Int NOT NULL")]
		public int YearsExperience
		{
			get
			{
				return this._YearsExperience;
			}
			set
			{
				if ((this._YearsExperience != value))
				{
					this.SendPropertyChanging();
					this._YearsExperience = value;
					this.SendPropertyChanged("YearsExperience");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfessionallyCertified", DbType="Bit")]
		public System.Nullable<bool> ProfessionallyCertified
		{
			get
			{
				return this._ProfessionallyCertified;
			}
			set
			{
				if ((this._ProfessionallyCertified != value))
				{
					this.SendPropertyChanging();
					this._ProfessionallyCertified = value;
					this.SendPropertyChanged("ProfessionallyCertified");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTeacherSpecialEd", DbType="Bit NOT NULL")]
		public bool IsTeacherSpecialEd
		{
			get
			{
				return this._IsTeacherSpecialEd;
			}
			set
			{
				if ((this._IsTeacherSpecialEd != value))
				{
					this.SendPropertyChanging();
					this._IsTeacherSpecialEd = value;
					this.SendPropertyChanged("IsTeacherSpecialEd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifiedDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime modifiedDate
		{
			get
			{
				return this._modifiedDate;
			}
			set
			{
				if ((this._modifiedDate != value))
				{
					this.SendPropertyChanging();
					this._modifiedDate = value;
					this.SendPropertyChanged("modifiedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modifiedById", DbType="Int NOT NULL")]
		public int modifiedById
		{
			get
			{
				return this._modifiedById;
			}
			set
			{
				if ((this._modifiedById != value))
				{
					this.SendPropertyChanging();
					this._modifiedById = value;
					this.SendPropertyChanged("modifiedById");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salutation", DbType="NVarChar(5)")]
		public string Salutation
		{
			get
			{
				return this._Salutation;
			}
			set
			{
				if ((this._Salutation != value))
				{
					this.SendPropertyChanging();
					this._Salutation = value;
					this.SendPropertyChanged("Salutation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Teacher_Faculty", Storage="_Faculties", ThisKey="Id", OtherKey="TeacherId")]
		public EntitySet<Faculty> Faculties
		{
			get
			{
				return this._Faculties;
			}
			set
			{
				this._Faculties.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Teacher_TeacherEvaluation", Storage="_TeacherEvaluations", ThisKey="Id", OtherKey="TeacherId")]
		public EntitySet<TeacherEvaluation> TeacherEvaluations
		{
			get
			{
				return this._TeacherEvaluations;
			}
			set
			{
				this._TeacherEvaluations.Assign(value);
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
		
		private void attach_Faculties(Faculty entity)
		{
			this.SendPropertyChanging();
			entity.Teacher = this;
		}
		
		private void detach_Faculties(Faculty entity)
		{
			this.SendPropertyChanging();
			entity.Teacher = null;
		}
		
		private void attach_TeacherEvaluations(TeacherEvaluation entity)
		{
			this.SendPropertyChanging();
			entity.Teacher = this;
		}
		
		private void detach_TeacherEvaluations(TeacherEvaluation entity)
		{
			this.SendPropertyChanging();
			entity.Teacher = null;
		}
	}
}
#pragma warning restore 1591
