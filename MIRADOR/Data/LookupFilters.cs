/*
 * Extension methods that narrow School, Student and Household queries by exact equality on one
 * field each. Each appends a Where predicate and returns the query unexecuted, so chained calls
 * combine as AND and run only when enumerated.
 */
using System.Linq;
using System.Linq.Expressions;
using System.Web;

namespace MIRADOR.Data
{
	public static class SchoolFilters
	{
		public static IQueryable<School> WithCode(this IQueryable<School> qry, string code)
		{
			// The predicate is built as an expression tree, so the comparison is carried out by
			// the query's provider and not by this method.
			return qry.Where(result => result.Code == code);
		}

		public static IQueryable<School> WithDistrict(this IQueryable<School> qry, int DistrictId)
		{
			return qry.Where(result => result.DistrictId == DistrictId);
		}

		public static IQueryable<School> WithId(this IQueryable<School> qry, int id)
		{
			return qry.Where(result => result.Id == id);
		}

		public static IQueryable<School> WithLocaleId(this IQueryable<School> qry, int localeId)
		{
			return qry.Where(result => result.LocaleId == localeId);
		}

		public static IQueryable<School> WithCongressionalDistrictId(this IQueryable<School> qry, int congressionalDistrictId)
		{
			// The parameter is matched against the CongressionalId property.
			return qry.Where(result => result.CongressionalId == congressionalDistrictId);
		}

		public static IQueryable<School> WithSchoolType(this IQueryable<School> qry, int schoolTypeId)
		{
			return qry.Where(result => result.SchoolTypeId == schoolTypeId);
		}
	}
	
	public static class StudentFilters
	{
		public static IQueryable<Student> WithId(this IQueryable<Student> qry, int id)
		{
			return qry.Where(result => result.Id == id);
		}
	}
	
	public static class HouseholdFilters
	{
		public static IQueryable<Household> WithId(this IQueryable<Household> qry, int id)
		{
			return qry.Where(result => result.Id == id);
		}
	}
}
