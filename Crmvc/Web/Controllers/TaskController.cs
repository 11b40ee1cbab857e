/*
 * Handles the task pages of a mail log, open only to users in the "Mail Log" role: it lists the
 * signed-in user's tasks, shows, creates and edits them, and saves an optional new assignment with
 * a task. Posted forms are turned into Task and Assignment objects, and date or log-number text
 * that fails to parse is recorded as a ModelState error. A RuleViolationException thrown by a save
 * is caught, its violations are copied into ModelState, and the same form is returned. The search
 * form posts two criteria rows: row 0 carries the text filters and "from" dates, and row 1 the
 * "to" dates. ProcessSearch narrows assignments first and then tasks. BaseView and BaseControls
 * refill ViewData on every path that renders a view, because nothing put there by an earlier
 * request carries over.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Crmvc.Services;
using Crmvc.Data;
using System.Data;
using System.Configuration;
using System.Web.Configuration;


namespace Crmvc.Web.Controllers
{
    /// <summary>
    /// Every action needs an authenticated user in the "Mail Log" role. Exceptions that escape an
    /// action are left to HandleError.
    /// </summary>
    [HandleError]
    [Authorize(Roles = "Mail Log")]
    public class TaskController : System.Web.Mvc.Controller
    {
        #region Default Constructor
        /// <summary>
        /// The task service gets a wrapper around this controller's ModelState, so the errors it
        /// records sit in the same dictionary the views read.
        /// </summary>
        public TaskController()
        {
            //create the Services, with validation
            _taskSvc = new TaskService(new ModelStateWrapper(this.ModelState));
            // InitSvc reads _taskSvc.GetDataContext(), so _taskSvc must be assigned before it
            // runs.
            InitSvc();
        }
        /// <summary>
        /// Also used with a supplied service, whose data context the assignments share.
        /// </summary>
        public TaskController(ITaskService svc)
        {
            _taskSvc = svc;
            // Only the task service comes from outside. InitSvc still builds the task-type,
            // subject and assignment services itself.
            InitSvc();
        }
        private void InitSvc()
        {
            _taskTypeSvc = new TaskTypeService(new ModelStateWrapper(this.ModelState));
            _SubjectSvc = new SubjectService(new ModelStateWrapper(this.ModelState));
            // The assignment repository is built on the task service's data context, so
            // ProcessSearch can join assignment queries into the task query through one context.
            IAssignmentRepository repository = new AssignmentRepository(this._taskSvc.GetDataContext());
            this._assignSvc = new AssignmentService(repository);

        }
        #endregion
        //=========================================================================================================================
        #region CRUD
        private ITaskService _taskSvc;
        /// <summary>
        /// Supplies the task-type dropdown and the ResponseTime day counts used for default due
        /// dates in Edit.
        /// </summary>
        private ITaskTypeService _taskTypeSvc;
        /// <summary>
        /// Supplies the subject dropdown built in BaseControls.
        /// </summary>
        private ISubjectService _SubjectSvc;
        /// <summary>
        /// Built by InitSvc on the task service's data context. It saves assignments in Create and
        /// Edit and starts the assignment side of ProcessSearch.
        /// </summary>
        private IAssignmentService _assignSvc;

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {

            // Sets the shared layout values (application name, title, report server) before the
            // list is built.
            BaseView("Task");

            // Only tasks that WithModifiedBy keeps for the signed-in user's name are listed,
            // newest modification first. A task therefore shows up here once its ModifiedBy holds
            // that name.
            List<Task> tasks = _taskSvc.GetTaskCollection()
                .WithModifiedBy(User.Identity.Name)
                .OrderByDescending(x => x.ModifiedDate)
                .ToList();

            return View(tasks);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Results()
        {
            BaseView("Task");
            // Same filter and order as Index, but Skip(0).Take(10) keeps only the first ten rows,
            // so this is a fixed first page with no paging.
            List<Task> tasks = _taskSvc.GetTaskCollection()
                .WithModifiedBy(User.Identity.Name)
                .OrderByDescending(x => x.ModifiedDate)
                .Skip(0)
                .Take(10)
                .ToList();

            return View(tasks);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Details(int id)
        {
            BaseView("Details");
            // The task returned by GetTask(id) goes straight to the view, with no check here for
            // an id that matches nothing.
            Task model = _taskSvc.GetTask(id);

            return View(model);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            //need to do default sets for display fields
            BaseView("Create");
            // A fresh task for the entry form. Its type and subject ids decide which dropdown
            // entries BaseControls preselects.
            Task model = new Task();
            // Both dates start as the current moment, so the form opens with today's values filled
            // in.
            model.MaterialDate = DateTime.Now;
            model.ReceivedDate = DateTime.Now;
            // Builds the task-type and subject dropdowns the Create view binds to.
            BaseControls(model);
            return View(model);
        }

        /// <summary>
        /// Unlike Create, this leaves the dates unset and does not call BaseView, so AppName, Title
        /// and ReportServer are not in ViewData for this view.
        /// </summary>
        public ActionResult Add()
        {
            // An empty task gives the dropdowns their default selection.
            Task model = new Task();
            BaseControls(model);
            return View(model);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Add(Task model)
        {
            // The model is bound from the posted form before this runs. Any exception other than
            // RuleViolationException escapes the action.
            try
            {
                // The signed-in user's name is stamped before the save, which is what makes the
                // new task appear in Index's WithModifiedBy list.
                model.ModifiedBy = User.Identity.Name;
                // A rule failure is expected to surface as a RuleViolationException, which sends
                // the user back to the form.
                _taskSvc.SaveTask(model);
                return RedirectToAction("Index");
            }
            catch (RuleViolationException)
            {
                // Copies each violation into ModelState next to its property, then BaseControls
                // rebuilds the dropdowns, which are not kept from the GET request.
                BaseError(model);
                BaseControls(model);
                return View(model);
            }
        }
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search()
        {
            // The search view's model is a list whose first two entries are criteria rows: index 0
            // holds "from" values and index 1 holds "to" values.
            List<Task> ltasks = new List<Task>();
            Task stask = new Task();
            // MinValue is the value ProcessSearch treats as "no received-date filter", so the
            // blank form starts unfiltered.
            stask.ReceivedDate = DateTime.MinValue;
            Assignment sAssign = new Assignment();
            // One empty assignment gives the view assignment fields to bind for the criteria row.
            stask.Assignments = new LazyList<Assignment>();
            stask.Assignments.Add(sAssign);
            // The same object is added at both positions, so the two criteria rows start identical
            // and share one instance.
            ltasks.Add(stask);
            ltasks.Add(stask);           
            BaseView("Search");
            // The subtitle holds HTML markup for the view to render.
            ViewData["SubTitle"] = "Enter data in the desired fields and press <em>Search</em> to view results.";
            // The dropdowns preselect from the blank criteria task.
            BaseControls(stask);
            return View(ltasks);
        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Search(FormCollection forms, String PageNum)
        {
            // Since we can't directly assign to a variable, we'll just call the models as collections and convert it back.
            List<Task> tasks = ProcessFormToSearchTask(forms);
            // Starts empty, so when ModelState holds parse errors the view gets only the two
            // criteria rows.
            List<Task> results = new List<Task>();
            try
            {
                // Always yields two assignment rows, matching the two task rows: criteria and
                // "from" dates at index 0, "to" dates at index 1.
                List<Assignment> assigns = ProcessFormToSearchAssignment(forms);
                int count = 0;
                IQueryable<Task> query;
                // Any date or log-number text that failed to parse leaves ModelState invalid. The
                // query is then not run, count stays 0, and the errors show on the returned form.
                if (ModelState.IsValid)
                {
                    // A null query means the assignment criteria matched no rows, so the task
                    // filters were never applied.
                    query = ProcessSearch(tasks, assigns);
                    if (query != null)
                    {
                        // The count runs on the whole query before the cap, so the message gives
                        // the full total. For example, 250 matches set count to 250, and the next
                        // line keeps only the first 100 rows.
                        count = query.Count();
                        results = query.Skip(0).Take(100).ToList();
                    }
                    else
                    {
                        // A null query means the assignment criteria matched no rows.
                        count = 0;
                    }
                }
                //reload the model for entry
                tasks[0].Assignments = new LazyList<Assignment>();
                // The criteria rows get back the assignment values the user entered, so the
                // returned form shows them again.
                tasks[0].Assignments.Add(assigns.First());
                tasks[1].Assignments = new LazyList<Assignment>();
                tasks[1].Assignments.Add(assigns[1]);
                string counts = string.Empty;
                // This threshold is the same 100 as the Take above, so the advice appears exactly
                // when rows were cut off.
                if (count > 100)
                {
                    counts = "There are " + count.ToString() + " results. It is recommended you filter your query further.";
                }
                else
                {
                    // For example, 42 matches give "There are 42 results.".
                    counts = "There are " + count.ToString() + " results.";
                }
                // A count of 0 covers both an empty query result and a search that never ran
                // because of invalid input.
                if (count == 0)
                {
                    ViewData["SubTitle"] = "There are no results based on your search criteria";
                }
                else
                {
                    ViewData["SubTitle"] = "There are " + count.ToString() + " results based on your search criteria";
                }
                // The count message goes in a separate ViewData entry from the subtitle.
                ViewData["Count"] = counts;
                // Run after the subtitle is set. BaseView writes only AppName, Title and
                // ReportServer, so SubTitle is kept.
                BaseView("Search");
                // The dropdowns preselect the type and subject chosen in the "from" row.
                BaseControls(tasks[0]);
                // The criteria rows go in front of the results, so the view reads entries 0 and 1
                // as the form and everything after them as matches.
                results.Insert(0, tasks[0]);
                results.Insert(1, tasks[1]);
                return View(results);
            }
            catch (Exception)
            {
                // BaseError also calls BaseView("Task"), so the title here ends up "Task" rather
                // than "Search".
                BaseError(tasks[0]);
                BaseControls(tasks[0]);
                // The failed search shows the form's two criteria rows again, with no results.
                ModelState.AddModelError("", "The search could not be run.");
                return View(new List<Task> { tasks[0], tasks[1] });
            }

        }

        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(FormCollection forms)
        {
            // The new task's id is appended to this string to build the redirect target.
            string path = "Edit/";
            // Date parse errors go into ModelState, but this action saves without checking
            // ModelState. Those errors appear only if a save throws and the form is returned.
            Task thisTask = ConvertFormToTask(forms);
            // Null when AssignedTo, Reason and SentTo are all blank. Date fields alone do not
            // create an assignment.
            Assignment thisAssign = ConvertFormToAssignment(forms);
            LazyList<Assignment> alist;
            try
            {
                // The task is saved first because thisTask.Id is read after the save, both for the
                // assignment's TaskId and for the redirect.
                _taskSvc.SaveTask(thisTask);
                try
                {
                    // When no assignment was posted, only the task is saved before the redirect.
                    if (thisAssign != null)
                    {
                        // Links the assignment to the task just saved.
                        thisAssign.TaskId = thisTask.Id;
                        alist = new LazyList<Assignment>();
                        alist.Add(thisAssign);
                        // The assignment is also attached to the task object, so the view can show
                        // it if the assignment save throws.
                        thisTask.Assignments = alist;
                        // Saved through the assignment service, whose repository shares the task
                        // service's data context.
                        _assignSvc.SaveAssignment(thisAssign);
                    }
                    // On success the browser goes to the Edit page of the new task.
                    return RedirectToAction(path + thisTask.Id.ToString());
                }
                catch (RuleViolationException)
                {
                    // The task is already saved at this point. Only the assignment's violations
                    // are added to ModelState, and the form comes back with the task.
                    AssignError(thisAssign);
                    BaseControls(thisTask);
                    return View(thisTask);
                }
            }
            catch (RuleViolationException)
            {
                // When the task breaks a rule, the posted assignment is attached so the form shows
                // it again.
                alist = new LazyList<Assignment>();
                // The posted assignment goes back on the task; it may be null when no assignment
                // fields were entered.
                alist.Add(thisAssign);
                thisTask.Assignments = alist;
                // Adds the task's rule violations to ModelState before the form is shown again.
                BaseError(thisTask);
                // Dropdowns are rebuilt with the posted type and subject selected.
                BaseControls(thisTask);
                return View(thisTask);
            }
        }


        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(int id)
        {
            // Sets the layout values with the title "Edit".
            BaseView("Edit");
            // The task is loaded first because its TaskTypeId picks the response time used for the
            // blank assignment's due date.
            Task model = _taskSvc.GetTask(id);
            Assignment a = new Assignment();
            // The due date is now plus the task type's ResponseTime in days. For example, a
            // ResponseTime of 5 makes the new row due five days from today.
            a.DateDue = DateTime.Now.AddDays(_taskTypeSvc.GetTaskType(model.TaskTypeId).ResponseTime);
            // Ties the blank entry row to the task being edited.
            a.TaskId = id;
            // The blank entry row goes in front of the stored assignments, so the view's first
            // assignment row is the one to fill in.
            model.Assignments.Insert(0, a);
            BaseControls(model);
            return View(model);
        }
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Edit(int id, Task task, Assignment assign)
        {
            // For example, id 7 gives "Edit/7", so every outcome returns to the same task's Edit
            // page.
            String path = "Edit/" + id.ToString();
            try
            {
                // The posted task is stamped with the editor's name before it is saved.
                task.ModifiedBy = User.Identity.Name;
                // A RuleViolationException here skips the assignment step and lands in the outer
                // catch.
                _taskSvc.SaveTask(task);
                try
                {
                    // Same test as ConvertFormToAssignment: an assignment is saved only when at
                    // least one of AssignedTo, Reason or SentTo has text, so a blank entry row is
                    // ignored.
                    if (!String.IsNullOrEmpty(assign.AssignedTo) || !String.IsNullOrEmpty(assign.Reason) || !String.IsNullOrEmpty(assign.SentTo))
                    {
                        assign.ModifiedBy = User.Identity.Name;
                        assign.TaskId = task.Id;
                        // The id is cleared so the posted row is not tied to any existing
                        // assignment's id.
                        assign.Id = 0;
                        _assignSvc.SaveAssignment(assign);
                    }
                    // Reached after a successful save, or when the assignment row was blank.
                    return RedirectToAction(path);
                }
                catch (RuleViolationException)
                {
                    // A blank due date is filled with now plus the task type's ResponseTime, the
                    // same default Edit's GET sets, so the returned form has a value.
                    if (assign.DateDue == null)
                    {
                        assign.DateDue = DateTime.Now.AddDays(_taskTypeSvc.GetTaskType(task.TaskTypeId).ResponseTime);
                    }
                    // Adds the assignment's rule violations to ModelState.
                    AssignError(assign);
                    // The posted task's Assignments are replaced with the ones stored for this id,
                    // so the returned form lists the saved rows.
                    task.Assignments = _taskSvc.GetTask(id).Assignments;
                    // The rejected assignment is passed separately in ViewData for the view to
                    // show again.
                    ViewData["Assignment"] = assign;
                    BaseControls(task);
                    // The task is also stored in ViewData under "Task", as well as being the
                    // view's model.
                    ViewData["Task"] = task;
                    // The task is already saved at this point; only the assignment failed.
                    return View(task);
                }
            }
            catch (RuleViolationException)
            {
                // The task failed its rules, so the assignment was never attempted.
                BaseError(task);
                BaseControls(task);
                // The posted assignment is kept so its entry fields are shown again.
                ViewData["Assignment"] = assign;
                return View(task);
            }
        }
        #endregion
        //=====================================================================================================================
        #region ViewSources
        private Task ConvertFormToTask(FormCollection forms)
        {
            Task model = new Task();
            // Every key read here must be in the posted form; GetValue gives null for a missing
            // key, and reading AttemptedValue from it throws.
            model.Code = forms.GetValue("Code").AttemptedValue;
            model.Description = forms.GetValue("Description").AttemptedValue;
            model.Sender = forms.GetValue("Sender").AttemptedValue;
            // int.Parse throws on empty or non-numeric text, and this method does not catch it.
            model.SubjectId = int.Parse(forms.GetValue("SubjectId").AttemptedValue);
            model.TaskTypeId = int.Parse(forms.GetValue("TaskTypeId").AttemptedValue);
            // The converted task is stamped with the signed-in user's name.
            model.ModifiedBy = User.Identity.Name;
            DateTime datevalue;
            // Require material date and provide an error if its not in
            if (forms.GetValue("MaterialDate").AttemptedValue != "")
            {
                // Text that parses becomes the material date.
                if (DateTime.TryParse(forms.GetValue("MaterialDate").AttemptedValue, out datevalue))
                {
                    model.MaterialDate = datevalue;
                }
                else
                {
                    // Unparseable text leaves MinValue in the date and an error on the field.
                    model.MaterialDate = DateTime.MinValue;
                    ModelState.AddModelError("MaterialDate", "Material Date To '" + forms.GetValue("MaterialDate").AttemptedValue + "' is not in the proper format");
                }
            }
            else
            {
                // An empty value gets the same format error, but unlike the branch above
                // MaterialDate keeps the new task's default.
                ModelState.AddModelError("MaterialDate", "Material Date To '" + forms.GetValue("MaterialDate").AttemptedValue + "' is not in the proper format");
            }
            // The received date is required: empty text fails TryParse, so it gets MinValue plus
            // an error.
            if (DateTime.TryParse(forms.GetValue("ReceivedDate").AttemptedValue, out datevalue))
            {
                model.ReceivedDate = datevalue;
            }
            else
            {
                model.ReceivedDate = DateTime.MinValue;
                ModelState.AddModelError("ReceivedDate", "Received Date To '" + forms.GetValue("ReceivedDate").AttemptedValue + "' is not in the proper format");
            }
            // The completed date is optional; empty text leaves it unset with no error.
            if (forms.GetValue("CompletedDate").AttemptedValue != "")
            {
                // Only non-empty text is parsed.
                if (DateTime.TryParse(forms.GetValue("CompletedDate").AttemptedValue, out datevalue))
                {
                    model.CompletedDate = datevalue;
                }
                else
                {
                    // Unparseable text adds an error and leaves CompletedDate unset.
                    ModelState.AddModelError("CompletedDate", "Completed Date To '" + forms.GetValue("CompletedDate").AttemptedValue + "' is not in the proper format");
                }
            }
            return (model);
        }

        private Assignment ConvertFormToAssignment(FormCollection forms)
        {
            // Filled field by field from the form; the text fields decide whether anything is
            // returned.
            Assignment model = new Assignment();
            // Set when any of the three text fields has text. Only then are the dates parsed and
            // the model returned.
            bool found = false;
            if (!String.IsNullOrEmpty(forms.GetValue("AssignedTo").AttemptedValue))
            {
                model.AssignedTo = forms.GetValue("AssignedTo").AttemptedValue;
                found = true;
            }
            if (!String.IsNullOrEmpty(forms.GetValue("Reason").AttemptedValue))
            {
                model.Reason = forms.GetValue("Reason").AttemptedValue;
                found = true;
            }
            if (!String.IsNullOrEmpty(forms.GetValue("SentTo").AttemptedValue))
            {
                model.SentTo = forms.GetValue("SentTo").AttemptedValue;
                found = true;
            }
            if (found)
            {
                DateTime datevalue;
                // Each date is optional: empty text leaves it unset, and bad text adds an error
                // under that field's name.
                if (!String.IsNullOrEmpty(forms.GetValue("DateDue").AttemptedValue))
                {
                    if (DateTime.TryParse(forms.GetValue("DateDue").AttemptedValue, out datevalue))
                    {
                        model.DateDue = datevalue;
                    }
                    else
                    {
                        ModelState.AddModelError("DateDue", "Date Due To '" + forms.GetValue("DateDue").AttemptedValue + "' is not in the proper format");
                    }
                }
                if (!String.IsNullOrEmpty(forms.GetValue("DateCompleted").AttemptedValue))
                {
                    if (DateTime.TryParse(forms.GetValue("DateCompleted").AttemptedValue, out datevalue))
                    {
                        model.DateCompleted = datevalue;
                    }
                    else
                    {
                        ModelState.AddModelError("DateCompleted", "Date Completed To '" + forms.GetValue("DateCompleted").AttemptedValue + "' is not in the proper format");
                    }
                }
                if (!String.IsNullOrEmpty(forms.GetValue("DateReturned").AttemptedValue))
                {
                    if (DateTime.TryParse(forms.GetValue("DateReturned").AttemptedValue, out datevalue))
                    {
                        model.DateReturned = datevalue;
                    }
                    else
                    {
                        ModelState.AddModelError("DateReturned", "Date Returned To '" + forms.GetValue("DateReturned").AttemptedValue + "' is not in the proper format");
                    }
                }
                if (!String.IsNullOrEmpty(forms.GetValue("DateSent").AttemptedValue))
                {
                    if (DateTime.TryParse(forms.GetValue("DateSent").AttemptedValue, out datevalue))
                    {
                        model.DateSent = datevalue;
                    }
                    else
                    {
                        ModelState.AddModelError("DateSent", "Date Sent To '" + forms.GetValue("DateSent").AttemptedValue + "' is not in the proper format");
                    }
                }
            }
            // Without any text field the method returns null, and callers use that to skip saving
            // an assignment.
            if (found)
            {
                // Only a returned assignment is stamped with the signed-in user's name.
                model.ModifiedBy = User.Identity.Name;
                return (model);
            }
            else
                return (null);
        }

        private List<Task> ProcessFormToSearchTask(FormCollection forms)
        {
            // model collects the text filters and "from" dates. model2 collects only the "to"
            // dates.
            Task model = new Task();
            Task model2 = new Task();
            // A new task is received now; as a search criterion an unset date means no filter.
            model.ReceivedDate = DateTime.MinValue;
            model2.ReceivedDate = DateTime.MinValue;
            List<Task> models = new List<Task>();
            // Keys missing from the form leave the property unset, and ProcessSearch skips unset
            // text filters.
            if (forms.AllKeys.Contains("Code")) model.Code = forms.GetValue("Code").AttemptedValue;
            if (forms.AllKeys.Contains("Description")) model.Description = forms.GetValue("Description").AttemptedValue;
            if (forms.AllKeys.Contains("Sender")) model.Sender = forms.GetValue("Sender").AttemptedValue;
            // The dropdown's "Select" entry posts 0, which ProcessSearch's > 0 test treats as no
            // filter. Empty text would make int.Parse throw.
            if (forms.AllKeys.Contains("SubjectId")) model.SubjectId = int.Parse(forms.GetValue("SubjectId").AttemptedValue);
            // Checks for null from GetValue instead of AllKeys, with the same effect of skipping a
            // missing key.
            if (forms.GetValue("TaskTypeId") != null) model.TaskTypeId = int.Parse(forms.GetValue("TaskTypeId").AttemptedValue);
            DateTime datevalue;
            // Empty "from" dates are skipped, so they stay unset and apply no filter.
            if (forms.AllKeys.Contains("CompletedDate") && forms.GetValue("CompletedDate").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("CompletedDate").AttemptedValue, out datevalue))
                {
                    model.CompletedDate = datevalue;
                }
                else
                {
                    ModelState.AddModelError("CompletedDate", "Completed Date To '" + forms.GetValue("CompletedDate").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("MaterialDate") && forms.GetValue("MaterialDate").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("MaterialDate").AttemptedValue, out datevalue))
                {
                    model.MaterialDate = datevalue;
                }
                else
                {
                    ModelState.AddModelError("MaterialDate", "Material Date To '" + forms.GetValue("MaterialDate").AttemptedValue + "' is not in the proper format: MM/DD/YYYY");
                }
            }
            if (forms.AllKeys.Contains("ReceivedDate") && forms.GetValue("ReceivedDate").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("ReceivedDate").AttemptedValue, out datevalue))
                {
                    model.ReceivedDate = datevalue;
                }
                else
                {
                    ModelState.AddModelError("ReceivedDate", "Received Date '" + forms.GetValue("ReceivedDate").AttemptedValue + "' is not in the proper format");
                }
            }
            // "To" values go into model2. ProcessSearch reads them as the upper bound for the
            // matching "from" date in model.
            if (forms.AllKeys.Contains("CompletedDateTo") && forms.GetValue("CompletedDateTo").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("CompletedDateTo").AttemptedValue, out datevalue))
                {
                    model2.CompletedDate = datevalue;
                }
                else
                {
                    ModelState.AddModelError("CompletedDateTo", "Completed Date To '" + forms.GetValue("CompletedDateTo").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("MaterialDateTo") && forms.GetValue("MaterialDateTo").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("MaterialDateTo").AttemptedValue, out datevalue))
                {
                    model2.MaterialDate = datevalue;
                }
                else
                {
                    ModelState.AddModelError("MaterialDateTo", "Material Date To '" + forms.GetValue("MaterialDateTo").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("ReceivedDateTo") && forms.GetValue("ReceivedDateTo").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("ReceivedDateTo").AttemptedValue, out datevalue))
                {
                    model2.ReceivedDate = datevalue;
                }
                else
                {
                    ModelState.AddModelError("ReceivedDateTo", "Received Date To '" + forms.GetValue("ReceivedDateTo").AttemptedValue + "' is not in the proper format");
                }
            }
            // An absent or empty log number applies no filter and adds no error.
            if (forms.GetValue("LogNumber") != null)
            {
                if (forms.GetValue("LogNumber").AttemptedValue != "")
                {
                    int seq;
                    string logval = forms.GetValue("LogNumber").AttemptedValue.Trim();
                    // The log number must be exactly 11 characters with a dash after a numeric
                    // year. For example, "2009-000123" gives Year 2009 and Sequence 123. A
                    // sequence part that does not parse leaves Sequence at 0.
                    int idx = logval.IndexOf("-");
                    int year;
                    // The dash must come after at least one character, and the text before it must
                    // parse as an int.
                    if ((idx > 0) && logval.Length == 11 && int.TryParse(logval.Substring(0, idx), out year))
                    {
                        // Year and Sequence are set only on the "from" criteria task.
                        model.Year = year;
                        // A sequence part that fails to parse leaves Sequence at 0.
                        int.TryParse(logval.Substring((idx + 1), logval.Length - (idx + 1)), out seq);
                        model.Sequence = seq;
                    }
                    else
                    {
                        ModelState.AddModelError("LogNumber", "Log Number not in the proper format: YYYY-######");
                        // The raw text is kept only so the form shows it again; the error makes
                        // ModelState invalid, so Search never runs ProcessSearch with it.
                        model.LogNumber = logval;
                    }
                }
            }
            models.Add(model);
            // Inserting at index 1 of a one-element list appends, giving the fixed order: criteria
            // at 0, "to" dates at 1.
            models.Insert(1, model2);
            return models;
        }

        private List<Assignment> ProcessFormToSearchAssignment(FormCollection forms)
        {
            // model collects the text filters and "from" dates. model2 collects only the "to"
            // dates.
            Assignment model = new Assignment();
            Assignment model2 = new Assignment();
            List<Assignment> models = new List<Assignment>();
            // Text fields are copied even when empty; ProcessSearch applies them only when
            // IsNullOrEmpty is false.
            if (forms.AllKeys.Contains("AssignedTo"))
            {
                model.AssignedTo = forms.GetValue("AssignedTo").AttemptedValue;
            }
            if (forms.AllKeys.Contains("Reason"))
            {
                model.Reason = forms.GetValue("Reason").AttemptedValue;
            }
            if (forms.AllKeys.Contains("SentTo"))
            {
                model.SentTo = forms.GetValue("SentTo").AttemptedValue;
            }
            DateTime datevalue;
            // Empty "from" dates are skipped, so they stay unset and apply no filter.
            if (forms.AllKeys.Contains("DateDue") && forms.GetValue("DateDue").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("DateDue").AttemptedValue, out datevalue))
                {
                    model.DateDue = datevalue;
                }
                else
                {
                    ModelState.AddModelError("DateDueTo", "Due Date From '" + forms.GetValue("DateDue").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("DateCompleted") && forms.GetValue("DateCompleted").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("DateCompleted").AttemptedValue, out datevalue))
                {
                    model.DateCompleted = datevalue;
                }
                else
                {
                    ModelState.AddModelError("DateCompleted", "Date Completed From '" + forms.GetValue("DateCompleted").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("DateReturned") && forms.GetValue("DateReturned").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("DateReturned").AttemptedValue, out datevalue))
                {
                    model.DateReturned = datevalue;
                }
                else
                {
                    ModelState.AddModelError("DateReturned", "Date Returned From '" + forms.GetValue("DateReturned").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("DateSent") && forms.GetValue("DateSent").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("DateSent").AttemptedValue, out datevalue))
                {
                    model.DateSent = datevalue;
                }
                else
                {
                    ModelState.AddModelError("DateSent", "Date Sent From '" + forms.GetValue("DateSent").AttemptedValue + "' is not in the proper format");
                }
            }
            // "To" dates go into model2 and become the upper bounds in ProcessSearch.
            if (forms.AllKeys.Contains("DateDueTo") && forms.GetValue("DateDueTo").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("DateDueTo").AttemptedValue, out datevalue))
                {
                    model2.DateDue = datevalue;
                }
                else
                {
                    ModelState.AddModelError("DateDueTo", "Date Sent To '" + forms.GetValue("DateDueTo").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("DateCompletedTo") && forms.GetValue("DateCompletedTo").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("DateCompletedTo").AttemptedValue, out datevalue))
                {
                    model2.DateCompleted = datevalue;
                }
                else
                {
                    ModelState.AddModelError("DateCompletedTo", "Date Completed To '" + forms.GetValue("DateCompletedTo").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("DateReturnedTo") && forms.GetValue("DateReturnedTo").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("DateReturnedTo").AttemptedValue, out datevalue))
                {
                    model2.DateReturned = datevalue;
                }
                else
                {
                    ModelState.AddModelError("DateReturnedTo", "Date Returned To '" + forms.GetValue("DateReturnedTo").AttemptedValue + "' is not in the proper format");
                }
            }
            if (forms.AllKeys.Contains("DateSentTo") && forms.GetValue("DateSentTo").AttemptedValue != "")
            {
                if (DateTime.TryParse(forms.GetValue("DateSentTo").AttemptedValue, out datevalue))
                {
                    model2.DateSent = datevalue;
                }
                else
                {
                    ModelState.AddModelError("DateSentTo", "Date Sent To '" + forms.GetValue("DateSentTo").AttemptedValue + "' is not in the proper format");
                }
            }
            // Same two-row order as the task criteria, which ProcessSearch and Search rely on.
            models.Add(model);
            models.Insert(1, model2);
            return models;
        }

        /// <summary>
        /// Each criterion that is set adds one filter to a deferred query. The assignment filters
        /// run first and can end the search early with null.
        /// </summary>
        private IQueryable<Task> ProcessSearch(List<Task> tasks, List<Assignment> assigns)
        {
            DateTime stop;
            // Both queries start from the full collections and are only narrowed below.
            IQueryable<Task> query = _taskSvc.GetTaskCollection();
            IQueryable<Assignment> aquery = _assignSvc.GetAssignmentCollection();
            // Becomes true once any assignment criterion is applied. Only then is the task query
            // joined to assignments.
            bool byAssignment = false;
            if (!String.IsNullOrEmpty(assigns.First().AssignedTo))
            {
                byAssignment = true;
                aquery = aquery.ContainsAssignedTo(assigns.First().AssignedTo);
            }
            if (!String.IsNullOrEmpty(assigns.First().SentTo))
            {
                byAssignment = true;
                aquery = aquery.ContainsSentTo(assigns.First().SentTo);
            }
            if (!String.IsNullOrEmpty(assigns.First().Reason))
            {
                byAssignment = true;
                aquery = aquery.ContainsReason(assigns.First().Reason);
            }
            // A lifted comparison with a null date is false, so this applies only when a "from"
            // completion date was parsed.
            if (assigns.First().DateCompleted > DateTime.MinValue)
            {
                byAssignment = true;
                // An unset "to" date reads as MinValue and is passed on unchanged. A set one is
                // moved to 23:59 of that day so the whole day is included: "to" 03/15 becomes
                // 03/15 23:59.
                stop = assigns[1].DateCompleted.GetValueOrDefault();
                if (stop != DateTime.MinValue) { stop = stop.AddHours(23).AddMinutes(59); }
                aquery = aquery.WithDateCompletedBetween((DateTime)assigns.First().DateCompleted, stop);
            }
            // The due date is tested with != null, where DateCompleted and DateReturned use >
            // MinValue.
            if (assigns.First().DateDue != null)
            {
                byAssignment = true;
                stop = assigns[1].DateDue.GetValueOrDefault();
                if (stop != DateTime.MinValue) { stop = stop.AddHours(23).AddMinutes(59); }
                aquery = aquery.WithDateDueBetween((DateTime)assigns.First().DateDue, stop);
            }
            // Like DateCompleted: a null date compares false, so only a parsed "from" date
            // applies.
            if (assigns.First().DateReturned > DateTime.MinValue)
            {
                byAssignment = true;
                stop = assigns[1].DateReturned.GetValueOrDefault();
                if (stop != DateTime.MinValue) { stop = stop.AddHours(23).AddMinutes(59); }
                aquery = aquery.WithDateReturnedBetween((DateTime)assigns.First().DateReturned, stop);
            }
            // Like DateDue, tested with != null.
            if (assigns.First().DateSent != null)
            {
                byAssignment = true;
                stop = assigns[1].DateSent.GetValueOrDefault();
                if (stop != DateTime.MinValue) { stop = stop.AddHours(23).AddMinutes(59); }
                aquery = aquery.WithDateSentBetween((DateTime)assigns.First().DateSent, stop);
            }
            if (byAssignment)
            {
                // Count runs a query right away. With no matching assignments the method returns
                // null, and Search reports zero results without running the task filters.
                if (aquery.Count() > 0)
                {
                    // The task query is narrowed to tasks connected to the filtered assignments.
                    query = query.WithAssignments(aquery);
                }
                else
                {
                    return null;
                }
            }
            // Text filters use only row 0; row 1 holds only "to" dates.
            if (!String.IsNullOrEmpty(tasks.First().Code))
            {
                query = query.ContainsCode(tasks.First().Code);
            }
            if (!String.IsNullOrEmpty(tasks.First().Description))
            {
                query = query.ContainsDescription(tasks.First().Description);
            }
            // CompletedDate is tested for null, and its bound is taken with GetValueOrDefault, as
            // on the assignment dates.
            if (tasks.First().CompletedDate != null)
            {
                stop = tasks[1].CompletedDate.GetValueOrDefault();
                if (stop != DateTime.MinValue) { stop = stop.AddHours(23).AddMinutes(59); }
                query = query.WithCompletedDateBetween((DateTime)tasks.First().CompletedDate, stop);
            }
            // Material dates are read without GetValueOrDefault, and the "to" value from row 1 is
            // used directly as the bound.
            if (tasks.First().MaterialDate > DateTime.MinValue)
            {
                stop = tasks[1].MaterialDate;
                if (stop != DateTime.MinValue) { stop = stop.AddHours(23).AddMinutes(59); }
                query = query.WithMaterialDateBetween(tasks.First().MaterialDate, stop);
            }
            // ProcessFormToSearchTask starts both rows at MinValue, so an empty "from" date skips
            // this filter and an empty "to" date stays MinValue.
            if (tasks.First().ReceivedDate > DateTime.MinValue)
            {
                stop = tasks[1].ReceivedDate;
                if (stop != DateTime.MinValue) { stop = stop.AddHours(23).AddMinutes(59); }
                query = query.WithReceivedDateBetween(tasks.First().ReceivedDate, stop);
            }
            // Set only when the log number failed to parse, and in that case ModelState is invalid
            // and this method is not called.
            if (!String.IsNullOrEmpty(tasks.First().LogNumber))
            {
                query = query.WithLogNumber(tasks.First().LogNumber);
            }
            // Id 0, the "Select" entry, fails this test and applies no type filter.
            if (tasks.First().TaskTypeId > 0)
            {
                query = query.WithTaskType(tasks.First().TaskTypeId);
            }
            // Id 0, the "Select" entry, fails this test and applies no subject filter.
            if (tasks.First().SubjectId > 0)
            {
                query = query.WithSubject(tasks.First().SubjectId);
            }
            if (!String.IsNullOrEmpty(tasks.First().Sender))
            {
                query = query.ContainsSender(tasks.First().Sender);
            }
            // Distinct drops repeated tasks from the combined query before Search counts and pages
            // it.
            return query.Distinct();
        }

        private void BaseView(string title)
        {
            // Every view using these values gets the same application name, and each action passes
            // its own title.
            ViewData["AppName"] = "Secretary's Mail Log";
            ViewData["Title"] = title;
            // Needs a ReportServer entry in appSettings; a missing entry gives null, and ToString
            // on it throws.
            ViewData["ReportServer"] = ConfigurationManager.AppSettings["ReportServer"].ToString();
        }

        private void BaseControls(Task model)
        {
            // Both ids default to 0, the id of the "Select" entries below, when no model is given.
            int tasktypemodel = 0;
            int subjectmodel = 0;
            if (model != null)
            {
                tasktypemodel = model.TaskTypeId;
                subjectmodel = model.SubjectId;
            }
            List<TaskType> TaskTypeSelect = _taskTypeSvc.GetTaskTypeCollection()
                .OrderBy(x => x.Code)
                .ToList();
            // The placeholder goes in after sorting so it stays first. Its Id of 0 is the value
            // the search treats as "any".
            TaskTypeSelect.Insert(0, new TaskType() { Code = "Select", Id = 0 });
            // The task type whose Id equals the model's TaskTypeId is shown as selected.
            ViewData["TaskTypeSelect"] = new SelectList(TaskTypeSelect, "Id", "Code", tasktypemodel);
            // Pairs each Id with its ResponseTime and has no selected value; the list includes the
            // placeholder row.
            ViewData["TaskTypeDelay"] = new SelectList(TaskTypeSelect, "Id", "ResponseTime");

            List<Subject> subject = _SubjectSvc.GetSubjectCollection()
                .OrderBy(x => x.Code)
                .ToList();
            // Same placeholder rule as the task types: Id 0 at the top means no subject chosen.
            subject.Insert(0, new Subject() { Code = "Select", Id = 0 });
            // The subject whose Id equals the model's SubjectId is shown as selected.
            ViewData["Subject"] = new SelectList(subject, "Id", "Code", subjectmodel);
        }

        private void BaseError(Task model)
        {
            // Resets the title to "Task", replacing any title the action set earlier.
            BaseView("Task");
            // Adds the task's rule violations to the view's ModelState.
            UpdateModelStateWithViolations(model, ViewData.ModelState);
        }

        private void AssignError(Assignment model)
        {
            // Same steps as BaseError, taking an Assignment instead of a Task.
            BaseView("Task");
            // Adds the assignment's rule violations to the view's ModelState.
            UpdateModelStateWithViolations(model, ViewData.ModelState);
        }

        private void UpdateModelStateWithViolations(IRuleEntity model, ModelStateDictionary modelState)
        {
            // Asks the entity for its own rule violations rather than reading the exception, so
            // the entity must still hold the values that failed.
            List<RuleViolation> ruleViolations = model.GetRuleViolations();
            foreach (RuleViolation issue in ruleViolations)
            {
                // Each violation is keyed by its property name, so the error shows next to that
                // field.
                modelState.AddModelError(issue.PropertyName, issue.ErrorMessage);
                // AddModelError creates the entry, but without a value. Giving it an empty
                // ValueProviderResult lets helpers that read the entry's value while redrawing the
                // form find an object.
                if (modelState[issue.PropertyName].Value == null)
                {
                    modelState[issue.PropertyName].Value = new ValueProviderResult(null, null, null);
                }
            }
        }


        #endregion
    }
}
