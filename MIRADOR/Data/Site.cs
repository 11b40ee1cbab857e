/*
 * Holds a site record in plain auto-properties and implements the rule-entity contract. OnValidate
 * asks GetRuleViolations for failures and throws a RuleViolationException when the list is not
 * empty. GetRuleViolations adds nothing to its list, so OnValidate never throws.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
	public class Site : IRuleEntity
	{
		public Site()
		{

		}

		public int Id { get; set; }
	
		public string Code { get; set; }
	
		public string Description { get; set; }
	
		public int SubjectTypeId { get; set; }
	
		public int DistrictId { get; set; }
	
		public int AddressId { get; set; }
	
		public int SiteTypeId { get; set; }
	
		public DateTime ModifiedDate { get; set; }
	
		public string ModifiedBy { get; set; }


		#region IRuleEntity Implementation

		/// <summary>
		/// Gets a list of the Business Rule Violations and returns
		/// </summary>
		public List<RuleViolation> GetRuleViolations()
		{ 
			// Each call builds a new list, so a caller that adds to the returned list does not
			// change what later calls return.
			List<RuleViolation> ruleViolations = new List<RuleViolation>();
			return ruleViolations;
		}

		/// <summary>
		/// Throws a RuleViolationException on any violations found.
		/// </summary>
		public void OnValidate()
		{
			List<RuleViolation> ruleViolations = GetRuleViolations();
			if (ruleViolations.Count > 0) 
				throw new RuleViolationException("Business Rule Violations", ruleViolations); 
		}

		#endregion

	
	}
}
