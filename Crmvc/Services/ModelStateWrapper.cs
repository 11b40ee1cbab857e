namespace Crmvc.Services
{
    using System.Web.Mvc;

    /// <summary>
    /// The model state wrapper.
    /// </summary>
    public class ModelStateWrapper : IValidationRules
    {
        /// <summary>
        /// The _model state.
        /// </summary>
        private ModelStateDictionary _modelState;

        /// <summary>
        /// Initializes a new instance of the <see cref="ModelStateWrapper"/> class.
        /// </summary>
        /// <param name="modelState">
        /// The model state.
        /// </param>
        public ModelStateWrapper(ModelStateDictionary modelState)
        {
            // Keeps a reference to the controller's dictionary, so errors added here show up in
            // that controller's model state.
            this._modelState = modelState;
        }

        /// <summary>
        /// The add error.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="errorMessage">
        /// The error message.
        /// </param>
        public void AddError(string key, string errorMessage)
        {
            // Business logic reports errors through IValidationRules without referencing MVC
            // types.
            this._modelState.AddModelError(key, errorMessage);
        }

        /// <summary>
        /// Gets a value indicating whether is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                // False once any error has been added under any key.
                return this._modelState.IsValid;
            }
        }
    }
}
