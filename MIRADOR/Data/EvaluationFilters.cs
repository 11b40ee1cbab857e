/*
 * Adds a WithId extension that narrows an Evaluation query to rows whose Id matches.
 */
using System.Linq;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
	public static class EvaluationFilters
	{
		public static IQueryable<Evaluation> WithId(this IQueryable<Evaluation> qry, int id)
		{
			return qry.Where(result => result.Id == id);
		}
	}
}
