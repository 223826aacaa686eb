/*
 * Fetches routes over HTTP to check that each reaches its page by title, and that an exception in
 * a page's load is logged and redirected to /error.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using Xunit;

public class PageTests
{
    [Fact]
    public void RoutesReachTheirPages()
    {
        Site.Fresh();
        var pages = new Dictionary<string, string>
        {
            ["home"] = "Home", ["search"] = "Search", ["my-cart"] = "My cart", ["error"] = "Sorry, something went wrong",
            ["products/x"] = "Products", ["product/x"] = "Products", ["admin"] = "Sign in",
        };
        foreach (var page in pages)
        {
            var browser = new Browser().Get(page.Key);
            Assert.Equal(HttpStatusCode.OK, browser.Status);
            Assert.Contains("<title>" + page.Value + "</title>", browser.Body);
        }
        // The canvas pages are admin pages
        Assert.EndsWith("/admin", new Browser().Get("pages/x").Location);
    }

    [Fact]
    public void PageThatThrowsRecordsTheErrorAndGoesToErrorPage()
    {
        Site.Fresh();
        // A NULL title is what sends the home page's Page_Load into its error path.
        Site.Sql("INSERT INTO pal_content (title, contentHTML, isActive, sequence) VALUES (NULL, 'x', 1, 1)");
        Assert.EndsWith("/error", new Browser().Get("home").Location);
        // Splitting at the first tab drops the timestamp, leaving source, method and message as
        // exception.HandleException writes them.
        Assert.StartsWith("Default:\tPage_Load\t", File.ReadAllLines(Path.Combine(Site.Root, "App_Data/error.log")).Last().Split(new[] { '\t' }, 2)[1]);
    }
}
