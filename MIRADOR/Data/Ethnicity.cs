/*
 * Holds an ethnicity record's id, code and modification stamp as plain get/set properties, and
 * implements the entity validation contract through GetRuleViolations and OnValidate. OnValidate
 * asks GetRuleViolations for the list and throws only if that list is non-empty.
 */
namespace MIRADOR.Data
{
    public class Ethnicity : IRuleEntity
    {
        private int _id;

        public int Id
        {
            get => this._id;
            set => this._id = value;
        }

        private string _code;

        public string Code
        {
            get => this._code;
            set => this._code = value;
        }

        private System.DateTime _modifiedDate;

        public System.DateTime ModifiedDate
        {
            get => this._modifiedDate;
            set => this._modifiedDate = value;
        }

        private string _modifiedBy;

        public string ModifiedBy
        {
            get => this._modifiedBy;
            set => this._modifiedBy = value;
        }

        /// <summary>
        /// Builds a fresh list on each call and adds no entries, so every field value, including a
        /// null Code, passes.
        /// </summary>
        public System.Collections.Generic.List<RuleViolation> GetRuleViolations()
        {
            var ruleViolations = new System.Collections.Generic.List<RuleViolation>();
            return ruleViolations;
        }

        /// <summary>
        /// Because the list above is always empty, this returns without throwing for any field
        /// values.
        /// </summary>
        public void OnValidate()
        {
            var violations = this.GetRuleViolations();
            if (violations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", violations);
        }
    }
}
