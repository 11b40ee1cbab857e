/*
 * Holds a criterion type lookup record with an id, code, description and audit fields, each behind
 * a plain get/set property. Validation follows the same two-step pattern as Criterion:
 * GetRuleViolations lists the broken rules, and OnValidate throws a RuleViolationException when
 * that list is non-empty.
 */
namespace MIRADOR.Data
{
    using System;
    using System.Collections.Generic;

    public class CriterionType : IRuleEntity
    {
        private int id;
        private string code;
        private string description;
        private DateTime modifiedDate;
        private string modifiedBy;

        public CriterionType()
        {
        }

        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }

        public string Code
        {
            get
            {
                return this.code;
            }
            set
            {
                this.code = value;
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.description = value;
            }
        }

        public DateTime ModifiedDate
        {
            get
            {
                return this.modifiedDate;
            }
            set
            {
                this.modifiedDate = value;
            }
        }

        public string ModifiedBy
        {
            get
            {
                return this.modifiedBy;
            }
            set
            {
                this.modifiedBy = value;
            }
        }

        /// <summary>
        /// Only Code is checked; Id, Description and the audit fields are never checked, so a
        /// default-constructed object yields exactly one violation.
        /// </summary>
        public List<RuleViolation> GetRuleViolations()
        {
            List<RuleViolation> rules = new List<RuleViolation>();

            // Null and "" fail, while a whitespace-only code passes because nothing is trimmed.
            if (string.IsNullOrEmpty(this.Code))
            {
                rules.Add(new RuleViolation("Code", this.Code, "A value for Code is required."));
            }

            return rules;
        }

        public void OnValidate()
        {
            List<RuleViolation> rules = this.GetRuleViolations();

            // No exception is thrown when the list is empty.
            if (rules.Count > 0)
                throw new RuleViolationException("Business Rule Violations", rules);
        }
    }
}
