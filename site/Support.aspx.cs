using System;

using framework_library;
using framework_business;

/// <summary>
/// Support page to handle support!
/// </summary>
public partial class Admin_Support : System.Web.UI.Page
{
    /// <summary>
    /// Handles the Load event of the Page control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Check active session
            if (!utils.verifySession("user"))
                Response.Redirect("/admin");
            else
            {
                oUser user = (oUser)Session["user"];
                oSetup setup = new oSetup();
            }

        }
        catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
        {
            exception.HandleException("Admin_Content:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }
}
