/*
 * Subject persistence contract with create for one item or a list, plus delete, edit and a
 * composable queryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface ISubjectRepository
    {
        void CreateSubject(Subject model);
        void CreateSubject(System.Collections.Generic.List<Subject> model);
        void DeleteSubject(Subject model);
        void EditSubject(Subject model);
        IQueryable<Subject> GetSubjectCollection();
    }
}
