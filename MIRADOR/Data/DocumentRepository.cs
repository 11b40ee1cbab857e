using System;
using System.Data.Linq;
using System.Linq;
using System.Web;
using MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data
{
   /// <summary>
   /// Exposes source files and their types.
   /// </summary>
   public class DocumentRepository : IDocumentRepository
   {
      /// <summary>
      /// This instance's own context, so requests on other threads never share it.
      /// </summary>
      private DataContext _ctx = new DataContext();

      public IQueryable<SourceFile> GetSourceFileCollection()
      {
         throw new NotImplementedException();
      }

      public IQueryable<FileSourceType> GetFileSourceTypeCollection()
      {
         throw new NotImplementedException();
      }
   }
}
