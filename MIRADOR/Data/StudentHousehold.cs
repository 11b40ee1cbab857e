/*
 * Holds one student-to-household link as a plain in-memory entity that implements IRuleEntity: its
 * own Id, both linked Ids, and who last modified it and when. OnValidate runs GetRuleViolations
 * and throws a RuleViolationException carrying the list when any violation is found.
 * GetRuleViolations builds a new empty list, so validation passes for every combination of values.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Data;

namespace MIRADOR.Data
{
    #region StudentHousehold Business Rule Wrapper
    public class StudentHousehold : IRuleEntity
    {
        private int _id;

        private int _studentId;

        private int _houseHoldId;

        private DateTime _modifiedDate;

        private string _modifiedBy;

        public StudentHousehold() { }

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Assignment is skipped when the value is unchanged; no other work happens on set,
                // so this behaves like a plain field write.
                if (_id != value)
                {
                    _id = value;
                }
            }
        }

        public int StudentId
        {
            get
            {
                return _studentId;
            }
            set
            {
                if (_studentId != value)
                {
                    _studentId = value;
                }
            }
        }

        public int HouseHoldId
        {
            get
            {
                return _houseHoldId;
            }
            set
            {
                if (_houseHoldId != value)
                {
                    _houseHoldId = value;
                }
            }
        }

        public DateTime ModifiedDate
        {
            get
            {
                return _modifiedDate;
            }
            set
            {
                // DateTime inequality compares ticks only, so values that differ just in Kind
                // count as equal and are not reassigned.
                if (_modifiedDate != value)
                {
                    _modifiedDate = value;
                }
            }
        }

        
        public string ModifiedBy
        {
            get
            {
                return _modifiedBy;
            }
            set
            {
                // String inequality here is by value, ordinal and case-sensitive, so a change in
                // the case of the name alone is still stored.
                if (_modifiedBy != value)
                {
                    _modifiedBy = value;
                }
            }
        }

        /// <summary>
        /// Gets a list of broken rules. If the list is empty,
        /// no business rules are broken.
        /// </summary>
        /// <returns></returns>
        public List<RuleViolation> GetRuleViolations()
        {
            List<RuleViolation> ruleViolationCollection = new List<RuleViolation>();

            return ruleViolationCollection;
        }

        /// <summary>
        /// Fires before validation
        /// </summary>
        public void OnValidate()
        {
            List<RuleViolation> ruleViolationCollection = GetRuleViolations();

            if (ruleViolationCollection.Count > 0)
                throw new RuleViolationException("Business Rule Violations", ruleViolationCollection);
        }
    }
    #endregion
}
