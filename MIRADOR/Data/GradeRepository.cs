/*
 * Projects the context's Gradebooks and GradeLevels tables into new Gradebook and GradeLevel
 * objects, returned as deferred queries that callers can narrow before they run, for instance with
 * GradeLevelFilters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Security;

namespace MIRADOR.Data
{
    /// <summary>
    /// Serves both gradebooks and grade levels from one context per instance; only the two Get methods
    /// are implemented.
    /// </summary>
    public class GradeRepository : IGradeRepository
    {
                
        public void CreateGradebook(Gradebook gradebookToCreate)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// List overload of CreateGradebook; the create, delete and edit members for both types
        /// throw NotImplementedException when called.
        /// </summary>
        public void CreateGradebook(List<Gradebook> gradebookList)
        {
            throw new NotImplementedException();
        }

        public void DeleteGradebook(Gradebook gradebookToDelete)
        {
            throw new NotImplementedException();
        }

        public void EditGradebook(Gradebook gradebookToEdit)
        {
            throw new NotImplementedException();
        }

        public IQueryable<Gradebook> GetGradebookCollection()
        {
            // Seven fields are copied from each gradebook row; members not listed keep their
            // defaults in the new object.
            return from grdbk in _ctx.Gradebooks
                   select new Gradebook 
                   {
                       GradePoints = grdbk.GradePoints, 
                       Id = grdbk.Id, 
                       LessonPlanId = grdbk.LessonPlanId, 
                       ModifiedDate = grdbk.ModifiedDate, 
                       ModifiedBy = grdbk.ModifiedBy, 
                       StudentId = grdbk.StudentId, 
                       Notes=grdbk.Notes
                   };
        }

        public void CreateGradeLevel(GradeLevel model)
        {
            throw new NotImplementedException();
        }

        public void CreateGradeLevel(List<GradeLevel> model)
        {
            throw new NotImplementedException();
        }

        public void DeleteGradeLevel(GradeLevel model)
        {
            throw new NotImplementedException();
        }

        public void EditGradeLevel(GradeLevel model)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// GradeLevelFilters.WithSchool compares against these Ids, so the projected Id must stay
        /// the row's Id.
        /// </summary>
        public IQueryable<GradeLevel> GetGradeLevelCollection()
        {
            // Only three fields are copied; the row's BitMaskValue lands in the lower-case
            // bitMaskValue member.
            return from grdLvl in _ctx.GradeLevels
                   select new GradeLevel
                   {
                       bitMaskValue = grdLvl.BitMaskValue, 
                       Code = grdLvl.Code, 
                       Id = grdLvl.Id
                   };
        }


        /// <summary>
        /// This instance's own context, so requests on other threads never share it.
        /// </summary>
        MIRADOR.Data.SqlRepository.DataContext _ctx = new MIRADOR.Data.SqlRepository.DataContext();

    }
}
