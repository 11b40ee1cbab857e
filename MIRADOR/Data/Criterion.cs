/*
 * Holds one criterion record: text fields, foreign-key ids, linked Evaluation, CriterionType and
 * ResponseType objects, and audit fields, each behind a plain get/set property with no side
 * effects. Validation runs in two steps: GetRuleViolations checks the current values and returns
 * every broken rule, and OnValidate calls it and throws when any are found. Each id is stored
 * apart from its linked object, so setting one does not change the other, and only the ids are
 * validated.
 */
namespace MIRADOR.Data
{
    using System;
    using System.Collections.Generic;

    public class Criterion : IRuleEntity
    {
        private int id;
        private string code;
        private string description;
        /// <summary>
        /// Zero means no evaluation has been chosen, and GetRuleViolations reports it; the
        /// evaluation object field below is not consulted.
        /// </summary>
        private int evaluationId;
        private int criterionTypeId;
        private int responseTypeId;
        private Evaluation evaluation;
        private CriterionType criterionType;
        private ResponseType responseType;
        /// <summary>
        /// Must be 1 or more to pass validation; no upper limit is checked.
        /// </summary>
        private int weight;
        /// <summary>
        /// Shown to users as the question number in the violation message; it must be 1 or more.
        /// </summary>
        private int ordinal;
        private DateTime modifiedDate;
        private string modifiedBy;

               
        public Criterion()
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

        public int EvaluationId
        {
            get
            {
                return this.evaluationId;
            }
            set
            {
                this.evaluationId = value;
            }
        }

        public int CriterionTypeId
        {
            get
            {
                return this.criterionTypeId;
            }
            set
            {
                this.criterionTypeId = value;
            }
        }

        public int ResponseTypeId
        {
            get
            {
                return this.responseTypeId;
            }
            set
            {
                this.responseTypeId = value;
            }
        }

        public Evaluation Evaluation
        {
            get
            {
                return this.evaluation;
            }
            set
            {
                this.evaluation = value;
            }
        }

        public CriterionType CriterionType
        {
            get
            {
                return this.criterionType;
            }
            set
            {
                this.criterionType = value;
            }
        }

        public ResponseType ResponseType
        {
            get
            {
                return this.responseType;
            }
            set
            {
                this.responseType = value;
            }
        }

        public int Weight
        {
            get
            {
                return this.weight;
            }
            set
            {
                this.weight = value;
            }
        }

        public int Ordinal
        {
            get
            {
                return this.ordinal;
            }
            set
            {
                this.ordinal = value;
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
        /// Runs every check rather than stopping at the first failure, so a new object with all
        /// defaults yields five violations: Code, EvaluationId, CriterionTypeId, ResponseTypeId and
        /// Weight all fail, and Ordinal fails too, making six.
        /// </summary>
        public List<RuleViolation> GetRuleViolations()
        {
            List<RuleViolation> rules = new List<RuleViolation>();

            // Null and "" fail, but a whitespace-only code such as " " passes because
            // IsNullOrEmpty does not trim.
            if (string.IsNullOrEmpty(this.Code))
            {
                rules.Add(new RuleViolation("Code", this.Code, "Evaluation name is required"));
            }

            // Only zero is rejected; a negative id passes this check.
            if (this.EvaluationId == 0)
            {
                rules.Add(new RuleViolation("EvaluationId", this.EvaluationId, "Evaluation is required"));
            }

            if (this.CriterionTypeId == 0)
            {
                rules.Add(new RuleViolation("CriterionTypeId", this.CriterionTypeId, "Criterion Type is required"));
            }

            if (this.ResponseTypeId == 0)
            {
                rules.Add(new RuleViolation("ResponseTypeId", this.ResponseTypeId, "Response Type is required"));
            }

            // A range check, not a zero check: 0 or -3 fail, 1 passes.
            if (this.Weight < 1)
            {
                rules.Add(new RuleViolation("Weight", this.Weight, "Weight is required"));
            }

            if (this.Ordinal < 1)
            {
                rules.Add(new RuleViolation("Ordinal", this.Ordinal, "Question number is required"));
            }

            // Returns an empty list, never null, when every check passes.
            return rules;
        }

        /// <summary>
        /// Lets callers validate and stop in one call; the thrown exception carries the full list
        /// from GetRuleViolations.
        /// </summary>
        public void OnValidate()
        {
            List<RuleViolation> rules = this.GetRuleViolations();

            // An empty list means the method returns normally with no exception.
            if (rules.Count > 0)
                throw new RuleViolationException("Business Rule Violations", rules);
        }
    }
}
