/*
 * Faculty persistence contract with create for one item or a list, plus delete, edit and a
 * composable queryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IFacultyRepository
    {
        void CreateFaculty(Faculty model);
        void CreateFaculty(System.Collections.Generic.List<Faculty> model);
        void DeleteFaculty(Faculty model);
        void EditFaculty(Faculty model);
        IQueryable<Faculty> GetFacultyCollection();
    }
}
