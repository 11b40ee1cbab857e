/*
 * Contract for gradebooks and grade levels. Each has create for one item or a list, delete, edit
 * and an IQueryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface IGradeRepository
    {
        void CreateGradebook(Gradebook model);
        void CreateGradebook(System.Collections.Generic.List<Gradebook> model);
        void DeleteGradebook(Gradebook model);
        void EditGradebook(Gradebook model);
        IQueryable<Gradebook> GetGradebookCollection();

        /// <summary>
        /// Grade level operations repeat the gradebook set, but for GradeLevel entities.
        /// </summary>
        void CreateGradeLevel(GradeLevel model);
        void CreateGradeLevel(System.Collections.Generic.List<GradeLevel> model);
        void DeleteGradeLevel(GradeLevel model);
        void EditGradeLevel(GradeLevel model);
        IQueryable<GradeLevel> GetGradeLevelCollection();
    }
}
