/*
 * Drives the site through the Browser and Site helpers to check admin sign-in, which needs the
 * right password and this site's customer code, and the guards on admin pages.
 */
using System.Net;
using Xunit;

public class AdminTests
{
    const string Wrong = "The login name or password is wrong.";

    [Fact]
    public void SignInTakesOnlyTheRightPasswordOfThisSitesUser()
    {
        Site.Fresh();
        Site.AddUser("admin", "secret", 1);
        // Same password but another customer code, so this site's setup code doesn't match it.
        Site.AddUser("other", "secret", 1, customerCode: "OTHER-1");

        Assert.Contains(Wrong, new Browser().SignIn("admin", "wrong").Body);
        Assert.Contains(Wrong, new Browser().SignIn("other", "secret").Body);
        // An empty login name fails the validator, so the page comes back without the message.
        var empty = new Browser().SignIn("", "secret");
        Assert.Equal(HttpStatusCode.OK, empty.Status);
        Assert.DoesNotContain(Wrong, empty.Body);

        var browser = new Browser().SignIn("admin", "secret");
        Assert.EndsWith("/Admin.aspx", browser.Location);
        Assert.Equal(HttpStatusCode.OK, browser.Get("Admin.aspx").Status);
    }

    [Fact]
    public void GuardedPageNeedsASessionAndAPermission()
    {
        Site.Fresh();
        long id = Site.AddUser("admin", "secret", 1);

        // Without a session the guarded page redirects to /admin and renders no heading.
        var visitor = new Browser().Get("banners.aspx");
        Assert.EndsWith("/admin", visitor.Location);
        Assert.DoesNotContain("<h1>", visitor.Body);
        Assert.DoesNotContain("<h1>", visitor.Get("medAdmins.aspx").Body);
        var browser = new Browser().SignIn("admin", "secret");
        // Signed in but without a permission row, the page redirects to Admin.aspx.
        Assert.EndsWith("/Admin.aspx", browser.Get("banners.aspx").Location);
        Assert.DoesNotContain("<h1>", browser.Body);
        // The page value is the app-relative path that handler.ValidatePermission compares
        // against.
        Site.Sql("INSERT INTO pal_permission (userId, page) VALUES (@p0, '~/banners.aspx')", id);
        Assert.Equal(HttpStatusCode.OK, browser.Get("banners.aspx").Status);
    }

    [Fact]
    public void SetupNeedsASetupUserAndCustomersALicence()
    {
        Site.Fresh("EVOL-1");
        Site.AddUser("setup", "pw", 1, isSetup: true, customerCode: "EVOL-1");
        Site.AddUser("plain", "pw", 1, customerCode: "EVOL-1");

        var setup = new Browser().SignIn("setup", "pw");
        Assert.Equal(HttpStatusCode.OK, setup.Get("Setup.aspx").Status);
        // A user without isSetup is sent back to /admin from Setup.aspx.
        Assert.EndsWith("/admin", new Browser().SignIn("plain", "pw").Get("Setup.aspx").Location);
        // The licence server's stand-in refuses every licence
        Assert.EndsWith("/admin", setup.Get("Customers.aspx").Location);
    }
}
