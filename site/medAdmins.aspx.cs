using System;

using framework_library;
using framework_business;

/// <summary>
/// The Debtors medical administrators page
/// </summary>
public partial class Debtors_MedAdmins : System.Web.UI.Page
{
    /// <summary>
    /// Page_Loads the specified sender.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Check active session
        if (!utils.verifySession("user"))
        {
            Response.Redirect("/admin");
            return;
        }

        // Check page permissions
        if (!Page.IsPostBack && !handler.ValidatePermission(Page.AppRelativeVirtualPath))
            Response.Redirect("Admin.aspx");
    }
}
