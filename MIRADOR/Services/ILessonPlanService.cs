/*
 * Defines the operations for LessonPlan entities: adding one or a list, editing, deleting,
 * fetching by integer id, and a composable query over all plans.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface ILessonPlanService
    {
        void CreateLessonPlan(LessonPlan model);
        void CreateLessonPlan(List<LessonPlan> model);
        void DeleteLessonPlan(LessonPlan model);
        void EditLessonPlan(LessonPlan model);
        LessonPlan GetLessonPlan(int id);
        IQueryable<LessonPlan> GetLessonPlanCollection();
    }
}
