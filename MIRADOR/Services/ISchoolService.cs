/*
 * Declares create, edit, delete and id lookup for School entities, plus a collection query that is
 * either unfiltered or takes an integer schoolId filter.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface ISchoolService
    {

        void CreateSchool(School model);
        void CreateSchool(List<School> model);
        void DeleteSchool(School model);
        void EditSchool(School model);
        School GetSchool(int id);
        IQueryable<School> GetSchoolCollection();
        IQueryable<School> GetSchoolCollection(int schoolId);
    }
}
