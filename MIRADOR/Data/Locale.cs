/*
 * Holds a locale's id, code and type id, and offers the same validation pair as other rule
 * entities without defining any rules.
 */
using System.Collections.Generic;

namespace MIRADOR.Data
{
	public class Locale : IRuleEntity
	{
		public Locale()
		{

		}

		public Locale(int id, string code, int localeTypeId)
		{
			Id = id;
			Code = code;
			LocaleTypeId = localeTypeId;
		}

		public int Id { get; set; }
		public string Code { get; set; }
		public int LocaleTypeId { get; set; }

		/// <summary>
		/// This always returns an empty list, so OnValidate never throws for a Locale.
		/// </summary>
		public List<RuleViolation> GetRuleViolations()
		{
			var violations = new List<RuleViolation>();
			return violations;
		}

		public void OnValidate()
		{
			var violations = GetRuleViolations();
			if (violations.Count > 0)
				throw new RuleViolationException("Business Rule Violations", violations);
		}
	}
}
