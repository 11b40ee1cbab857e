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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_TeacherEvaluation")]
	public partial class TeacherEvaluation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _EvaluationId;
		
		private int _TeacherId;
		
		private int _EvaluatorId;
		
		private System.DateTime _EvaluationDate;
		
		private string _EvaluatorComments;
		
		private string _TeacherComments;
		
		private System.DateTime _ModifiedDate;
		
		private int _ModifiedId;
		
		private EntityRef<Evaluation> _Evaluation;
		
		private EntityRef<Teacher> _Teacher;
		
		private EntityRef<TeacherEvaluationResult> _TeacherEvaluationResult;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnEvaluationIdChanging(int value);
    partial void OnEvaluationIdChanged();
    partial void OnTeacherIdChanging(int value);
    partial void OnTeacherIdChanged();
    partial void OnEvaluatorIdChanging(int value);
    partial void OnEvaluatorIdChanged();
    partial void OnEvaluationDateChanging(System.DateTime value);
    partial void OnEvaluationDateChanged();
    partial void OnEvaluatorCommentsChanging(string value);
    partial void OnEvaluatorCommentsChanged();
    partial void OnTeacherCommentsChanging(string value);
    partial void OnTeacherCommentsChanged();
    partial void OnModifiedDateChanging(System.DateTime value);
    partial void OnModifiedDateChanged();
    partial void OnModifiedIdChanging(int value);
    partial void OnModifiedIdChanged();
    #endregion

		public TeacherEvaluation()
		{
			this._Evaluation = default(EntityRef<Evaluation>);
			this._Teacher = default(EntityRef<Teacher>);
			this._TeacherEvaluationResult = default(EntityRef<TeacherEvaluationResult>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if ((this._Evaluation.HasLoadedOrAssignedValue || this._TeacherEvaluationResult.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEvaluationIdChanging(value);
					this.SendPropertyChanging();
					this._EvaluationId = value;
					this.SendPropertyChanged("EvaluationId");
					this.OnEvaluationIdChanged();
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
					if (this._Teacher.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTeacherIdChanging(value);
					this.SendPropertyChanging();
					this._TeacherId = value;
					this.SendPropertyChanged("TeacherId");
					this.OnTeacherIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvaluatorId", DbType="Int NOT NULL")]
		public int EvaluatorId
		{
			get
			{
				return this._EvaluatorId;
			}
			set
			{
				if ((this._EvaluatorId != value))
				{
					this.OnEvaluatorIdChanging(value);
					this.SendPropertyChanging();
					this._EvaluatorId = value;
					this.SendPropertyChanged("EvaluatorId");
					this.OnEvaluatorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvaluationDate", DbType="SmallDateTime NOT NULL")]
		public System.DateTime EvaluationDate
		{
			get
			{
				return this._EvaluationDate;
			}
			set
			{
				if ((this._EvaluationDate != value))
				{
					this.OnEvaluationDateChanging(value);
					this.SendPropertyChanging();
					this._EvaluationDate = value;
					this.SendPropertyChanged("EvaluationDate");
					this.OnEvaluationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvaluatorComments", DbType="NVarChar(510)")]
		public string EvaluatorComments
		{
			get
			{
				return this._EvaluatorComments;
			}
			set
			{
				if ((this._EvaluatorComments != value))
				{
					this.OnEvaluatorCommentsChanging(value);
					this.SendPropertyChanging();
					this._EvaluatorComments = value;
					this.SendPropertyChanged("EvaluatorComments");
					this.OnEvaluatorCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeacherComments", DbType="NVarChar(510)")]
		public string TeacherComments
		{
			get
			{
				return this._TeacherComments;
			}
			set
			{
				if ((this._TeacherComments != value))
				{
					this.OnTeacherCommentsChanging(value);
					this.SendPropertyChanging();
					this._TeacherComments = value;
					this.SendPropertyChanged("TeacherComments");
					this.OnTeacherCommentsChanged();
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
					this.OnModifiedIdChanging(value);
					this.SendPropertyChanging();
					this._ModifiedId = value;
					this.SendPropertyChanged("ModifiedId");
					this.OnModifiedIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Evaluation_TeacherEvaluation", Storage="_Evaluation", ThisKey="EvaluationId", OtherKey="Id", IsForeignKey=true)]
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
						previousValue.TeacherEvaluations.Remove(this);
					}
					this._Evaluation.Entity = value;
					if ((value != null))
					{
						value.TeacherEvaluations.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Teacher_TeacherEvaluation", Storage="_Teacher", ThisKey="TeacherId", OtherKey="Id", IsForeignKey=true)]
		public Teacher Teacher
		{
			get
			{
				return this._Teacher.Entity;
			}
			set
			{
				Teacher previousValue = this._Teacher.Entity;
				if (((previousValue != value) 
							|| (this._Teacher.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Teacher.Entity = null;
						previousValue.TeacherEvaluations.Remove(this);
					}
					this._Teacher.Entity = value;
					if ((value != null))
					{
						value.TeacherEvaluations.Add(this);
						this._TeacherId = value.Id;
					}
					else
					{
						this._TeacherId = default(int);
					}
					this.SendPropertyChanged("Teacher");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeacherEvaluationResult_TeacherEvaluation", Storage="_TeacherEvaluationResult", ThisKey="EvaluationId", OtherKey="Id", IsForeignKey=true)]
		public TeacherEvaluationResult TeacherEvaluationResult
		{
			get
			{
				return this._TeacherEvaluationResult.Entity;
			}
			set
			{
				TeacherEvaluationResult previousValue = this._TeacherEvaluationResult.Entity;
				if (((previousValue != value) 
							|| (this._TeacherEvaluationResult.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TeacherEvaluationResult.Entity = null;
						previousValue.TeacherEvaluations.Remove(this);
					}
					this._TeacherEvaluationResult.Entity = value;
					if ((value != null))
					{
						value.TeacherEvaluations.Add(this);
						this._EvaluationId = value.Id;
					}
					else
					{
						this._EvaluationId = default(int);
					}
					this.SendPropertyChanged("TeacherEvaluationResult");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.t_TeacherEvaluationResult")]
	public partial class TeacherEvaluationResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private int _TeacherEvaluationId;
		
		private int _EvaluationCriteriaId;
		
		private decimal _WeightedScore;
		
		private System.Nullable<int> _PointsEarned;
		
		private System.DateTime _ModifiedDate;
		
		private int _ModifiedId;
		
		private string _Observations;
		
		private EntitySet<TeacherEvaluation> _TeacherEvaluations;
		
		private EntityRef<EvaluationCriteria> _EvaluationCriteria;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnTeacherEvaluationIdChanging(int value);
    partial void OnTeacherEvaluationIdChanged();
    partial void OnEvaluationCriteriaIdChanging(int value);
    partial void OnEvaluationCriteriaIdChanged();
    partial void OnWeightedScoreChanging(decimal value);
    partial void OnWeightedScoreChanged();
    partial void OnPointsEarnedChanging(System.Nullable<int> value);
    partial void OnPointsEarnedChanged();
    partial void OnModifiedDateChanging(System.DateTime value);
    partial void OnModifiedDateChanged();
    partial void OnModifiedIdChanging(int value);
    partial void OnModifiedIdChanged();
    partial void OnObservationsChanging(string value);
    partial void OnObservationsChanged();
    #endregion

		public TeacherEvaluationResult()
		{
			this._TeacherEvaluations = new EntitySet<TeacherEvaluation>(new Action<TeacherEvaluation>(this.attach_TeacherEvaluations), new Action<TeacherEvaluation>(this.detach_TeacherEvaluations));
			this._EvaluationCriteria = default(EntityRef<EvaluationCriteria>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeacherEvaluationId", DbType="Int NOT NULL")]
		public int TeacherEvaluationId
		{
			get
			{
				return this._TeacherEvaluationId;
			}
			set
			{
				if ((this._TeacherEvaluationId != value))
				{
					this.OnTeacherEvaluationIdChanging(value);
					this.SendPropertyChanging();
					this._TeacherEvaluationId = value;
					this.SendPropertyChanged("TeacherEvaluationId");
					this.OnTeacherEvaluationIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvaluationCriteriaId", DbType="Int NOT NULL")]
		public int EvaluationCriteriaId
		{
			get
			{
				return this._EvaluationCriteriaId;
			}
			set
			{
				if ((this._EvaluationCriteriaId != value))
				{
					if (this._EvaluationCriteria.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEvaluationCriteriaIdChanging(value);
					this.SendPropertyChanging();
					this._EvaluationCriteriaId = value;
					this.SendPropertyChanged("EvaluationCriteriaId");
					this.OnEvaluationCriteriaIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeightedScore", DbType="Decimal(4,2) NOT NULL")]
		public decimal WeightedScore
		{
			get
			{
				return this._WeightedScore;
			}
			set
			{
				if ((this._WeightedScore != value))
				{
					this.OnWeightedScoreChanging(value);
					this.SendPropertyChanging();
					this._WeightedScore = value;
					this.SendPropertyChanged("WeightedScore");
					this.OnWeightedScoreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PointsEarned", DbType="Int")]
		public System.Nullable<int> PointsEarned
		{
			get
			{
				return this._PointsEarned;
			}
			set
			{
				if ((this._PointsEarned != value))
				{
					this.OnPointsEarnedChanging(value);
					this.SendPropertyChanging();
					this._PointsEarned = value;
					this.SendPropertyChanged("PointsEarned");
					this.OnPointsEarnedChanged();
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
					this.OnModifiedIdChanging(value);
					this.SendPropertyChanging();
					this._ModifiedId = value;
					this.SendPropertyChanged("ModifiedId");
					this.OnModifiedIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Observations", DbType="NVarChar(500)")]
		public string Observations
		{
			get
			{
				return this._Observations;
			}
			set
			{
				if ((this._Observations != value))
				{
					this.OnObservationsChanging(value);
					this.SendPropertyChanging();
					this._Observations = value;
					this.SendPropertyChanged("Observations");
					this.OnObservationsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TeacherEvaluationResult_TeacherEvaluation", Storage="_TeacherEvaluations", ThisKey="Id", OtherKey="EvaluationId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EvaluationCriteria_TeacherEvaluationResult", Storage="_EvaluationCriteria", ThisKey="EvaluationCriteriaId", OtherKey="Id", IsForeignKey=true)]
		public EvaluationCriteria EvaluationCriteria
		{
			get
			{
				return this._EvaluationCriteria.Entity;
			}
			set
			{
				EvaluationCriteria previousValue = this._EvaluationCriteria.Entity;
				if (((previousValue != value) 
							|| (this._EvaluationCriteria.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EvaluationCriteria.Entity = null;
						previousValue.TeacherEvaluationResults.Remove(this);
					}
					this._EvaluationCriteria.Entity = value;
					if ((value != null))
					{
						value.TeacherEvaluationResults.Add(this);
						this._EvaluationCriteriaId = value.Id;
					}
					else
					{
						this._EvaluationCriteriaId = default(int);
					}
					this.SendPropertyChanged("EvaluationCriteria");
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

		private void attach_TeacherEvaluations(TeacherEvaluation entity)
		{
			this.SendPropertyChanging();
			entity.TeacherEvaluationResult = this;
		}
		
		private void detach_TeacherEvaluations(TeacherEvaluation entity)
		{
			this.SendPropertyChanging();
			entity.TeacherEvaluationResult = null;
		}
	}
}
#pragma warning restore 1591
