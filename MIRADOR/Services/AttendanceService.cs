using System;
using System.Linq;
using System.Web;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    /// <summary>
    /// Service Layer Pattern - This class is the service layer responsible for
    /// coordinating the activities of the Attendance object.
    /// </summary>
    public class AttendanceService : IAttendanceService
    {
        IValidationDictionary _valDictionary;
        private IAttendanceRepository _repository = null;

        /// <summary>
        /// Constructor that takes in the repository used to access 
        /// attendance data.
        /// </summary>
        public AttendanceService(IAttendanceRepository repository)
        {
            _repository = repository;

            // Every query method dereferences _repository without a check, so rejecting null here
            // guarantees a usable repository for the object's whole lifetime.
            if (_repository == null)
                throw new InvalidOperationException("Repository cannot be null");
        }


        /// <summary>
        /// Returns the repository's query as is; filtering and paging added by callers compose onto
        /// it before it is enumerated.
        /// </summary>
        public IQueryable<Attendance> GetAttendanceCollection() { return _repository.GetAttendanceCollection(); }


        public IQueryable<AttendanceType> GetAttendanceTypeCollection() { return _repository.GetAttendanceTypeCollection(); }

    }
}
