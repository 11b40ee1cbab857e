/*
 * School persistence contract with create for one item or a list, plus delete, edit and a
 * queryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface ISchoolRepository
    {
        void CreateSchool(School model);
        void CreateSchool(System.Collections.Generic.List<School> model);
        void DeleteSchool(School model);
        void EditSchool(School model);
        IQueryable<School> GetSchoolCollection();
    }
}
