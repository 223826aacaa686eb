/*
 * Builds Bootstrap carousel markup from banner rows and checks page permissions, querying the site
 * database through xData with the pal_ prefix for both. The carousel collects indicator and item
 * markup in one pass over the banners, then wraps them in the outer div. The permission check
 * reads the user that sign-in stored in the session.
 */
using System.Collections;
using System.Text;
using System.Web;

using framework_business;

namespace framework_library
{
    /// <summary>
    /// Banners and page permissions
    /// </summary>
    public static class handler
    {
        /// <summary>
        /// The HTML of a Bootstrap carousel with that id, made from the active banners of that type in
        /// their sequence order; an empty string when there is none.
        /// </summary>
        public static string ReturnBannerCarousel(int bannerTypeId, string id, bool showIndicators, bool showControls, bool showCaptions)
        {
            // Matches bannerTypeId and isActive = 1 (true), so type 1 gives the criteria values
            // "1,1"; rows come back ordered by sequence.
            ArrayList banners = xData.GetTypedByCriteriaSpecific("recId", typeof(oBanner), "bannerTypeId,isActive", bannerTypeId + ",1", "sequence", "pal_");
            if (banners.Count == 0)
                return string.Empty;

            StringBuilder indicators = new StringBuilder();
            StringBuilder items = new StringBuilder();
            for (int i = 0; i < banners.Count; i++)
            {
                oBanner banner = (oBanner)banners[i];
                // Only the first banner gets the active class, so the carousel opens on the lowest
                // sequence; the indicator takes the trimmed form as its whole class.
                string active = i == 0 ? " active" : "";
                indicators.AppendLine("<li data-target=\"#" + id + "\" data-slide-to=\"" + i + "\" class=\"" + active.Trim() + "\"></li>");
                items.Append("<div class=\"item" + active + "\"><img src=\"/upload/banner/" + banner.fileName + "\" alt=\"\">");
                if (showCaptions)
                    items.Append("<div class=\"carousel-caption\">" + banner.caption + "</div>");
                items.AppendLine("</div>");
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<div id=\"" + id + "\" class=\"carousel slide\" data-ride=\"carousel\">");
            // Indicators are built in every case; the flags only decide whether they and the
            // prev/next links are written.
            if (showIndicators)
                sb.AppendLine("<ol class=\"carousel-indicators\">").Append(indicators).AppendLine("</ol>");
            sb.AppendLine("<div class=\"carousel-inner\">").Append(items).AppendLine("</div>");
            if (showControls)
            {
                sb.AppendLine("<a class=\"left carousel-control\" href=\"#" + id + "\" data-slide=\"prev\"><span class=\"glyphicon glyphicon-chevron-left\"></span></a>");
                sb.AppendLine("<a class=\"right carousel-control\" href=\"#" + id + "\" data-slide=\"next\"><span class=\"glyphicon glyphicon-chevron-right\"></span></a>");
            }
            return sb.AppendLine("</div>").ToString();
        }

        /// <summary>
        /// Whether a permission joins the signed-in user to that page path (e.g. ~/banners.aspx).
        /// </summary>
        public static bool ValidatePermission(string page)
        {
            // Reads the oUser that Admin_SignIn stores under "user".
            oUser user = (oUser)HttpContext.Current.Session["user"];
            // Any matching row grants access; the page must equal the stored path exactly, such as
            // ~/banners.aspx.
            return xData.GetTypedByCriteriaSpecific("recId", typeof(oPermission), "userId,page", user.recId + "," + page, "", "pal_").Count > 0;
        }
    }
}
