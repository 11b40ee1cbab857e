/*
 * Lesson plans can be created one at a time or from a list, deleted, edited, and queried through
 * an IQueryable collection that callers can compose with further filters.
 */
using System.Linq;

namespace MIRADOR.Data
{
    /// <summary>
    /// Lesson plan persistence contract.
    /// </summary>
    public interface ILessonPlanRepository
    {
        void CreateLessonPlan(LessonPlan lessonPlanToCreate);
        void CreateLessonPlan(System.Collections.Generic.List<LessonPlan> lessonPlanList);
        void DeleteLessonPlan(LessonPlan lessonPlanToDelete);
        void EditLessonPlan(LessonPlan lessonPlanToEdit);
        IQueryable<LessonPlan> GetLessonPlanCollection();
    }
}
