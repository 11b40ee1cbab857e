/*
 * Persistence contract for classrooms, with create for one item or a list, plus edit and delete.
 * Its queryable collection can be narrowed with the ClassroomFilters extensions.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IClassroomRepository
    {
        void EditClassroom(Classroom classToEdit);
        void CreateClassroom(Classroom classToCreate);
        void CreateClassroom(System.Collections.Generic.List<Classroom> classList);
        void DeleteClassroom(Classroom classToDelete);
        IQueryable<Classroom> GetClassroomCollection();
    }
}
