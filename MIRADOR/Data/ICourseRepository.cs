/*
 * Course persistence contract with create for one item or a list, plus delete, edit and a
 * composable queryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface ICourseRepository
    {
        void CreateCourse(Course model);
        void CreateCourse(System.Collections.Generic.List<Course> model);
        void DeleteCourse(Course model);
        void EditCourse(Course model);
        IQueryable<Course> GetCourseCollection();
    }
}
