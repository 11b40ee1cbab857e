/*
 * Adapts an ASP.NET MVC ModelStateDictionary to IValidationDictionary, so errors added through it
 * land in the wrapped model state.
 */
using System.Web.Mvc;
using MIRADOR.Data;

namespace MIRADOR.Services {

    public class ModelStateWrapper : IValidationDictionary {
        ModelStateDictionary _modelState;

        public ModelStateWrapper(ModelStateDictionary modelState) {
            _modelState = modelState;
        }

        #region IValidationDictionary Members

        public void AddError(string key, string errorMessage) {
            _modelState.AddModelError(key, errorMessage);
        }

        public bool IsValid {
            // False once any entry in the wrapped model state holds an error.
            get { return _modelState.IsValid; }
        }

        #endregion
    }
}
