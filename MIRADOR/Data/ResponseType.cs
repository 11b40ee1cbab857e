/*
 * Holds a response type's id, code, description and modification stamp, and checks that Code is
 * present. GetRuleViolations collects every failure into a list, and OnValidate turns a non-empty
 * list into a RuleViolationException that carries all of them.
 */
namespace MIRADOR.Data
{
    public class ResponseType : IRuleEntity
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

        private string _description;

        public string Description
        {
            get => this._description;
            set => this._description = value;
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
        /// Returns a new list on each call, empty when the entity is valid; callers can read every
        /// failure at once instead of stopping at the first.
        /// </summary>
        public System.Collections.Generic.List<RuleViolation> GetRuleViolations()
        {
            var ruleViolations = new System.Collections.Generic.List<RuleViolation>();
            // Null and "" fail, but whitespace such as " " passes, since IsNullOrEmpty does not
            // trim.
            if(string.IsNullOrEmpty(this.Code))
            {
                // Records the property name, the rejected value (null or "") and the message.
                ruleViolations.Add(new RuleViolation("Code", this.Code, "Code is required"));
            }
            return ruleViolations;
        }

        /// <summary>
        /// With Code "" this finds one violation and throws, so the caller gets the whole list in
        /// the exception rather than a return value.
        /// </summary>
        public void OnValidate()
        {
            var violations = this.GetRuleViolations();
            if (violations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", violations);
        }
    }
}
