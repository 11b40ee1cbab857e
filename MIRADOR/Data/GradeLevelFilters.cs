/*
 * Narrows GradeLevel queries either to one Id or to the inclusive Id range a school spans, and
 * looks the school up through a new SchoolRepository.
 */
using System.Linq;

namespace MIRADOR.Data
{
    public static class GradeLevelFilters
    {
        public static System.Linq.IQueryable<GradeLevel> WithId(this System.Linq.IQueryable<GradeLevel> qry, int id)
        {
            return from gradelevel in qry
                   where gradelevel.Id == id
                   select gradelevel;
        }

        public static System.Linq.IQueryable<GradeLevel> WithSchool(this System.Linq.IQueryable<GradeLevel> qry, int SchoolId)
        {
            ISchoolRepository repository = new SchoolRepository();
            // SingleOrDefault runs the school lookup right away, before the returned grade query
            // is enumerated.
            School school = SchoolFilters.WithId(repository.GetSchoolCollection(), SchoolId).SingleOrDefault();
            // No such school keeps no grade level.
            if (school == null)
                return qry.Where(gradelevel => false);

            // Bounds are inclusive: a school with GradeLowestId 3 and GradeHighestId 5 keeps grade
            // levels 3, 4 and 5.
            return from gradelevel in qry
                   where gradelevel.Id >= school.GradeLowestId  && gradelevel.Id <= school.GradeHighestId 
                   select gradelevel;
        }

    }
}
