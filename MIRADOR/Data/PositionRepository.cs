using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Web;
using MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data {
   /// <summary>
   /// Serves positions as application models projected from the Positions table of the instance's data
   /// context.
   /// </summary>
   public class PositionRepository : IPositionRepository
   {
      /// <summary>
      /// This instance's own context, so requests on other threads never share it.
      /// </summary>
      private DataContext _ctx = new DataContext();

      public void CreatePosition(Position model)
      {
         throw new NotImplementedException();
      }

      public void CreatePosition(System.Collections.Generic.List<Position> model)
      {
         throw new NotImplementedException();
      }

      public void DeletePosition(Position model)
      {
         throw new NotImplementedException();
      }

      public void EditPosition(Position model)
      {
         throw new NotImplementedException();
      }

      public IQueryable<Position> GetPositionCollection()
      {
         // The query is deferred: nothing runs until the caller enumerates it, and callers may
         // still add filters that are sent to the database.
         return from entity in _ctx.Positions
            select new Position { Code = entity.Code, Id = entity.Id, NamePl = entity.NamePl, NameSr = entity.NameSr, ModifiedBy = entity.ModifiedBy, ModifiedDate = entity.ModifiedDate };
      }
   }
}
