/*
 * Extension methods that each narrow an Attendance query by one field and return the narrowed
 * query, so calls can be chained. Each one only adds a Where clause to the query's expression, and
 * the filtering runs when the source query is finally enumerated.
 */
using System;
using System.Linq;
using System.Linq.Expressions;


namespace MIRADOR.Data
{
      public static class AttendanceFilters
     {
         public static IQueryable<Attendance> WithId(this IQueryable<Attendance> qry, int id)
         {
             return qry.Where(result => result.Id == id);
         }

         public static IQueryable<Attendance> WithAttendanceType(this IQueryable<Attendance> qry, int attendanceTypeId)
         {
             return qry.Where(result => result.AttendanceTypeId == attendanceTypeId);
         }

         /// <summary>
         /// Matches ClassDate by exact equality, so a stored value whose time part differs from the
         /// argument's is not returned.
         /// </summary>
         public static IQueryable<Attendance> WithClassDate(this IQueryable<Attendance> qry, DateTime classDate)
         {
             return qry.Where(result => result.ClassDate == classDate);
         }

         public static IQueryable<Attendance> WithStudent(this IQueryable<Attendance> qry, int studentId)
         {
             return qry.Where(result => result.StudentId == studentId);
         }

         public static IQueryable<Attendance> WithRoster(this IQueryable<Attendance> qry, int rosterId)
         {
             return qry.Where(result => result.RosterId == rosterId);
         }

     }

}
