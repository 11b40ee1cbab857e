using System;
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
using System;

	/// <summary>
	/// Most of the id properties are nullable and may stay unset, but personTypeId is a plain int
	/// and reads 0 until assigned.
	/// </summary>
	public class Person : IRuleEntity
	{
				public Person()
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
				// The comparison only skips storing an equal value, and nothing else depends on a
				// change, so setting the current value does nothing.
				if ((this._id != value))
				{					
					this._id = value;
				}
			}
		}

		/// <summary>
		/// Contains the nameFirst datatype.
		/// </summary>

		private string _nameFirst;

		/// <summary>
		/// Gets or sets the nameFirst datatype.
		/// </summary>
		public string nameFirst
		{
			get{return this._nameFirst;}
			set
			{
				// String != compares contents, so assigning an equal string keeps the existing
				// instance.
				if ((this._nameFirst != value))
				{
					this._nameFirst = value;
				}
			}
		}

		/// <summary>
		/// Contains the nameMiddle datatype.
		/// </summary>

		private string _nameMiddle;

		/// <summary>
		/// Gets or sets the nameMiddle datatype.
		/// </summary>
		public string nameMiddle
		{
			get{return this._nameMiddle;}
			set
			{
				if ((this._nameMiddle != value))
				{
					this._nameMiddle = value;
				}
			}
		}

		/// <summary>
		/// Contains the nameLast datatype.
		/// </summary>

		private string _nameLast;

		/// <summary>
		/// Gets or sets the nameLast datatype.
		/// </summary>
		public string nameLast
		{
			get{return this._nameLast;}
			set
			{
				if ((this._nameLast != value))
				{
					this._nameLast = value;
				}
			}
		}

		/// <summary>
		/// Contains the salutation datatype.
		/// </summary>

		private System.Nullable<byte> _salutation;

		/// <summary>
		/// Gets or sets the salutation datatype.
		/// </summary>
		public System.Nullable<byte> salutation
		{
			get{return this._salutation;}
			set
			{
				// With the lifted comparison, null equals null and differs from any value, so both
				// clearing and setting from null are stored.
				if ((this._salutation != value)){
					this._salutation = value;
				}
			}
		}

		/// <summary>
		/// Contains the gender datatype.
		/// </summary>

		private char _gender;

		/// <summary>
		/// Gets or sets the gender datatype.
		/// </summary>
		public char gender
		{
			// A char defaults to '\0', so an unset gender reads as that character rather than as
			// missing.
			get{return this._gender;}
			set
			{
				if ((this._gender != value))
				{					
					this._gender = value;
				}
			}
		}

		/// <summary>
		/// Contains the DOB datatype.
		/// </summary>

		private System.Nullable<DateTime> _dOB;

		/// <summary>
		/// Gets or sets the DOB datatype.
		/// </summary>
		public System.Nullable<DateTime> DOB
		{
			// This is nullable, unlike ModifiedDate, which reads DateTime.MinValue until assigned.
			get{return this._dOB;}
			set
			{
				if ((this._dOB != value)){
					this._dOB = value;
				}
			}
		}

		/// <summary>
		/// Contains the primaryPhone datatype.
		/// </summary>

		private string _primaryPhone;

		/// <summary>
		/// Gets or sets the primaryPhone datatype.
		/// </summary>
		public string PrimaryPhone
		{
			get{return this._primaryPhone;}
			set
			{
				if ((this._primaryPhone != value))
				{
					this._primaryPhone = value;
				}
			}
		}

		/// <summary>
		/// Contains the personTypeId datatype.
		/// </summary>

		private int _personTypeId;

		/// <summary>
		/// Gets or sets the personTypeId datatype.
		/// </summary>
		public int personTypeId
		{
			get{return this._personTypeId;}
			set
			{
				if ((this._personTypeId != value))
				{					
					this._personTypeId = value;
				}
			}
		}

		/// <summary>
		/// Contains the educationLevelId datatype.
		/// </summary>

		private System.Nullable<int> _educationLevelId;

		/// <summary>
		/// Gets or sets the educationLevelId datatype.
		/// </summary>
		public System.Nullable<int> educationLevelId
		{
			get{return this._educationLevelId;}
			set
			{
				if ((this._educationLevelId != value)){
					this._educationLevelId = value;
				}
			}
		}

		/// <summary>
		/// Contains the countryOfOriginId datatype.
		/// </summary>

		private System.Nullable<int> _countryOfOriginId;

		/// <summary>
		/// Gets or sets the countryOfOriginId datatype.
		/// </summary>
		public System.Nullable<int> CountryOfOriginId
		{
			get{return this._countryOfOriginId;}
			set
			{
				if ((this._countryOfOriginId != value)){
					this._countryOfOriginId = value;
				}
			}
		}

		/// <summary>
		/// Contains the primaryLanguageId datatype.
		/// </summary>

		private System.Nullable<int> _primaryLanguageId;

		/// <summary>
		/// Gets or sets the primaryLanguageId datatype.
		/// </summary>
		public System.Nullable<int> PrimaryLanguageId
		{
			get{return this._primaryLanguageId;}
			set
			{
				if ((this._primaryLanguageId != value)){
					this._primaryLanguageId = value;
				}
			}
		}

		/// <summary>
		/// Contains the primaryAddressId datatype.
		/// </summary>

		private System.Nullable<int> _primaryAddressId;

		/// <summary>
		/// Gets or sets the primaryAddressId datatype.
		/// </summary>
		public System.Nullable<int> PrimaryAddressId
		{
			get{return this._primaryAddressId;}
			set
			{
				// This is nullable here, while Site.AddressId is a plain int that reads 0 when
				// unset.
				if ((this._primaryAddressId != value)){
					this._primaryAddressId = value;
				}
			}
		}

		/// <summary>
		/// Contains the primaryEthnicityId datatype.
		/// </summary>

		private System.Nullable<int> _primaryEthnicityId;

		/// <summary>
		/// Gets or sets the primaryEthnicityId datatype.
		/// </summary>
		public System.Nullable<int> PrimaryEthnicityId
		{
			get{return this._primaryEthnicityId;}
			set
			{
				if ((this._primaryEthnicityId != value)){
					this._primaryEthnicityId = value;
				}
			}
		}

		/// <summary>
		/// Contains the primaryRaceId datatype.
		/// </summary>

		private System.Nullable<int> _primaryRaceId;

		/// <summary>
		/// Gets or sets the primaryRaceId datatype.
		/// </summary>
		public System.Nullable<int> PrimaryRaceId
		{
			get{return this._primaryRaceId;}
			set
			{
				if ((this._primaryRaceId != value)){
					this._primaryRaceId = value;
				}
			}
		}

		/// <summary>
		/// Contains the numberOfChildren datatype.
		/// </summary>

		private System.Nullable<int> _numberOfChildren;

		/// <summary>
		/// Gets or sets the numberOfChildren datatype.
		/// </summary>
		public System.Nullable<int> NumberOfChildren
		{
			get{return this._numberOfChildren;}
			set
			{
				// Any int is accepted, negatives included, because GetRuleViolations defines no
				// rule for it.
				if ((this._numberOfChildren != value)){
					this._numberOfChildren = value;
				}
			}
		}

		/// <summary>
		/// Contains the incomeStatusId datatype.
		/// </summary>

		private System.Nullable<int> _incomeStatusId;

		/// <summary>
		/// Gets or sets the incomeStatusId datatype.
		/// </summary>
		public System.Nullable<int> IncomeStatusId
		{
			get{return this._incomeStatusId;}
			set
			{
				if ((this._incomeStatusId != value)){
					this._incomeStatusId = value;
				}
			}
		}

		/// <summary>
		/// Contains the modifiedDate datatype.
		/// </summary>

		private DateTime _modifiedDate;

		/// <summary>
		/// Gets or sets the modifiedDate datatype.
		/// </summary>
		public DateTime ModifiedDate
		{
			get{return this._modifiedDate;}
			set
			{
				if ((this._modifiedDate != value))
				{
					this._modifiedDate = value;
				}
			}
		}

		/// <summary>
		/// Contains the modifiedBy datatype.
		/// </summary>

		private string _ModifiedBy;

		/// <summary>
		/// Gets or sets the modifiedBy datatype.
		/// </summary>
		public string ModifiedBy
		{
			get{return this._ModifiedBy;}
			set
			{
				// Unlike the other setters, this stores without comparing first, and the result is
				// the same.
				this._ModifiedBy = value;
			}
		}

		/// <summary>
		/// Contains the active datatype.
		/// </summary>

		private bool _active;

		/// <summary>
		/// Gets or sets the active datatype.
		/// </summary>
		public bool Active
		{
			get{return this._active;}
			set
			{
				// Defaults to false, so a new Person reads as inactive until this is set.
				if ((this._active != value))
				{					
					this._active = value;
				}
			}
		}




		#region IRuleEntity Implementation

		/// <summary>
		/// Gets a list of the Business Rule Violations and returns
		/// </summary>
		public List<RuleViolation> GetRuleViolations()
		{ 
			// No rules are defined, so this always returns an empty list.
			List<RuleViolation> ruleViolations = new List<RuleViolation>();
			return ruleViolations;
		}

		/// <summary>
		/// Throws a RuleViolationException on any violations found.
		/// </summary>
		public void OnValidate()
		{
			// Never throws while GetRuleViolations returns an empty list.
			List<RuleViolation> ruleViolations = GetRuleViolations();
			if (ruleViolations.Count > 0) 
				throw new RuleViolationException("Business Rule Violations", ruleViolations); 
		}

		#endregion

	}
}
