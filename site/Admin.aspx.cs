using System;

using framework_library;
using framework_business;

/// <summary>
/// The Admin page
/// </summary>
public partial class Admin : System.Web.UI.Page
{
    /// <summary>
    /// Handles the Load event of the Page control.
    /// Loads Admin functions
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Check active session
        if (!utils.verifySession("user"))
            Response.Redirect("/admin");
    }
}
