/*
 * Holds a subject record with a code and modification stamp, and checks it against business rules:
 * GetRuleViolations collects every failing rule, and OnValidate throws them together in one
 * RuleViolationException.
 */
namespace Crmvc.Data
{
    using System;
    using System.Collections.Generic;
    public class Subject : IRuleEntity
    {
        public Subject() { }
        public int Id { get; set; }
        public string Code { get; set; }
        public System.DateTime ModifiedDate { get; set; }
        public string ModifiedBy { get; set; }

        #region Custom Validation and Rules processing
        public List<RuleViolation> GetRuleViolations()
        {
            var ruleViolations = new List<RuleViolation>();
           // Null or empty fails here, but a whitespace-only code passes both checks on Code.
           if (string.IsNullOrEmpty(this.Code)) ruleViolations.Add(new RuleViolation("Code", this.Code, "Evaluation name is required"));
           // Length is measured after Trim, so fifty letters plus two trailing spaces counts as 50
           // and passes.
           if (this.Code != null && this.Code.Trim().Length > 50) ruleViolations.Add(new RuleViolation("Code", this.Code, "Code may not exceed 50 characters"));
          if (String.IsNullOrEmpty(this.ModifiedBy)) ruleViolations.Add(new RuleViolation("ModifiedBy", this.ModifiedBy, "Modified By is required. This is a code level bug - not a user level bug" ));
            return ruleViolations;
        }
        #endregion

        public void OnValidate()
        {
            var ruleViolations = GetRuleViolations();
            // An empty list means the entity is valid and the method returns without throwing.
            if (ruleViolations.Count > 0)
            throw new RuleViolationException("Business Rule Violations", ruleViolations);
       }

    }
}
