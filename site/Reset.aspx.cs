/*
 * Checks a password-reset link and then applies the new password. On the first load it decrypts
 * the q query value and looks for an active user of the company setup with that reset code. The
 * user must still be flagged for reset and must have been updated within 12 hours; a match is
 * stored in session as "userRST" and picks which panel is shown. The reset button relies on that
 * session entry. It saves the encrypted password, clears the reset flags, signs the user in and
 * goes home.
 */
using System;

using framework_library;
using framework_business;

public partial class Reset : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Initiate return variable
        bool isReset = false;
        try
        {
            // Get active user object
            if (!IsPostBack)
                if (Request.QueryString["q"] != null && Request.QueryString["q"] != string.Empty)
                {
                    encryption enc = new encryption("RESET_KEY_PLACEHOLDER");
                    string rstCode = string.Empty;
                    try
                    {
                        // A failed decrypt is swallowed and leaves rstCode empty. That skips the
                        // user lookup, so the expired panel is shown.
                        rstCode = enc.decryptData(Request.QueryString["q"]);
                    }
                    catch
                    {
                        // Invalid reset code
                    }

                    // When there are no setup records, a default oSetup is used; otherwise the
                    // first record returned is used.
                    oSetup setup = new oSetup();
                    // Get company setup
                    foreach (oSetup setRec in xData.GetTypedCollection("recId", typeof(oSetup), "", "pal_"))
                    {
                        setup = setRec;
                        break;
                    }

                    // Only a non-empty code that fits a single criteria value can match a user
                    if (!string.IsNullOrEmpty(rstCode) && rstCode.IndexOf(',') < 0)
                        foreach (oUser item in xData.GetTypedByCriteriaSpecific("recId", typeof(oUser), "isActive,resetCode,customerCode", "1," + rstCode + "," + setup.code, "", "pal_", true))
                        {
                            // The code is valid for 12 hours after the last update: a record
                            // updated at 09:00 matches until 21:00.
                            if (item.isReset && item.resetCode == rstCode)
                                if (item.dateUpdated.AddHours(12) > DateTime.Now)
                                {
                                    Session["userRST"] = item;
                                    isReset = true;
                                    break;
                                }
                            // A record that does not match clears the flag. Because a match breaks
                            // out of the loop, the flag ends true only when a match is found.
                            isReset = false;
                        }

                    // Set display panel
                    if (isReset)
                    {
                        pnlResetPassword.Visible = true;
                        pnlResetExpired.Visible = false;
                    }
                    else
                    {
                        pnlResetPassword.Visible = false;
                        pnlResetExpired.Visible = true;
                    }
                }
                else
                    Response.Redirect("/home", false);
        }
        catch (Exception ex)
        {
            // Handle Exception
            exception.HandleException("Reset:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        try
        {
            // If no reset user is in session, the click does nothing and shows no message.
            if (utils.verifySession("userRST"))
            {
                // Get user Reset object
                oUser user = (oUser)Session["userRST"];
                // Encrypt password
                encryption enc = new encryption("PASSWORD_KEY_PLACEHOLDER");
                user.password = enc.encryptValue(txbResetPassword.Text);
                // Reset reset flags
                user.isReset = false;
                // With isReset false and the code cleared, the same link no longer passes the
                // check in Page_Load.
                user.resetCode = string.Empty;
                user.dateUpdated = DateTime.Now;

                // The user is signed in and redirected only when the update reports success;
                // otherwise the page stays as it is.
                if (xData.UpdateTyped("recId", user.recId.ToString(), typeof(oUser), user, "pal_", true))
                {
                    // RST user to sesson
                    Session["user"] = user;

                    // Redirect to page
                    Response.Redirect("/home", false);
                }
            }
        }
        catch (Exception ex)
        {
            // Handle Exception
            exception.HandleException("Reset:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }
}
