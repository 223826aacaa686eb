using System;

using framework_library;
using framework_business;

/// <summary>
/// The Admin Setup page
/// </summary>
public partial class Admin_Setup : System.Web.UI.Page
{
    /// <summary>
    /// Page_Loads the specified sender.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Check active session
            if (!utils.verifySession("user"))
                // Redirect to login
                Response.Redirect("/admin", false);
            else
                // Check for post back
                if (!Page.IsPostBack)
                {
                    // Get current user - Bugfix 12/04/13
                    oUser user = (oUser)Session["user"];

                    // Check for setup user
                    if (!user.isSetup)
                        Response.Redirect("/admin", false);
                }
        }
        catch (Exception ex)
        {
            exception.HandleException("Admin_Content:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }
}
