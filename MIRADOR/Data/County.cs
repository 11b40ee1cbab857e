/*
 * Holds one county record: its id, code, optional state link, postal code, state and county FIPS
 * numbers, and who last changed it and when. Each property wraps a private field and writes it
 * only when the new value differs, with no events or checks in the setters. Validation follows the
 * IRuleEntity pair: OnValidate asks GetRuleViolations for a list and throws RuleViolationException
 * carrying that list when it is not empty.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;

namespace MIRADOR.Data
{
    public class County : IRuleEntity
    {
        #region Fields
        private int _id;
        private string _code;
        /// <summary>
        /// Nullable, so a county can exist with no state; the setter's != compares both the null
        /// state and the value.
        /// </summary>
        private Nullable<int> _stateId;
        private string _postalCode;
        private int _stateFIPSCode;
        private int _countyFIPSId;
        private DateTime _modifiedDate;
        private string _modifiedBy;
        #endregion

        public County() { }

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                // The equality guard only skips a redundant write; either way the field ends up
                // equal to value.
                if ((_id != value))
                {
                    _id = value;
                }
            }
        }

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                // For strings != compares content, so assigning an equal string leaves the stored
                // reference unchanged.
                if ((_code != value))
                {
                    _code = value;
                }
            }
        }

        public Nullable<int> StateId
        {
            get
            {
                return _stateId;
            }
            set
            {
                if ((_stateId != value))
                {
                    _stateId = value;
                }
            }
        }

        public string PostalCode
        {
            get
            {
                return _postalCode;
            }
            set
            {
                if ((_postalCode != value))
                {
                    _postalCode = value;
                }
            }
        }

        public int StateFIPSCode
        {
            get
            {
                return _stateFIPSCode;
            }
            set
            {
                if ((_stateFIPSCode != value))
                {
                    _stateFIPSCode = value;
                }
            }
        }

        public int CountyFIPSId
        {
            get
            {
                return _countyFIPSId;
            }
            set
            {
                if ((_countyFIPSId != value))
                {
                    _countyFIPSId = value;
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
                if ((_modifiedDate != value))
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
                if ((_modifiedBy != value))
                {
                    _modifiedBy = value;
                }
            }
        }
        
        public List<RuleViolation> GetRuleViolations()
        {
            // A fresh list is built on each call, and as written nothing is added, so callers get
            // an empty list.
            var violations = new List<RuleViolation>();
            return violations;
        }

        public void OnValidate()
        {
            var violations = GetRuleViolations();
            // With the empty list above, Count is 0 and OnValidate returns without throwing.
            if (violations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", violations);
        }

    }
}
