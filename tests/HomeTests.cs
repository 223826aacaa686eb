/*
 * Seeds the site database and fetches the home page over HTTP to check what it renders from
 * banners, content, gallery images and promotions, and when the Add Task button shows.
 */
using System;
using System.Text.RegularExpressions;
using framework_business;
using Xunit;

public class HomeTests
{
    [Fact]
    public void HomeShowsBannersContentGalleryImagesAndCurrentPromotions()
    {
        Site.Fresh();
        Site.Sql(@"INSERT INTO pal_banner (bannerTypeId, fileName, caption, sequence, isActive) VALUES (1, 'second.jpg', 'Second', 2, 1), (1, 'first.jpg', 'First', 1, 1), (1, 'off.jpg', 'Off', 3, 0);
            INSERT INTO pal_content (title, contentHTML, isActive, sequence) VALUES ('Home', '<p>{WebAddress}|{Image Shoulder Conditions}</p>', 1, 1), ('Home Top', '<b>top block</b>', 1, 2), ('About', 'not home', 1, 3);
            INSERT INTO pal_gallery (title, fileName, pictureTypeId, isActive) VALUES ('Home Shoulder Conditions', 'shoulder.jpg', 1, 1);
            INSERT INTO pal_promotion (recId, isActive, showOnHome, startDate, endDate, layoutTypeId) VALUES (1, 1, 1, @p0, @p1, 2), (2, 1, 1, @p0, @p0, 1);
            INSERT INTO pal_promotionFile (promotionId, isActive, fileName, path) VALUES (1, 1, 'c', 'c.jpg'), (1, 1, 'a', 'a.jpg'), (1, 1, 'b', 'b.jpg'), (2, 1, 'x', 'expired.jpg')",
            DateTime.Today.AddDays(-2), DateTime.Today.AddDays(1));

        string body = new Browser().Get("home").Body;

        // first.jpg has sequence 1 though inserted second, so sequence order makes it the active
        // item.
        Assert.Matches("<div class=\"item active\"><img src=\"/upload/banner/first.jpg\".*\\s*<div class=\"item\"><img src=\"/upload/banner/second.jpg\"", body);
        Assert.DoesNotContain("off.jpg", body);
        Assert.Contains("<div id=\"divTop\"><span id=\"lblHomeTop\"><b>top block</b>", body);
        // {WebAddress} becomes the site address, and {Image Shoulder Conditions} becomes the path
        // of the gallery image titled Home Shoulder Conditions in the Home folder (picture type
        // 1).
        Assert.Contains("<p>" + Site.Url + "|upload/gallery/image/Home/shoulder.jpg</p>", body);
        Assert.DoesNotContain("not home", body);
        // Double layout: two files a row, in fileName order, the odd row closed; the ended promotion left out
        Assert.Matches("<div id=\"pnlPromotion\">\\s*(<div class=\"row\">(\\s*<div class=\"col-md-6\">\\s*<img[^>]*>\\s*</div>){1,2}\\s*</div>\\s*){2}</div>", body);
        // The files were inserted as c, a, b, so only sorting gives a, b, c; three files make one
        // full row and the odd row.
        Assert.Matches("a.jpg(.|\\s)*b.jpg(.|\\s)*c.jpg", body);
        // Promotion 2 ended two days ago, so its file is left out.
        Assert.DoesNotContain("expired.jpg", body);
    }

    [Fact]
    public void AddTaskShowsForDoctorsWhileTasksIsActiveAndStartsASnapshot()
    {
        Site.Fresh();
        Site.Sql("INSERT INTO pal_module (module, isActive) VALUES ('Tasks', 1)");
        // User type 3 is neither Admin nor Doctor, so the button stays hidden.
        Site.AddUser("patient", "pw", 3);
        Site.AddUser("doctor", "pw", (int)pNums.UserType.Doctor);

        Assert.DoesNotContain("btnAddTask", new Browser().Get("home").Body);
        Assert.DoesNotContain("btnAddTask", new Browser().SignIn("patient", "pw").Get("home").Body);
        var doctor = new Browser().SignIn("doctor", "pw").Get("home");
        Assert.Contains("id=\"btnAddTask\"", doctor.Body);

        // Posting back with btnAddTask as the event target raises its click, which writes a
        // CaptureSnapshot call for a temporary canvas name ending in 16 digits.
        doctor.Post("home", "__EVENTTARGET", "btnAddTask");
        Assert.Matches(@"CaptureSnapshot\('canvas-1_tmp\d{16}'\);", doctor.Body);

        // Deactivating the Tasks module hides the button again for the same signed-in doctor.
        Site.Sql("UPDATE pal_module SET isActive = 0");
        Assert.DoesNotContain("btnAddTask", doctor.Get("home").Body);
    }
}
