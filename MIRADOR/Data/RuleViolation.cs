/*
 * Records one business rule failure as a property name, its value and an error message, fixed at
 * construction.
 */
namespace MIRADOR.Data
{
	public class RuleViolation
	{
		public string PropertyName { get; private set; }
		public object PropertyValue { get; private set; }
		public string ErrorMessage { get; private set; }

		public RuleViolation(string propertyName, object propertyValue, string errorMessage)
		{
			PropertyName = propertyName;
			PropertyValue = propertyValue;
			ErrorMessage  = errorMessage;
		}
	}
}
