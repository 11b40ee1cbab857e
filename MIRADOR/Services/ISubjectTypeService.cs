/*
 * Declares create, edit, delete and lookup by id for SubjectType entities, and a queryable
 * collection that callers can narrow before it executes.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface ISubjectTypeService
    {
        void CreateSubjectType(SubjectType model);
        void CreateSubjectType(List<SubjectType> model);
        void DeleteSubjectType(SubjectType model);
        void EditSubjectType(SubjectType model);
        SubjectType GetSubjectType(int id);
        IQueryable<SubjectType> GetSubjectTypeCollection();
    }
}
