/*
 * Defines create, edit, delete and lookup operations on Course entities; the collection can be
 * queried whole or restricted to one school's id.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface ICourseService
    {
        void CreateCourse(Course model);
        void CreateCourse(List<Course> model);
        void DeleteCourse(Course model);
        void EditCourse(Course model);
        Course GetCourse(int id);
        IQueryable<Course> GetCourseCollection();
        IQueryable<Course> GetCourseCollection(int schoolId);
    }
}
