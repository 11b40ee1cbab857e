using System.Linq;
using Crmvc.Data;

namespace Crmvc.Services
{
    /// <summary>
    /// Assignment operations; the data context is reached through IRepository.
    /// </summary>
    public interface IAssignmentService : IRepository
    {
        void DeleteAssignment(Assignment model);
        void SaveAssignment(Assignment model);
        Assignment GetAssignment(int id);
        IQueryable<Assignment> GetAssignmentCollection();
    }
}
