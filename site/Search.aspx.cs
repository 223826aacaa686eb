using System;

using framework_library;
using framework_business;

/// <summary>
/// The Search page
/// </summary>
public partial class Search : System.Web.UI.Page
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
