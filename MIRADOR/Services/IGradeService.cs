/*
 * Declares operations for gradebooks and grade levels, each with single and list create, edit,
 * delete, fetch by id and a queryable collection. Grade levels also have a collection overload
 * filtered by a school id.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface IGradeService
    {
        void CreateGradebook(Gradebook gradebookToCreate);
        void CreateGradebook(List<Gradebook> gradebookList);
        void DeleteGradebook(Gradebook gradebookToDelete);
        void EditGradebook(Gradebook gradebookToEdit);
        Gradebook GetGradebook(int id);
        IQueryable<Gradebook> GetGradebookCollection();

        void CreateGradeLevel(GradeLevel model);
        void CreateGradeLevel(List<GradeLevel> model);
        void DeleteGradeLevel(GradeLevel model);
        void EditGradeLevel(GradeLevel model);
        GradeLevel GetGradeLevel(int id);
        IQueryable<GradeLevel> GetGradeLevelCollection();
        IQueryable<GradeLevel> GetGradeLevelCollection(int SchoolId);
    }
}
