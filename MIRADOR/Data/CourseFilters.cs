/*
 * Chainable filters for an IQueryable of Course, each appending one equality Where on Id,
 * ClassroomId, GradeLevelId or TeacherId. Calls combine as AND, so
 * qry.WithTeacher(3).WithGradeLevel(2) keeps only courses with TeacherId 3 and GradeLevelId 2.
 * Nothing runs until the result is enumerated.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class CourseFilters
    {
        public static IQueryable<Course> WithId(this IQueryable<Course> qry, int id)
        {
            return qry.Where(result => result.Id == id);
        }

        public static IQueryable<Course> WithClassroom(this IQueryable<Course> qry, int classroomId)
        {
            return qry.Where(result => result.ClassroomId == classroomId);
        }

        public static IQueryable<Course> WithGradeLevel(this IQueryable<Course> qry, int gradeLevelId)
        {
            return qry.Where(result => result.GradeLevelId == gradeLevelId);
        }

        public static IQueryable<Course> WithTeacher(this IQueryable<Course> qry, int teacherId)
        {
            return qry.Where(result => result.TeacherId == teacherId);
        }
    }
}
