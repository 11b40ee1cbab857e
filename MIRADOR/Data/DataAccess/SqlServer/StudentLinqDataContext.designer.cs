#pragma warning disable 1591
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Configuration;

namespace MIRADOR.Data.DataAccess.SqlServer {
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="MIRADOR")]
	public class StudentLinqDataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		public StudentLinqDataContext() : 
				base(ConfigurationManager.ConnectionStrings["MIRADORConnectionString"].ConnectionString, mappingSource) {
		}
		
		public StudentLinqDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public StudentLinqDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		public StudentLinqDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public StudentLinqDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
	}
}
#pragma warning restore 1591
