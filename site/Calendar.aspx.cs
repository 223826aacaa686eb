using System;

using framework_library;
using framework_business;

/// <summary>
/// The Root Admin page
/// </summary>
public partial class Admin_Calendar : System.Web.UI.Page
{
    /// <summary>
    /// Page_Loads the specified sender.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
