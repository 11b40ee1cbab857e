namespace MIRADOR.Data.SqlRepository {
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;

	public class testDataContext : System.Data.Linq.DataContext {

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public testDataContext(string connection) : 
				base(connection, mappingSource) {
		}

		public testDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}

		public testDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}

		public testDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
	}
}
