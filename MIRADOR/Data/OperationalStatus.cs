using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace MIRADOR.Data
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	/// <summary>
	/// Holds only Id and Code, and implements IRuleEntity with no rules, so every instance passes
	/// validation.
	/// </summary>
	public class OperationalStatus : IRuleEntity
	{
		public OperationalStatus()
		{

		}

		/// <summary>
		/// Contains the identity datatype.
		/// </summary>

		private int _id;

		/// <summary>
		/// Gets or sets the identity datatype.
		/// </summary>
		public int Id
		{
			get{return this._id;}
			set
			{
				// Reads 0 until assigned, and setting the same value leaves the field untouched.
				if ((this._id != value))
				{					
					this._id = value;
				}
			}
		}

		/// <summary>
		/// Contains the string datatype.
		/// </summary>

		private string _code;

		/// <summary>
		/// Gets or sets the string datatype.
		/// </summary>
		public string Code
		{
			get{return this._code;}
			set
			{
				if ((this._code != value))
				{
					this._code = value;
				}
			}
		}





		#region IRuleEntity Implementation

		/// <summary>
		/// Gets a list of the Business Rule Violations and returns
		/// </summary>
		public List<RuleViolation> GetRuleViolations()
		{ 
			// A fresh empty list is made on each call, and checks added here are what would make
			// OnValidate reject an instance.
			List<RuleViolation> ruleViolations = new List<RuleViolation>();
			return ruleViolations;
		}

		/// <summary>
		/// Throws a RuleViolationException on any violations found.
		/// </summary>
		public void OnValidate()
		{
			// Throws only when the list is non-empty, which GetRuleViolations as written never
			// returns.
			List<RuleViolation> ruleViolations = GetRuleViolations();
			if (ruleViolations.Count > 0) 
				throw new RuleViolationException("Business Rule Violations", ruleViolations); 
		}

		#endregion

	}
}
