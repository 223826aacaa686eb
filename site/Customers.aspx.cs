using System;

using framework_business;
using framework_library;

/// <summary>
/// The Root Admin page
/// </summary>
public partial class Admin_Customers : System.Web.UI.Page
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
                Response.Redirect("/admin", false);
            else
            {
                oUser user = (oUser)Session["user"];
                oSetup setup = new oSetup();

                // Get company setup
                foreach (oSetup setRec in xData.GetTypedCollection("recId", typeof(oSetup), "", "pal_"))
                {
                    // Only the first setup record is used; with none, the default oSetup is
                    // checked instead.
                    setup = setRec;
                    break;
                }

                // Check for Evolution setup users and 
                if (setup.code == "EVOL-1" && user.isSetup)
                {
                    oLicence licence = licenceHandler.GetLicence(setup.licenceKey);
                    // The licence found by the setup key must carry the setup's own code, or the
                    // user goes back to /admin.
                    if (licence.customerCode != setup.code)
                        Response.Redirect("/admin", false);
                }
                else
                    Response.Redirect("/admin", false);
            }
        }
        catch (Exception ex)
        {
            // Handle Exception
            exception.HandleException("Admin_Content:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            // Passing false skips the thread abort that Redirect would otherwise raise inside this
            // try.
            Response.Redirect("/error", false);
        }
    }
}
