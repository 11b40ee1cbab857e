/*
 * Handles subject records for users in the Administrator or Configurator roles: it lists subjects
 * one page at a time, shows one subject, and creates or edits them through an ISubjectService.
 * Each save sets ModifiedBy to the current profile's user name and then redirects to the Admin
 * controller's Index. A RuleViolationException leads to BaseError, which copies the model's rule
 * violations into ModelState so the same view shows them again. The parameterless constructor
 * gives the service a ModelStateWrapper built over this controller's ModelState.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Crmvc.Data;
using Crmvc.Services;


namespace Crmvc.Web.Controllers
{
    [Authorize(Roles = "Administrator, Configurator" )]
    [HandleError]
    public class SubjectController : Controller
    {
        #region Constructors

        private ISubjectService _SubjectSvc;

        public SubjectController()
        {
            _SubjectSvc = new SubjectService(new ModelStateWrapper(ModelState));
        }

        /// <summary>
        /// Takes the service from the caller instead of building a SubjectService.
        /// </summary>
        public SubjectController(ISubjectService svc)
        {
            _SubjectSvc = svc;
        }

        #endregion

        #region Actions

        /// <summary>
        /// PageNum picks the Paging overload: text that isn't a number uses the URL segments, and a
        /// parsed number is passed as the page. Both overloads return the row offset and may change
        /// pgSize through out parameters.
        /// </summary>
        public ActionResult Index(string PageNum)
        {
            int offSetVal;
            int pgSize = 100;
            int intPage = 1;
            BaseView("Subject"); 
            var SubjectCollection = _SubjectSvc.GetSubjectCollection().ToList();
              // The total is counted over the whole collection, so Paging can build links for
              // every page.
              int totalCount = SubjectCollection.Count();
            //pagination
            if (!Int32.TryParse(PageNum, out intPage)) ViewData["pageLinks"] = Fenroro.Libraries.Pagination.Paging("#\' onclick=\'return PageClient", Request.Url.Segments, totalCount, pgSize, out offSetVal, out pgSize, Fenroro.Libraries.PaginationActionMethod.Post);
            else ViewData["pageLinks"] = Fenroro.Libraries.Pagination.Paging("#\' onclick=\'return PageClient", intPage, totalCount, pgSize, out offSetVal, out pgSize, Fenroro.Libraries.PaginationActionMethod.Post);           
          // Takes the page from a fresh query to the service. For example, an offset of 200 with a
          // size of 100 shows items 201 to 300.
          SubjectCollection =  _SubjectSvc.GetSubjectCollection().Skip(offSetVal).Take(pgSize).ToList();
            return View(SubjectCollection);
        }

        public ActionResult Details(int id)
        {
         
            var Subject = _SubjectSvc.GetSubject(id);
           

            return View(Subject);
        }

        public ActionResult Create()
        {
          
            var model = new Subject();
            
            return View(model);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(Subject model )
        {
            try
            {
                // The server sets ModifiedBy, replacing any value bound from the post.
                model.ModifiedBy = this.HttpContext.Profile.UserName;
                

                _SubjectSvc.SaveSubject(model);
              // A successful save returns to the Admin area, not to this controller's list.
              return RedirectToAction("Index", "Admin");
            }
            catch (RuleViolationException)
            {
                // A broken rule re-renders the form with the model's rule violations. Any other
                // failure goes to the error page.
                BaseError(model);
                return View(model);
            }
        }

        public ActionResult Edit(int id)
        {
            var model = _SubjectSvc.GetSubject(id);
        
            return View(model);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(int id, Subject model)
        {
            try
            {
                // Same stamp-and-save path as Create; the bound model carries the record's
                // identity.
                model.ModifiedBy = this.HttpContext.Profile.UserName;
              

                _SubjectSvc.SaveSubject(model);
              return RedirectToAction("Index", "Admin");
            }
            catch (RuleViolationException)
            {
                BaseError(model);

                return View(model);
            }
        }

        #endregion

        #region Methods
        private void BaseView(string title)
        {
            // Every view rendered through BaseView gets the same AppName and the given Title.
            ViewData["AppName"] = "Secretary's Mail Log";
            ViewData["Title"] = title;
        }

        private void BaseError(Subject model)
        {
            // Title must be set here because the failing post actions never call BaseView.
            BaseView("Subject");
            UpdateModelStateWithViolations(model, ViewData.ModelState);
        } 
        /// <summary>
        /// Adds one model error per violation, keyed by its property name, so field validators can
        /// match them; an empty list adds nothing.
        /// </summary>
        private void UpdateModelStateWithViolations(IRuleEntity model, ModelStateDictionary modelState)
        {
            var ruleViolations = model.GetRuleViolations();
            foreach (var ruleViolation in ruleViolations)
            {
                modelState.AddModelError(ruleViolation.PropertyName, ruleViolation.ErrorMessage);
            }
        }
     

        #endregion

    }
}
