using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Crmvc.Services;

namespace Crmvc.Web.Views.Account
{
 public partial class Login : System.Web.Mvc.ViewPage  
 {

 }
}
