using System;

using framework_library;
using framework_business;

/// <summary>
/// The Root Admin page
/// </summary>
public partial class Admin_Content : System.Web.UI.Page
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
                Response.Redirect("/admin");
            else
                if (!Page.IsPostBack && !handler.ValidatePermission(Page.AppRelativeVirtualPath))
                    Response.Redirect("Admin.aspx");
        }
        catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
        {
            exception.HandleException("Admin_Content:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }
}
