/*
 * Adds an extension that narrows a HouseholdMember query to the member whose Id equals the given
 * value.
 */
using System.Linq;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
	public static class HouseholdMemberFilters
	{
		public static IQueryable<HouseholdMember> WithId(this IQueryable<HouseholdMember> qry, int id)
		{
			return qry.Where(result => result.Id == id);
		}
	}
}
