#pragma warning disable 1591

namespace MIRADOR.Data.DataAccess.SqlServer
{
	using System.Data.Linq;
	using global::System.Data.Linq.Mapping;
	using global::System.Reflection;
	[Database(Name="MIRADOR")]
	public class SchoolLinq : DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();
		public SchoolLinq() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["MIRADORConnectionString"].ConnectionString, mappingSource)
		{
		}
		public SchoolLinq(string connection) : 
				base(connection, mappingSource)
		{
		}
		public SchoolLinq(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		public SchoolLinq(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public SchoolLinq(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		public System.Data.Linq.Table<Attendance> Attendances
		{
			get
			{
				return this.GetTable<Attendance>();
			}
		}
		public System.Data.Linq.Table<AttendanceType> AttendanceTypes
		{
			get
			{
				return this.GetTable<AttendanceType>();
			}
		}
		public System.Data.Linq.Table<Classroom> Classrooms
		{
			get
			{
				return this.GetTable<Classroom>();
			}
		}
		public System.Data.Linq.Table<ClassroomProfile> ClassroomProfiles
		{
			get
			{
				return this.GetTable<ClassroomProfile>();
			}
		}
		public System.Data.Linq.Table<Class> Classes
		{
			get
			{
				return this.GetTable<Class>();
			}
		}
		public System.Data.Linq.Table<District> Districts
		{
			get
			{
				return this.GetTable<District>();
			}
		}
		public System.Data.Linq.Table<DistrictProfile> DistrictProfiles
		{
			get
			{
				return this.GetTable<DistrictProfile>();
			}
		}
		public System.Data.Linq.Table<Gradebook> Gradebooks
		{
			get
			{
				return this.GetTable<Gradebook>();
			}
		}
		public System.Data.Linq.Table<GradeLevel> GradeLevels
		{
			get
			{
				return this.GetTable<GradeLevel>();
			}
		}
		public System.Data.Linq.Table<Roster> Rosters
		{
			get
			{
				return this.GetTable<Roster>();
			}
		}
		public System.Data.Linq.Table<School> Schools
		{
			get
			{
				return this.GetTable<School>();
			}
		}
		public System.Data.Linq.Table<SchoolProcess> SchoolProcesses
		{
			get
			{
				return this.GetTable<SchoolProcess>();
			}
		}
		public System.Data.Linq.Table<SchoolProfile> SchoolProfiles
		{
			get
			{
				return this.GetTable<SchoolProfile>();
			}
		}
		public System.Data.Linq.Table<SchoolType> SchoolTypes
		{
			get
			{
				return this.GetTable<SchoolType>();
			}
		}
		public System.Data.Linq.Table<SchoolYear> SchoolYears
		{
			get
			{
				return this.GetTable<SchoolYear>();
			}
		}
		public System.Data.Linq.Table<LessonPlan> LessonPlans
		{
			get
			{
				return this.GetTable<LessonPlan>();
			}
		}
	}
}
#pragma warning restore 1591
