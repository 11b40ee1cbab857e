/*
 * Exposes attendance records as a deferred query that projects each row of the context's
 * Attendances table into a new Attendance object with seven fields copied; the attendance-type and
 * roster reads throw NotImplementedException.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Security;

namespace MIRADOR.Data
{
    public class AttendanceRepository : IAttendanceRepository
    {
        public IQueryable<Attendance> GetAttendanceCollection()
        {
            // Nothing runs until the result is enumerated, so callers can chain filters onto it
            // first; the projection copies only the listed fields, so any other Attendance member
            // keeps its default.
            return from attendance in _ctx.Attendances
                   select new Attendance
                   {
                       AttendanceTypeId = attendance.AttendanceTypeId,
                       ClassDate = attendance.ClassDate,
                       Id = attendance.Id,
                       ModifiedDate = attendance.ModifiedDate,
                       ModifiedBy = attendance.ModifiedBy,                       
                       RosterId = attendance.RosterId,
                       StudentId = attendance.StudentId
                   };
        }

        public IQueryable<AttendanceType> GetAttendanceTypeCollection()
        {
            throw new NotImplementedException();
        }


        public IQueryable<Roster> GetRosterCollection()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// This instance's own context, so requests on other threads never share it.
        /// </summary>
        MIRADOR.Data.SqlRepository.DataContext _ctx = new MIRADOR.Data.SqlRepository.DataContext();

    }
}
