/*
 * Extension methods narrow a Classroom query, either by its Id or by its SchoolId. Each adds a
 * Where clause to the IQueryable it is given.
 */
using System.Linq;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
	public static class ClassroomFilters
	{
		public static IQueryable<Classroom> WithId(this IQueryable<Classroom> qry, int id)
		{
			return qry.Where(result => result.Id == id);
		}

		public static IQueryable<Classroom> WithSchool(this IQueryable<Classroom> qry, int id)
		{
			return qry.Where(result => result.SchoolId == id);
		}
	}
}
