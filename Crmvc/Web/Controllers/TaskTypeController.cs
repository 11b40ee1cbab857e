/*
 * Serves the list, detail, create and edit pages for task types to the Administrator and
 * Configurator roles. Reads and saves go through the task type service. Before each save, the
 * posted model gets the current profile user name as ModifiedBy, and a successful save redirects
 * to the list. A RuleViolationException instead copies the model's rule violations into ModelState
 * and shows the same view again.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Crmvc.Data;
using Crmvc.Services;

namespace Crmvc.Web.Controllers
{
    [AuthorizeAttribute(Roles = "Administrator, Configurator")]
    [HandleError]
    public class TaskTypeController : Controller
    {
        readonly ITaskTypeService _taskTypeSvc;
       
        /// <summary>
        /// Builds the default service around a wrapper of this controller's ModelState, so no
        /// caller has to supply one.
        /// </summary>
        public TaskTypeController()
        {
            _taskTypeSvc = new TaskTypeService(new ModelStateWrapper(this.ModelState));
        }

        /// <summary>
        /// Uses the supplied service as it is and builds no ModelState wrapper here.
        /// </summary>
        public TaskTypeController(ITaskTypeService svc)
        {
            _taskTypeSvc = svc;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            BaseView("Index");
            // ToList runs the query once here, so the view receives a finished list.
            var taskTypes = _taskTypeSvc.GetTaskTypeCollection().ToList();
            return View(taskTypes);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Details(int id)
        {
            TaskType taskType = _taskTypeSvc.GetTaskType(id);
            return View(taskType);
        }

        public ActionResult Create()
        {
            TaskType taskType = new TaskType();
            return View(taskType);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(TaskType model)
        {
            try
            {
                // Setting the editing user here overwrites any ModifiedBy value bound from the
                // form, so the saved value always comes from the profile.
                model.ModifiedBy = HttpContext.Profile.UserName;
                _taskTypeSvc.SaveTaskType(model);
                return RedirectToAction("Index");
            }
            catch (RuleViolationException)
            {
                // A broken rule ends here, and the posted model is shown again with its rule
                // violations. Any other failure goes to the error page.
                BaseError(model);
                return View(model);
            }
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(int id)
        {
            TaskType taskType = _taskTypeSvc.GetTaskType(id);
            return View(taskType);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(int id, TaskType model)
        {
            try
            {
                model.ModifiedBy = HttpContext.Profile.UserName;
                _taskTypeSvc.SaveTaskType(model);
                return RedirectToAction("Index");
            }
            catch (RuleViolationException)
            {
                BaseError(model);
                return View(model);
            }
        }

        void BaseView(string title)
        {
            ViewData["AppName"] = "Secretary's Mail Log";
            ViewData["Title"] = title;
        }

        void BaseError(TaskType model)
        {
            BaseView("Task Type");
            UpdateModelStateWithViolations(model, ViewData.ModelState);
        }

        /// <summary>
        /// Adds one model error per violation, keyed by its property name, so each message can
        /// appear beside its own field.
        /// </summary>
        void UpdateModelStateWithViolations(IRuleEntity model, System.Web.Mvc.ModelStateDictionary modelState)
        {
            List<RuleViolation> errors = model.GetRuleViolations();
            foreach (var error in errors)
            {
                modelState.AddModelError(error.PropertyName, error.ErrorMessage);
            }
        }
    }
}
