/*
 * Drives TaskTypeController and SubjectController through FakeHttpContext.Serve as user "tester",
 * then reads results back through Index, Details or a new repository. Codes carry a random suffix,
 * so rows left in the database by earlier runs do not break the Single lookups. The paging tests
 * check the HTML links and the offset and size that Pagination.Paging returns; one of them first
 * bulk-inserts subjects with raw SQL.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Crmvc.Data;
using Crmvc.Web.Controllers;
using Fenroro.Libraries;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace Crmvc.Test
{
    /// <summary>
    /// The admin screens (task types, subjects) through the real controllers, services and
    /// repositories over the tests' own database, and the page links they use.
    /// </summary>
    [TestClass]
    public class AdminControllerTest
    {
        private static string Unique(string prefix)
        {
            // Appends 8 hex digits of a GUID; for example, "Letter" becomes a 14-character code.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [TestMethod]
        public void TaskType_CreateIsListedByIndex_AndEditSavesChanges()
        {
            string code = Unique("Letter");
            var controller = FakeHttpContext.Serve(new TaskTypeController(), "tester");

            // A valid create redirects to the Index action.
            var created = controller.Create(new TaskType { Code = code, ResponseTime = 5 }) as RedirectToRouteResult;

            Assert.IsNotNull(created);
            Assert.AreEqual("Index", created.RouteValues["action"]);
            // Index's model is a List<TaskType>; ModifiedBy was never set on the posted model, so
            // "tester" must come from the served user.
            TaskType saved = ((List<TaskType>)((ViewResult)controller.Index()).ViewData.Model).Single(t => t.Code == code);
            Assert.AreEqual(5, saved.ResponseTime);
            Assert.AreEqual("tester", saved.ModifiedBy);

            // Edit takes the id from the route and the posted model separately; both carry the
            // same Id here.
            var edited = controller.Edit(saved.Id, new TaskType { Id = saved.Id, Code = code + "x", ResponseTime = 9 });

            Assert.IsInstanceOfType(edited, typeof(RedirectToRouteResult));
            TaskType details = (TaskType)((ViewResult)controller.Details(saved.Id)).ViewData.Model;
            Assert.AreEqual(code + "x", details.Code);
            Assert.AreEqual(9, details.ResponseTime);
        }

        [TestMethod]
        public void TaskType_CreateWithEmptyCode_ShowsFormWithRuleMessage()
        {
            var controller = FakeHttpContext.Serve(new TaskTypeController(), "tester");
            var model = new TaskType { Code = "", ResponseTime = 3 };

            // An invalid model comes back in the same view with the same instance, and its Id
            // stays 0 because no save wrote an identity back.
            var result = controller.Create(model) as ViewResult;

            Assert.IsNotNull(result);
            Assert.AreSame(model, result.ViewData.Model);
            Assert.AreEqual("Code is required", controller.ModelState["Code"].Errors[0].ErrorMessage);
            Assert.AreEqual(0, model.Id);
        }

        [TestMethod]
        public void Subject_CreateSavesAndReturnsToAdmin()
        {
            string code = Unique("Finance");
            var controller = FakeHttpContext.Serve(new SubjectController(), "tester");

            var result = controller.Create(new Subject { Code = code }) as RedirectToRouteResult;

            Assert.IsNotNull(result);
            // A subject create returns to the Admin controller, not to Subject's own Index.
            Assert.AreEqual("Admin", result.RouteValues["controller"]);
            Subject saved = new SubjectRepository().GetSubjectCollection().Single(s => s.Code == code);
            Assert.AreEqual("tester", saved.ModifiedBy);
            Assert.AreEqual(code, ((Subject)((ViewResult)controller.Details(saved.Id)).ViewData.Model).Code);
        }

        [TestMethod]
        public void Subject_IndexShowsPageLinksAndThePagePosted()
        {
            // 150 extra rows guarantee a second page of 100, whatever the table already held.
            AddSubjects(150);
            // Ids in repository order, which the final assertion takes as page order.
            List<int> all = new SubjectRepository().GetSubjectCollection().Select(s => s.Id).ToList();

            // The posted page number arrives as the string "2".
            var result = (ViewResult)FakeHttpContext.Serve(new SubjectController(), "tester").Index("2");

            string links = (string)result.ViewData["pageLinks"];
            StringAssert.Contains(links, "<a href='#' onclick='return PageClient(1)'>1</a>");
            StringAssert.Contains(links, "<span class='current'>2</span>");
            // Page 2 at 100 per page means skip 100 and take up to 100 of the ids read above.
            CollectionAssert.AreEqual(all.Skip(100).Take(100).ToList(), ((List<Subject>)result.ViewData.Model).Select(s => s.Id).ToList());
        }

        [TestMethod]
        public void Paging_MiddlePageAndFirstPageWithoutPageNum()
        {
            int offset, size;

            // Page 2 of 250 items at 100 per page gives offset (2−1)×100 = 100 and size 100, with
            // three pages because 250/100 rounds up. Post mode renders each page as a link calling
            // go(n), the current page as a span, and a space after every item.
            string links = Pagination.Paging("go", 2, 250, 100, out offset, out size, PaginationActionMethod.Post);

            Assert.AreEqual(100, offset);
            Assert.AreEqual(100, size);
            Assert.AreEqual("<a href='go(1)'>1</a> <span class='current'>2</span> <a href='go(3)'>3</a> ", links);

            // The Get overload with path segments and no PageNum starts on page 1, so the offset
            // is 0, and its links add ?PageNum=n to the path.
            links = Pagination.Paging("/Subject", new[] { "/", "Subject" }, 250, 100, out offset, out size, PaginationActionMethod.Get);

            Assert.AreEqual(0, offset);
            Assert.AreEqual("<span class='current'>1</span> <a href='/Subject?PageNum=2'>2</a> <a href='/Subject?PageNum=3'>3</a> ", links);
        }

        /// <summary>
        /// Enough subjects for a second page, in one statement.
        /// </summary>
        private static void AddSubjects(int count)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings["CrmvcConnectionString"];
            // One multi-row INSERT; row i gets the code 'Paging i', a fixed ModifiedDate and
            // 'tester'.
            var sql = new StringBuilder("INSERT INTO Subject (Code, ModifiedDate, ModifiedBy) VALUES ");
            for (int i = 1; i <= count; i++)
                sql.Append(i > 1 ? ", " : "").Append("('Paging " + i + "', '2020-01-01 00:00:00', 'tester')");
            // Opens a connection through the same configured provider factory and connection
            // string that DataContext uses, and disposes it when the using block ends.
            using (DbConnection connection = DbProviderFactories.GetFactory(settings.ProviderName).CreateConnection())
            {
                connection.ConnectionString = settings.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                command.CommandText = sql.ToString();
                command.ExecuteNonQuery();
            }
        }
    }
}
