/*
 * Declares three top-level enums that name script libraries, list rendering forms and commerce
 * controls; no behavior is attached to them.
 */
using System.Web.UI;
using System.Web.Util;
using System.Web;
using System.Data.Common;
using Rendering;

public enum ScriptLibrary {
    Ajax,
    StateDropDown
}

public enum ListType {
    Ordered,
    Unordered,
    TableCell
}

public enum CommerceControls {
    ProductDisplay,
    AddressEntry,
    CardSpaceLogin,
    OpenIDLogin,
    UserNamePasswordLogin,
    AddressDisplay,
    OrderItems,
    OrderHeader
}
