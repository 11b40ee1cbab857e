using System.Collections.Generic;
using System.Linq;
using System;
using MIRADOR.Data.SqlRepository;

namespace MIRADOR.Data
{
    /// <summary>
    /// Each instance reads through its own context, so its tracked objects and any caching stay
    /// with that instance.
    /// </summary>
    public class LessonPlanRepository : ILessonPlanRepository
    {      
        DataContext _ctx = new DataContext();

        /// <summary>
        /// Only listing is implemented; create, bulk create, delete and edit always throw.
        /// </summary>
        public void CreateLessonPlan(LessonPlan lessonPlanToCreate)
        {
            throw new NotImplementedException();
        }

        public void CreateLessonPlan(List<LessonPlan> lessonPlanList)
        {
            throw new NotImplementedException();
        }

        public void DeleteLessonPlan(LessonPlan lessonPlanToDelete)
        {
            throw new NotImplementedException();
        }

        public void EditLessonPlan(LessonPlan lessonPlanToEdit)
        {
            throw new NotImplementedException();
        }

        public IQueryable<LessonPlan> GetLessonPlanCollection()
        {
            // Deferred query over this instance's context; casts to int, DateTime and decimal
            // throw when the column value is null.
            return (from lessnPln in _ctx.LessonPlans
                    select new LessonPlan
                   {
                       CourseId = lessnPln.CourseId,
                       Description = lessnPln.Description,
                       Id = lessnPln.Id,
                       LessonTypeId = (int)lessnPln.LessonTypeId,
                       ModifiedDate = (DateTime)lessnPln.ModifiedDate,
                       ModifiedBy = lessnPln.ModifiedBy,
                       SubjectId = lessnPln.SubjectId,
                       WeekGiven = (int)lessnPln.WeekGiven,
                       Weight = (decimal)lessnPln.Weight
                   });
        }
    }
}
