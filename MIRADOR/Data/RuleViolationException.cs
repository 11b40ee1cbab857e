/*
 * An exception that carries the list of rule violations along with its message, so a catcher can
 * read which rules failed.
 */
using System;
using System.Collections.Generic;

namespace MIRADOR.Data
{
    public class RuleViolationException : Exception
    {
        public List<RuleViolation> RuleValidationIssues { get; private set; }
        public RuleViolationException(string message, List<RuleViolation> rules)
            : base(message)
        {
            RuleValidationIssues = rules;
        }
    }
}
