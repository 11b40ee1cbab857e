using System.Linq;

namespace MIRADOR.Data
{
    /// <summary>
    /// Lesson plan persistence contract; parameters keep gradebook names but take LessonPlan
    /// values.
    /// </summary>
    public interface ILessonPlanRepository
    {
        void CreateLessonPlan(LessonPlan gradebookToCreate);
        /// <summary>
        /// The list overload creates several lesson plans in one call.
        /// </summary>
        void CreateLessonPlan(System.Collections.Generic.List<LessonPlan> gradebookList);
        void DeleteLessonPlan(LessonPlan gradebookToDelete);
        void EditLessonPlan(LessonPlan gradebookToEdit);
        IQueryable<LessonPlan> GetLessonPlanCollection();
    }
}
