/*
 * Calls xData and encryption in-process against site and master databases rebuilt from
 * App_Data/schema.sql. It checks each criteria form, the master flag, that UpdateTyped writes the
 * keyed row alone, and that the cipher repeats and refuses other keys or input.
 */
using System;
using System.IO;
using System.Linq;
using framework_business;
using framework_library;
using Xunit;

// The data layer in-process, on the two databases that App.config names
public class DataTests
{
    const string SiteDb = "unit-site.db", MasterDb = "unit-master.db";

    /// <summary>
    /// Deletes and rebuilds both databases once, before any test in the class runs.
    /// </summary>
    static DataTests()
    {
        foreach (string db in new[] { SiteDb, MasterDb })
        {
            File.Delete(db);
            Site.SqlIn(db, File.ReadAllText(Path.Combine(Site.Root, "App_Data/schema.sql")));
        }
    }

    [Fact]
    public void CriteriaMatchEqualAtMostAtLeastBeginsAndTheMasterFlag()
    {
        Site.SqlIn(SiteDb, @"DELETE FROM pal_promotion; DELETE FROM pal_module; DELETE FROM pal_user;
            INSERT INTO pal_promotion (recId, isActive, showOnHome, startDate, endDate, layoutTypeId) VALUES
                (1, 1, 1, @p0, @p2, 2), (2, 1, 0, @p0, @p2, 1), (3, 1, 1, @p2, @p2, 1), (4, 1, 1, @p0, @p0, 1), (5, 1, 1, @p1, @p1, 1);
            INSERT INTO pal_module (module, isActive) VALUES ('My Tasks', 1), ('Tasks', 1);
            INSERT INTO pal_user (loginName, customerCode) VALUES ('site', 'A')", DateTime.Today.AddDays(-1), DateTime.Today, DateTime.Today.AddDays(1));
        Site.SqlIn(MasterDb, "DELETE FROM pal_user; INSERT INTO pal_user (loginName, customerCode) VALUES ('master', 'A')");
        // Criteria dates go in as ToShortDateString text, which ToMember parses back with
        // DateTime.Parse.
        string today = DateTime.Now.ToShortDateString();

        // Shown (equal), started (at most today) and not ended (at least today), by the order field
        var current = xData.GetTypedByCriteriaSpecific("recId", typeof(oPromotion), "isActive,showOnHome,startDate,endDate", "1,1,~<" + today + ",~>" + today, "layoutTypeId", "pal_");
        // Row 2 isn't shown on home, 3 starts tomorrow and 4 ended yesterday; 5 (layout 1) sorts
        // before 1 (layout 2).
        Assert.Equal(new[] { 5, 1 }, current.Cast<oPromotion>().Select(p => p.recId));
        // LIKE 'Tasks%' skips 'My Tasks', which only contains the value.
        Assert.Equal(new[] { "Tasks" }, xData.GetTypedByCriteriaBegins("recId", typeof(oModule), "module", "Tasks", "", "pal_", false).Cast<oModule>().Select(m => m.module));
        Assert.Equal("site", xData.GetTypedByCriteriaSpecific("recId", typeof(oUser), "customerCode", "A", "", "pal_").Cast<oUser>().Single().loginName);
        // The same criteria on the master connection find the master database's user.
        Assert.Equal("master", xData.GetTypedByCriteriaSpecific("recId", typeof(oUser), "customerCode", "A", "", "pal_", true).Cast<oUser>().Single().loginName);
    }

    [Fact]
    public void UpdateWritesTheRowWithThatKeyOnly()
    {
        Site.SqlIn(MasterDb, "DELETE FROM pal_user; INSERT INTO pal_user (recId, loginName, isReset, resetCode) VALUES (1, 'a', 1, 'x'), (2, 'b', 1, 'y')");
        // isReset is left false, so the update must write 0 and the empty resetCode.
        var user = new oUser { recId = 1, loginName = "a", resetCode = "", dateUpdated = DateTime.Now };

        Assert.True(xData.UpdateTyped("recId", "1", typeof(oUser), user, "pal_", true));
        // Row 1 now reads 0 with an empty code, while row 2 keeps 1,y.
        Assert.Equal("0,|1,y", Site.SqlIn(MasterDb, "SELECT (SELECT isReset || ',' || resetCode FROM pal_user WHERE recId = 1) || '|' || (SELECT isReset || ',' || resetCode FROM pal_user WHERE recId = 2)"));
        // No row has key 9, so nothing is written and the call returns false.
        Assert.False(xData.UpdateTyped("recId", "9", typeof(oUser), user, "pal_", true));
    }

    [Fact]
    public void EncryptionRoundTripsAndRefusesWhatIsNotItsCipher()
    {
        var enc = new encryption("key one");
        string cipher = enc.encryptValue("pässword");

        // The sign-in compares ciphers, so the same text gives the same cipher
        Assert.Equal(cipher, enc.encryptValue("pässword"));
        Assert.Equal("pässword", enc.decryptData(cipher));
        // Another key derives another AES key and IV, so decrypting throws.
        Assert.ThrowsAny<Exception>(() => new encryption("key two").decryptData(cipher));
        // Input that isn't base64 cipher text throws as well.
        Assert.ThrowsAny<Exception>(() => enc.decryptData("garbage"));
    }
}
