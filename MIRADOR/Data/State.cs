/*
 * Holds one state record: ids and codes, a country link, a modification stamp, an active flag, and
 * the associated districts and counties, plus the GetRuleViolations and OnValidate validation
 * methods. Every scalar setter writes its field only when the new value differs, and because the
 * setter does nothing else, the result is the same as plain assignment. OnValidate gathers
 * violations through GetRuleViolations and throws RuleViolationException when any come back.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web.Security;

namespace MIRADOR.Data
{
    #region State Implementation

    public class State : IRuleEntity
    {
        public State()
        {
        }

        private int _id;
        private string _postalCode;
        private string _stateName;
        private string _fIPSCode;
        private int _countryId;
        private DateTime _modifiedDate;
        private string _modifiedBy;
        private bool _active;
        /// <summary>
        /// FIPSId is nullable, so a state can have no such id; the setter's != treats two nulls as
        /// equal and a null and a number as different.
        /// </summary>
        private Nullable<int> _fIPSId;

        /// <summary>
        /// Both association fields start as null and stay so until a caller assigns a list; the
        /// properties hand out and take the reference itself, not a copy.
        /// </summary>
        private IList<District> _districts;
        private LazyList<County> _counties;

        public int Id
        {
            get { return this._id; }
            set
            {
                if ((this._id != value))
                {
                    this._id = value;
                }
            }
        }

        public string PostalCode
        {
            get { return this._postalCode; }
            // Strings compare by value here, so assigning an equal but separate string leaves the
            // field unchanged.
            set
            {
                if ((this._postalCode != value))
                {
                    this._postalCode = value;
                }
            }
        }

        public string StateName
        {
            get { return this._stateName; }
            set
            {
                if ((this._stateName != value))
                {
                    this._stateName = value;
                }
            }
        }

        public string FIPSCode
        {
            get { return this._fIPSCode; }
            set
            {
                if ((this._fIPSCode != value))
                {
                    this._fIPSCode = value;
                }
            }
        }

        public Nullable<int> FIPSId
        {
            get { return this._fIPSId; }
            set
            {
                if ((this._fIPSId != value))
                {
                    this._fIPSId = value;
                }
            }
        }

        public int CountryId
        {
            get { return this._countryId; }
            set
            {
                if ((this._countryId != value))
                {
                    this._countryId = value;
                }
            }
        }

        public DateTime ModifiedDate
        {
            get { return this._modifiedDate; }
            set
            {
                if ((this._modifiedDate != value))
                {
                    this._modifiedDate = value;
                }
            }
        }

        public string ModifiedBy
        {
            get { return this._modifiedBy; }
            set
            {
                if ((this._modifiedBy != value))
                {
                    this._modifiedBy = value;
                }
            }
        }

        public bool Active
        {
            get { return this._active; }
            set
            {
                if ((this._active != value))
                {
                    this._active = value;
                }
            }
        }

        #region State Associations

        public IList<District> Districts
        {
            get { return this._districts; }
            set { this._districts = value; }
        }

        public LazyList<County> Counties
        {
            get { return this._counties; }
            set { this._counties = value; }
        }
        #endregion


        public List<RuleViolation> GetRuleViolations()
        {
            // A new, empty list is built on every call and returned without adding anything, so
            // callers may change it freely.
            List<RuleViolation> ruleViolations = new List<RuleViolation>();
            return ruleViolations;
        }

        public void OnValidate()
        {
            // perform validation here by calling GetRuleViolations() 
            // and throwing an exception if the list
            // is not empty
            var ruleViolations = GetRuleViolations();
            // With GetRuleViolations returning an empty list, Count is 0 and OnValidate returns
            // without throwing; any rule added there makes this throw with the whole list
            // attached.
            if (ruleViolations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", ruleViolations);
        }

    }    

    #endregion
}
