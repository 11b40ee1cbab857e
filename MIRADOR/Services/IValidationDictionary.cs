/*
 * Records validation errors by key and message and reports overall validity.
 */
namespace MIRADOR.Services
{
    public interface IValidationDictionary
    {
        void AddError(string key, string errorMessage);

        bool IsValid { get; }
    }
}
