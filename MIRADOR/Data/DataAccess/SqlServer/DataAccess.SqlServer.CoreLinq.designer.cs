namespace MIRADOR.Data.DataAccess.SqlServer
{
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "MIRADOR")]
    public class LinqCatalogDataContext : System.Data.Linq.DataContext
    {
        public LinqCatalogDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["MIRADORConnectionString"].ConnectionString, mappingSource)
        {
        }

        public LinqCatalogDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public LinqCatalogDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public LinqCatalogDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public LinqCatalogDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
    }
}
