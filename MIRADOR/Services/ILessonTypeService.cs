/*
 * Declares create, edit and delete operations for LessonType entities, plus retrieval by integer
 * id and an unexecuted query over the full set.
 */
using System.Collections.Generic;
using System.Linq;
using MIRADOR.Data;


namespace MIRADOR.Services
{
    public interface ILessonTypeService
    {
        void CreateLessonType(LessonType model);
        void CreateLessonType(List<LessonType> model);
        void DeleteLessonType(LessonType model);
        void EditLessonType(LessonType model);
        LessonType GetLessonType(int id);
        IQueryable<LessonType> GetLessonTypeCollection();
    }
}
