/*
 * Exercises the password reset page over HTTP against the running site. Each test wipes the
 * database, adds one user marked for reset with a code and an update time, then requests the page
 * with that code encrypted and URL-escaped.
 */
using System;
using System.Net;
using framework_library;
using Xunit;

public class ResetTests
{
    // The link a reset mail carries
    static string Link(string code) => "reset-me?q=" + Uri.EscapeDataString(new encryption("RESET_KEY_PLACEHOLDER").encryptValue(code));

    [Fact]
    public void ValidLinkChangesThePasswordAndSignsTheUserIn()
    {
        Site.Fresh();
        Site.AddUser("admin", "old", 1);
        // Eleven hours old here and thirteen in the next test, so the tests expect the code's
        // lifetime to end between the two.
        Site.Sql("UPDATE pal_user SET isReset = 1, resetCode = 'code-1', dateUpdated = @p0", DateTime.Now.AddHours(-11));

        var browser = new Browser().Get(Link("code-1"));
        Assert.Contains("id=\"pnlResetPassword\"", browser.Body);
        browser.Post(Link("code-1"), "txbResetPassword", "new", "txbResetConfirmPassword", "new", "btnReset", "Reset password");
        Assert.EndsWith("/home", browser.Location);
        Assert.Equal(HttpStatusCode.OK, browser.Get("Admin.aspx").Status);
        // The sum is 0 only when the flag is cleared and the code is an empty string.
        Assert.Equal(0L, Site.Sql("SELECT isReset + length(resetCode) FROM pal_user"));
        Assert.EndsWith("/Admin.aspx", new Browser().SignIn("admin", "new").Location);
    }

    [Fact]
    public void ExpiredCodeOrGarbageShowsTheExpiredPanel()
    {
        Site.Fresh();
        Site.AddUser("admin", "old", 1);
        Site.Sql("UPDATE pal_user SET isReset = 1, resetCode = 'code-2', dateUpdated = @p0", DateTime.Now.AddHours(-13));

        Assert.Contains("id=\"pnlResetExpired\"", new Browser().Get(Link("code-2")).Body);
        Assert.Contains("id=\"pnlResetExpired\"", new Browser().Get("reset-me?q=garbage").Body);
        // With no q value the page redirects home instead of showing either panel.
        Assert.EndsWith("/home", new Browser().Get("reset-me").Location);
    }
}
