/*
 * Declares the data-access contract for attendance records, their attendance types and rosters.
 * Each entity gets a single create, a list create, delete, edit, fetch by integer id and a
 * queryable collection. Callers depend on this interface rather than on a concrete store.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface IAttendanceService
    {
        void CreateAttendance(Attendance attendanceToCreate);
        void CreateAttendance(List<Attendance> attendanceList);
        void DeleteAttendance(Attendance attendanceToDelete);
        void EditAttendance(Attendance attendanceToEdit);
        Attendance GetAttendance(int Id);
        /// <summary>
        /// Returns IQueryable, so callers can add filters or ordering that run only when the query
        /// is enumerated.
        /// </summary>
        IQueryable<Attendance> GetAttendanceCollection();
        void CreateAttendanceType(AttendanceType AttendanceTypeToCreate);
        void CreateAttendanceType(List<AttendanceType> AttendanceTypeList);
        void DeleteAttendanceType(AttendanceType AttendanceTypeToDelete);
        void EditAttendanceType(AttendanceType AttendanceTypeToEdit);
        AttendanceType GetAttendanceType(int Id);
        IQueryable<AttendanceType> GetAttendanceTypeCollection();
        void CreateRoster(Roster rosterToCreate);
        void CreateRoster(List<Roster> rosterList);
        void DeleteRoster(Roster rosterToDelete);
        void EditRoster(Roster rosterToEdit);
        Roster GetRoster(int Id);
        IQueryable<Roster> GetRosterCollection();
    }
}
