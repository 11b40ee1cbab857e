/*
 * Declares data operations for Subject entities: single or list create, edit, delete, lookup by
 * integer id and a queryable collection.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;

namespace MIRADOR.Services
{
    public interface ISubjectService
    {
        void CreateSubject(Subject model);
        void CreateSubject(List<Subject> model);
        void DeleteSubject(Subject model);
        void EditSubject(Subject model);
        Subject GetSubject(int id);
        IQueryable<Subject> GetSubjectCollection();
    }
}
