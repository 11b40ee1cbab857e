/*
 * Declares data operations for Position entities: single and batch create, edit, delete, lookup by
 * id and a queryable collection.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface IPositionService
    {
        void CreatePosition(Position model);
        void CreatePosition(List<Position> model);
        void DeletePosition(Position model);
        void EditPosition(Position model);
        Position GetPosition(int id);
        IQueryable<Position> GetPositionCollection();
    }
}
