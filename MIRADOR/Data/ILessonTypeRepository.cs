/*
 * Lesson type persistence contract with create for one item or a list, plus delete, edit and a
 * queryable collection.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public interface ILessonTypeRepository
    {
        void CreateLessonType(LessonType model);
        void CreateLessonType(System.Collections.Generic.List<LessonType> model);
        void DeleteLessonType(LessonType model);
        void EditLessonType(LessonType model);
        IQueryable<LessonType> GetLessonTypeCollection();
    }
}
