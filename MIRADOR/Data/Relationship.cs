/*
 * Holds a relationship record with a code, a description and audit fields kept in backing fields.
 * It takes part in rule validation through IRuleEntity but defines no rules of its own.
 */
using System;
using System.Collections.Generic;

namespace MIRADOR.Data
{
	public class Relationship : IRuleEntity
	{
		private System.Int32 _id;
		private System.String _code;
		private System.String _description;
		private System.DateTime _modifiedDate;
		private System.String _modifiedBy;

		public Relationship()
		{
		}

		public System.Int32 Id
		{
			get { return _id; }
			set
			{
				// Int, string and DateTime all compare by value here, so assigning an equal value
				// leaves the stored field as it is.
				if (_id != value)
				{
					_id = value;
				}
			}
		}

		public System.String Code
		{
			get { return _code; }
			set
			{
				if (_code != value)
				{
					_code = value;
				}
			}
		}

		public System.String Description
		{
			get { return _description; }
			set
			{
				if (_description != value)
				{
					_description = value;
				}
			}
		}

		public System.DateTime ModifiedDate
		{
			get { return _modifiedDate; }
			set
			{
				if (_modifiedDate != value)
				{
					_modifiedDate = value;
				}
			}
		}

		public System.String ModifiedBy
		{
			get { return _modifiedBy; }
			set
			{
				if (_modifiedBy != value)
				{
					_modifiedBy = value;
				}
			}
		}

		/// <summary>
		/// No rules are defined, so this list is always empty.
		/// </summary>
		public List<RuleViolation> GetRuleViolations()
		{
			var violations = new List<RuleViolation>();
			return violations;
		}

		/// <summary>
		/// It throws only when GetRuleViolations reports something, which the current rules never
		/// do.
		/// </summary>
		public void OnValidate()
		{
			var violations = GetRuleViolations();
			if (violations.Count > 0)
				throw new RuleViolationException("Business Rule Violations", violations);
		}
	}
}
