#pragma warning disable 1591

namespace Crmvc.Data.SqlRepository
{
	using System.Configuration;
	using System.Data;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The mail log's tables. The parameterless constructor opens the connection named
	/// CrmvcConnectionString through the provider its providerName registers, so the same code runs
	/// on SQL Server (System.Data.SqlClient) or on any stand-in for it. The tables and their entities
	/// are internal to the repositories, which hand out the Crmvc.Data models of the same names.
	/// </summary>
	[Database(Name="Crmvc")]
	public class DataContext : System.Data.Linq.DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();
		public DataContext() : 
				base(CreateConnection(), mappingSource)
		{
		}
		public DataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		public DataContext(IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		private static IDbConnection CreateConnection()
		{
			ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["CrmvcConnectionString"];
			DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection();
			connection.ConnectionString = settings.ConnectionString;
			return connection;
		}
		internal Table<Task> Tasks
		{
			get
			{
				return this.GetTable<Task>();
			}
		}
		internal Table<TaskType> TaskTypes
		{
			get
			{
				return this.GetTable<TaskType>();
			}
		}
		internal Table<Subject> Subjects
		{
			get
			{
				return this.GetTable<Subject>();
			}
		}
		internal Table<Assignment> Assignments
		{
			get
			{
				return this.GetTable<Assignment>();
			}
		}
	}

	[Table(Name="dbo.Task")]
	internal class Task
	{
		private EntityRef<TaskType> _TaskType;
		private EntityRef<Subject> _Subject;

		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }
		[Column(DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Code { get; set; }
		[Column(DbType="NVarChar(500) NOT NULL", CanBeNull=false)]
		public string Description { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Sender { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int SubjectId { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TaskTypeId { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime MaterialDate { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime ReceivedDate { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> CompletedDate { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Year { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int Sequence { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime ModifiedDate { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ModifiedBy { get; set; }

		[Association(Name="TaskType_Task", Storage="_TaskType", ThisKey="TaskTypeId", OtherKey="Id", IsForeignKey=true)]
		public TaskType TaskType
		{
			get
			{
				return this._TaskType.Entity;
			}
			set
			{
				this._TaskType.Entity = value;
			}
		}

		[Association(Name="Subject_Task", Storage="_Subject", ThisKey="SubjectId", OtherKey="Id", IsForeignKey=true)]
		public Subject Subject
		{
			get
			{
				return this._Subject.Entity;
			}
			set
			{
				this._Subject.Entity = value;
			}
		}
	}

	[Table(Name="dbo.TaskType")]
	internal class TaskType
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Code { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int ResponseTime { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime ModifiedDate { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ModifiedBy { get; set; }
	}

	[Table(Name="dbo.Subject")]
	internal class Subject
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Code { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime ModifiedDate { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ModifiedBy { get; set; }
	}

	[Table(Name="dbo.Assignment")]
	internal class Assignment
	{
		[Column(AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id { get; set; }
		[Column(DbType="Int NOT NULL")]
		public int TaskId { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string AssignedTo { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> DateDue { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> DateSent { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> DateReturned { get; set; }
		[Column(DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCompleted { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string SentTo { get; set; }
		[Column(DbType="NVarChar(50)")]
		public string Reason { get; set; }
		[Column(DbType="DateTime NOT NULL")]
		public System.DateTime ModifiedDate { get; set; }
		[Column(DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ModifiedBy { get; set; }
	}
}
