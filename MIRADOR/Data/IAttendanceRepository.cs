/*
 * Read-only contract that exposes attendance records, attendance types and rosters as queryables,
 * with no write methods.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IAttendanceRepository
    {
        IQueryable<Attendance> GetAttendanceCollection();
        IQueryable<AttendanceType> GetAttendanceTypeCollection();
        IQueryable<Roster> GetRosterCollection();
    }
}
