using System.Linq;
using Crmvc.Data;

namespace Crmvc.Services
{
    /// <summary>
    /// Subject operations; the data context is reached through IRepository.
    /// </summary>
    public interface ISubjectService : IRepository
    {
        void DeleteSubject(Subject model);
        void SaveSubject(Subject model);
        Subject GetSubject(int id);
        IQueryable<Subject> GetSubjectCollection();
    }
}
