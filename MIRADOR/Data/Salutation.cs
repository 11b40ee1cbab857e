/*
 * Holds a salutation record with an integer Id and a string Code. OnValidate checks it by asking
 * GetRuleViolations for a list and throwing RuleViolationException with that list when it is not
 * empty.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace MIRADOR.Data
{
    public class Salutation : IRuleEntity
    {
        private int _Id;

        private string _Code;

        public Salutation() { }

        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public string Code
        {
            get { return this._Code; }

            set { this._Code = value; }
        }


        /// <summary>
        /// Builds a fresh list on each call, and this body adds no entries to it.
        /// </summary>
        public List<RuleViolation> GetRuleViolations()
        {
            List<RuleViolation> ruleViolations = new List<RuleViolation>();
            return ruleViolations;
        }
        public void OnValidate()
        {
            List<RuleViolation> ruleViolations = GetRuleViolations();
            // An empty list means the entity passes, so the method returns without throwing.
            if (ruleViolations.Count != 0)
                throw new RuleViolationException("Business Rule Violations", ruleViolations);
        }
    }
}
