using System;

using framework_library;
using framework_business;

/// <summary>
/// The Admin sign in page
/// </summary>
public partial class Admin_SignIn : System.Web.UI.Page
{
    /// <summary>
    /// Signs an active user of this site in and goes on to the Admin page.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void btnSignIn_Click(object sender, EventArgs e)
    {
        // An empty field is refused by its validator
        if (!Page.IsValid)
            return;

        try
        {
            oSetup setup = new oSetup();
            // Get company setup
            foreach (oSetup setRec in xData.GetTypedCollection("recId", typeof(oSetup), "", "pal_"))
            {
                setup = setRec;
                break;
            }

            // Passwords are stored encrypted, as Reset stores them
            encryption enc = new encryption("PASSWORD_KEY_PLACEHOLDER");
            string password = enc.encryptValue(txbPassword.Text);

            // Only a login name that fits a single criteria value can match a user
            if (txbLoginName.Text.IndexOf(',') < 0)
                foreach (oUser item in xData.GetTypedByCriteriaSpecific("recId", typeof(oUser), "isActive,loginName,customerCode", "1," + txbLoginName.Text + "," + setup.code, "", "pal_", true))
                    if (item.password == password)
                    {
                        Session["user"] = item;
                        Response.Redirect("Admin.aspx", false);
                        return;
                    }

            lblResult.Text = "The login name or password is wrong.";
        }
        catch (Exception ex)
        {
            exception.HandleException("Admin_SignIn:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }
}
