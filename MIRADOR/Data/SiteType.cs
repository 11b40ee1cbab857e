using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
	/// <summary>
	/// Has the same validation methods as Site but does not declare IRuleEntity, so code working
	/// through that interface does not reach them.
	/// </summary>
	public class SiteType
	{
		public SiteType()
		{

		}

		public int Id { get; set; }
	
		public string Code { get; set; }
	
		public string Description { get; set; }
	
		public DateTime ModifiedDate { get; set; }
	
		public string ModifiedBy { get; set; }


		/// <summary>
		/// Gets a list of the Business Rule Violations and returns
		/// </summary>
		public List<RuleViolation> GetRuleViolations()
		{ 
			List<RuleViolation> ruleViolations = new List<RuleViolation>();
			return ruleViolations;
		}

		/// <summary>
		/// Throws a RuleViolationException on any violations found.
		/// </summary>
		public void OnValidate()
		{
			// GetRuleViolations always returns an empty list, so this never throws.
			List<RuleViolation> ruleViolations = GetRuleViolations();
			if (ruleViolations.Count > 0) 
				throw new RuleViolationException("Business Rule Violations", ruleViolations); 
		}
	}
}
