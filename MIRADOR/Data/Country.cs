using System;
using System.Collections.Generic;

namespace MIRADOR.Data
{
    /// <summary>
    /// Represetns a Country
    /// </summary>
    public class Country
        : IRuleEntity
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Country"/> class.
        /// </summary>
        public Country() { }

        #endregion;

        /// <summary>
        /// Default key to Database
        /// </summary>
        private int _id;

        /// <summary>
        /// United Nations Country Id
        /// </summary>
        private int? _unId;

        /// <summary>
        /// Two character code (ISO 3166-1 alpha-2)
        /// </summary>
        private string _code;

        /// <summary>
        /// When was this record last modified?
        /// </summary>
        private DateTime _modifiedDate;

        /// <summary>
        /// Who last changed this record?
        /// </summary>
        private string _modifiedBy;

        #region Properties
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public int Id
        {
            get { return _id; }
            set
            {
                // Assigns only when the value differs; writing the same value leaves the field
                // untouched.
                if (_id != value)
                {
                    _id = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the un id.
        /// </summary>
        /// <value>The un id.</value>
        public int? UnId
        {
            get { return _unId; }
            set
            {
                if (_unId != value)
                {
                    _unId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the code.
        /// </summary>
        /// <value>The code.</value>
        public string Code
        {
            get { return _code; }
            set
            {
                // String comparison here is ordinal and case-sensitive, so a code differing only
                // by case still replaces the stored value.
                if (_code != value)
                {
                    _code = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the modified date.
        /// </summary>
        /// <value>The modified date.</value>
        public DateTime ModifiedDate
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

        /// <summary>
        /// Gets or sets the modified by.
        /// </summary>
        /// <value>The modified by.</value>
        public string ModifiedBy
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
        #endregion
        #region IRuleEntity Members

        /// <summary>
        /// Starts from an empty list, so a Country currently has no rules that can fail.
        /// </summary>
        public List<RuleViolation> GetRuleViolations()
        {
            List<RuleViolation> violations = new List<RuleViolation>();

            return violations;
        }

        /// <summary>
        /// Throws before saving when any rule fails; with an empty violation list this always
        /// passes.
        /// </summary>
        public void OnValidate()
        {
            List<RuleViolation> violations = GetRuleViolations();
            // The exception carries the full list so callers can report every failed rule at once.
            if (violations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", violations);
        }

        #endregion
    }
}
