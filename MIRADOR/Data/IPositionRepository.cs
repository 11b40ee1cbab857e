/*
 * Position persistence contract with create for one item or a list, plus delete, edit and a
 * composable queryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IPositionRepository
    {
        void CreatePosition(Position model);
        void CreatePosition(System.Collections.Generic.List<Position> model);
        void DeletePosition(Position model);
        void EditPosition(Position model);
        IQueryable<Position> GetPositionCollection();
    }
}
