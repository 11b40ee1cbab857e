/*
 * Declares create, edit, delete and id lookup for Faculty entities, plus a collection query that
 * is either unfiltered or restricted by a school id.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface IFacultyService
    {
        void CreateFaculty(Faculty model);
        void CreateFaculty(List<Faculty> model);
        void DeleteFaculty(Faculty model);
        void EditFaculty(Faculty model);
        Faculty GetFaculty(int id);
        IQueryable<Faculty> GetFacultyCollection();
        IQueryable<Faculty> GetFacultyCollection(int schoolId);
    }
}
