/*
 * Defines create, delete, edit and lookup operations for Classroom entities, with a collection
 * query that is either unfiltered or narrowed by a school id.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface IClassroomService
    {
        void CreateClassroom(Classroom model);
        void CreateClassroom(List<Classroom> model);
        void DeleteClassroom(Classroom model);
        void EditClassroom(Classroom model);
        Classroom GetClassroom(int id);
        IQueryable<Classroom> GetClassroomCollection();
        IQueryable<Classroom> GetClassroomCollection(int schoolId);
    }
}
