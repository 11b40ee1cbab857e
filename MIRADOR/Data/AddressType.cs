/*
 * Holds an address type as a required code plus audit fields, and implements the IRuleEntity
 * checks. OnValidate asks GetRuleViolations for the rule list and throws only when that list has
 * entries.
 */
namespace MIRADOR.Data
{
    using System;
    using System.Collections.Generic;

    public class AddressType : IRuleEntity
    {
        private int id;
        private string code;
        private DateTime modifiedDate;
        private string modifiedBy;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

        public DateTime ModifiedDate
        {
            get { return modifiedDate; }
            set { modifiedDate = value; }
        }

        public string ModifiedBy
        {
            get { return modifiedBy; }
            set { modifiedBy = value; }
        }

        #region Validation

        /// <summary>
        /// List of validation rules
        /// </summary>
        /// <returns></returns>
        public List<RuleViolation> GetRuleViolations()
        {
            var rules = new List<RuleViolation>();

            // IsNullOrEmpty rejects both null and "", but not whitespace, so a Code of " " yields
            // no violation.
            if (string.IsNullOrEmpty(Code))
            {
                rules.Add(new RuleViolation("Code", Code, "Code is required"));
            }

            return rules;
        }

        /// <summary>
        /// Run validation rules and throws RuleViolationException if validation failes.
        /// </summary>
        public void OnValidate()
        {
            // Any entry from GetRuleViolations aborts with a RuleViolationException that carries
            // the whole list; a non-empty Code leaves the list empty and the call returns
            // normally.
            List<RuleViolation> rules = GetRuleViolations();

            if (rules.Count > 0)
                throw new RuleViolationException("Business Rule Violations", rules);
        }

        #endregion
    }
}
