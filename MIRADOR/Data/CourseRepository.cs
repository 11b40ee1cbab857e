/*
 * Stores Course models in the DataContext's Courses table and reads them back. Create and edit
 * each open their own context. They find an existing row or start a new entity, copy the model
 * onto it through Sync, insert it only if it is new, submit, and then copy the entity's key back
 * onto the model.
 */
using System;
using System.Linq;
using MIRADOR.Data.SqlRepository;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
    public class CourseRepository : ICourseRepository
    {
        /// <summary>
        /// This instance's context for GetCourseCollection; the create and edit methods open their
        /// own short-lived context instead.
        /// </summary>
        private DataContext _ctx = new DataContext();

        public void CreateCourse(Course model)
        {
            if (model != null)
            {
                using (var ctx = new DataContext())
                {
                    // A course is matched by its classroom and teacher pair, so creating a course
                    // for a pair that already has a row updates that row. SingleOrDefault throws
                    // if the pair already has more than one row.
                    var course = ctx.Courses
                          .Where(c => c.ClassroomId == model.ClassroomId && c.TeacherId == model.TeacherId)
                          .SingleOrDefault() ?? new SqlRepository.Course();
                   
                    course = Sync(course, model);

                    // An entity from the lookup keeps its stored Id, while a new entity has Id 0
                    // and is the only one queued for insert.
                    if (course.Id == 0)
                        ctx.Courses.InsertOnSubmit(course);
                    ctx.SubmitChanges();

                    model.Id = course.Id;
                }
            }

        }

        public void EditCourse(Course model)
        {
            if (model != null)
            {
                using (var ctx = new DataContext())
                {
                    // The lookup here is by Id. If no row has that Id, for example an Id of 0, a
                    // new entity is built and inserted, so an edit can create a course.
                    var course = ctx.Courses.Where(c => c.Id == model.Id).SingleOrDefault() ?? new SqlRepository.Course();
                    course = Sync(course, model);
                    if (course.Id == 0)
                        ctx.Courses.InsertOnSubmit(course);
                   
                    ctx.SubmitChanges();

                    model.Id = course.Id;
                }
            }

        }

        /// <summary>
        /// The query is deferred and runs against this instance's context only when enumerated.
        /// </summary>
        public IQueryable<Course> GetCourseCollection()
        {
            return _ctx.Courses.Select(clss => new Course()
            {
                Code = clss.Code,
                ClassroomId = clss.ClassroomId,
                Description = clss.Description,
                GradeLevelId = clss.GradeLevelId,
                HoursInstructionYr = clss.HoursInstructionYr,
                Id = clss.Id,
                IsComputerSupported = clss.IsComputerSupported,
                IsInterdisciplinary = clss.IsInterdisciplinary,
                MinutesInstructionPerWeek = clss.MinutesInstructionPerWeek,
                ModifiedDate = clss.ModifiedDate,
                ModifiedBy = clss.ModifiedBy,
                TeacherId = clss.TeacherId,
                SchoolYearId = clss.SchoolYearId,
                SubjectId = clss.SubjectId
            });
        }

        private MIRADOR.Data.SqlRepository.Course Sync(SqlRepository.Course repository, Course model)
        {
            repository.Code = model.Code;
            repository.ClassroomId = model.ClassroomId;
            // Description is trimmed before it is stored, so it must not be null; the other values
            // are copied as given.
            repository.Description = model.Description.Trim();
            repository.GradeLevelId = model.GradeLevelId;
            repository.HoursInstructionYr = model.HoursInstructionYr;
            repository.IsComputerSupported = model.IsComputerSupported;
            repository.IsInterdisciplinary = model.IsInterdisciplinary;
            repository.MinutesInstructionPerWeek = model.MinutesInstructionPerWeek;
            repository.SchoolYearId = model.SchoolYearId;
            repository.SubjectId = model.SubjectId;
            repository.TeacherId = model.TeacherId;
            // ModifiedDate always takes the local time of this call, whatever the model holds, and
            // Id is never copied.
            repository.ModifiedDate = DateTime.Now;
            repository.ModifiedBy = model.ModifiedBy;
           
            return repository;
        }
    }
}
