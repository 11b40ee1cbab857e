/*
 * Implementers return a list of RuleViolation objects and expose an OnValidate method.
 */
using System.Collections.Generic;

namespace MIRADOR.Data
{
    public interface IRuleEntity
    {
        List<RuleViolation> GetRuleViolations();
        void OnValidate();
    }
}
