/*
 * Contract for entities that report rule violations and validate themselves.
 */
using System.Collections.Generic;

namespace Crmvc.Data
{
	public interface IRuleEntity
	{
		List<RuleViolation> GetRuleViolations();

		void OnValidate();
	}

}
