/*
 * Holds an evaluation record with its type link, bias, correlation, criteria and audit fields, and
 * checks it against business rules. GetRuleViolations gathers every failed rule into one list, and
 * OnValidate calls it and throws if the list is non-empty. Callers can therefore either inspect
 * the problems or have them raised as an exception.
 */
using System;
using System.Collections.Generic;

namespace MIRADOR.Data
{
	public class Evaluation : IRuleEntity
	{
		public Evaluation()
		{
		}

		public int Id { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public int EvaluationTypeId { get; set; }
		public EvaluationType EvaluationType { get; set; }
		public decimal Bias { get; set; }
		public decimal Correlation { get; set; }
		public LazyList<Criterion> Criterion { get; set; }
		public DateTime ModifiedDate { get; set; }
		public string ModifiedBy { get; set; }
		
		/// <summary>
		/// Each check runs on its own, so one call can report several problems: an empty Code
		/// together with a Bias of 0.04 gives two entries. Bias and Correlation are fractions, not
		/// whole percentages, so 0.7m passes and 0.71m fails.
		/// </summary>
		public List<RuleViolation> GetRuleViolations()
		{
			var violations = new List<RuleViolation>();
			// Zero is the default for an unset int, so an untouched EvaluationTypeId counts as
			// missing here.
			if (EvaluationTypeId < 1)
			{
				violations.Add(new RuleViolation("Evaluation Type", EvaluationTypeId, "Evaluation Type is required"));
			}

			if (string.IsNullOrEmpty(Code))
			{
				violations.Add(new RuleViolation("Code", Code, "Evaluation name is required"));
			}

			if (string.IsNullOrEmpty(Description))
			{
				violations.Add(new RuleViolation("Description", Description, "A Description is required"));
			}
			// Both Bias bounds are inclusive, so any value from 0.05m through 0.7m raises nothing.
			if (Bias > 0.7m)
			{
				violations.Add(new RuleViolation("Bias", Bias, "Bias may not be set higher than 70%. Evaluations with very high bias should not be used."));
			}
			if (Bias < 0.05m)
			{
				violations.Add(new RuleViolation("Bias", Bias, "Bias may not be set lower than 5%. All evaluations must account for some element of bias."));
			}
			if (Correlation > 0.90m)
			{
				violations.Add(new RuleViolation("Correlation", Correlation, "Correlation may not be set higher than 90%. Evaluations with extremely high correlations should be considered skewed."));
			}
			// A Correlation from 0.10m through 0.90m passes both Correlation checks.
			if (Correlation < 0.10m)
			{
				violations.Add(new RuleViolation("Correlation", Correlation, "Correlation may not be set lower than 20%. Evaluations with very low correlation should not be used."));
			}
			return violations;
		}

		/// <summary>
		/// Any violation makes this throw RuleViolationException with the whole list, so every
		/// failure reaches the caller at once. With no violations it returns and does nothing.
		/// </summary>
		public void OnValidate()
		{
			var violations = GetRuleViolations();
			if (violations.Count > 0)
				throw new RuleViolationException("Business Rule Violations", violations);
		}
	}
}
