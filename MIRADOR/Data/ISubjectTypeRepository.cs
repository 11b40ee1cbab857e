/*
 * Subject type persistence contract offering create for a single item or a list, plus delete,
 * edit, and an IQueryable collection for further filtering.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface ISubjectTypeRepository
    {
        void CreateSubjectType(SubjectType model);
        void CreateSubjectType(System.Collections.Generic.List<SubjectType> model);
        void DeleteSubjectType(SubjectType model);
        void EditSubjectType(SubjectType model);
        IQueryable<SubjectType> GetSubjectTypeCollection();
    }
}
