/*
 * Holds an evaluation type's code, description, bias, correlation and audit fields, and checks
 * them against business rules. GetRuleViolations collects every broken rule into a list without
 * throwing, so a caller can inspect and correct the values itself. OnValidate runs the same checks
 * and turns any violation into a single RuleViolationException.
 */
using System;
using System.Collections.Generic;

namespace MIRADOR.Data
{
    /// <summary>
    /// Every property is a plain get/set over its backing field, so an instance can hold invalid
    /// values until one of the validation methods is called.
    /// </summary>
    public class EvaluationType
        : IRuleEntity
    {
        #region Data Members
        private int _Id;
        private string _Code;
        private string _Description;
        /// <summary>
        /// Bias and Correlation are fractions, not percentages: the rule messages present the upper
        /// limits of .7m and .9m as 70% and 90%.
        /// </summary>
        private Decimal _Bias;
        private Decimal _Correlation;
        private DateTime _ModifiedDate;
        private String _ModifiedBy;
        #endregion

        #region Constructors
        public EvaluationType()
        {

        }
        #endregion
        #region Public Properties
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public Decimal Bias
        {
            get { return _Bias; }
            set { _Bias = value; }
        }

        public Decimal Correlation
        {
            get { return _Correlation; }
            set { _Correlation = value; }
        }

        public DateTime ModifiedDate
        {
            get { return _ModifiedDate; }
            set { _ModifiedDate = value; }
        }

        public String ModifiedBy
        {
            get { return _ModifiedBy; }
            set { _ModifiedBy = value; }
        }
        #endregion

        #region Validation and Rules
        ///<summary>
        ///Get a list of rule violations.Intended for cases where the consuming class
        ///should be allowed to act on broken rules rather than just be notified. (i.e. to
        /// correct the problems programatically);
        ///</summary>
        public List<RuleViolation> GetRuleViolations()
        {
            // The checks are independent, so one call can report several problems, and each entry
            // names the offending property and carries its current value.
            List<RuleViolation> RuleViolations = new List<RuleViolation>();
            if (String.IsNullOrEmpty(Code))
            {
                RuleViolations.Add(new RuleViolation("Code", Code, "Evaluation name is required"));
            }
            if (String.IsNullOrEmpty(Description))
            {
                RuleViolations.Add(new RuleViolation("Description", Description, "A Description is required"));
            }
            // The two Bias checks cannot both fire, because no value is both above .7m and below
            // .05m. For example, a Bias of 0.8 yields one violation, and 0.5 yields none.
            if (Bias > .7m)
            {
                RuleViolations.Add(new RuleViolation("Bias", Bias, "Bias may not be set higher than 70%. Evaluations with very high bias should not be used."));
            }
            if (Bias < .05m)
            {
                RuleViolations.Add(new RuleViolation("Bias", Bias, "Bias may not be set lower than 5%. All evaluations must account for some element of bias."));
            }
            // Correlation is bounded the same way, as a violation above .9m or below .1m; a
            // Correlation of 0 fails the lower check.
            if (Correlation > .9m)
            {
                RuleViolations.Add(new RuleViolation("Correlation", Correlation, "Correlation may not be set higher than 90%. Evaluations with extremely high correlations should be considered skewed."));
            }
            if (Correlation < .1m)
            {
                RuleViolations.Add(new RuleViolation("Correlation", Correlation, "Correlation may not be set lower than 20%. Evaluations with very low correlation should not be used."));
            }
            return RuleViolations;
        }

        ///<summary>
        /// Validate the object, throw exception if it is invalid; - Call this method whenever you want to perform
        /// validation
        ///</summary>

        public void OnValidate()
        {
            // The whole list travels inside the exception, so the caller still gets the details;
            // an empty list returns normally.
            List<RuleViolation> RuleViolations = GetRuleViolations();
            if (RuleViolations.Count > 0)
                throw new RuleViolationException("Business Rule Violations", RuleViolations);
        }
        #endregion
    }
}
