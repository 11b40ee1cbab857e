/*
 * Reads lesson types as a deferred query that projects each row of the context's LessonTypes table
 * into a new LessonType with code, description, id and modification stamp; create, edit and delete
 * calls throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Web.Security;

namespace MIRADOR.Data
{
    public class LessonTypeRepository : ILessonTypeRepository
    {
                
        public void CreateLessonType(LessonType model)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// List overload of CreateLessonType, throwing like the single-item form.
        /// </summary>
        public void CreateLessonType(List<LessonType> model)
        {
            throw new NotImplementedException();
        }

        public void DeleteLessonType(LessonType model)
        {
            throw new NotImplementedException();
        }

        public void EditLessonType(LessonType model)
        {
            throw new NotImplementedException();
        }

        public IQueryable<LessonType> GetLessonTypeCollection()
        {
            // Because the query stays unexecuted, callers can add Where or OrderBy before it runs,
            // and each enumeration runs it again.
            return from lessnType in _ctx.LessonTypes
                   select new LessonType 
                   {
                       Code = lessnType.Code, 
                       Description = lessnType.Description, 
                       Id = lessnType.Id, 
                       ModifiedDate = lessnType.ModifiedDate, 
                       ModifiedBy = lessnType.ModifiedBy                      
                   };
        }


        /// <summary>
        /// This instance's own context, so requests on other threads never share it.
        /// </summary>
        MIRADOR.Data.SqlRepository.DataContext _ctx = new MIRADOR.Data.SqlRepository.DataContext();

    }
}
