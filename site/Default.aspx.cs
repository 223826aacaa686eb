/*
 * Builds the home page. On the first load it fills the banner carousel, joins active content
 * records into a main block and a top block, and replaces their placeholder tokens with the
 * configured web address and gallery image paths. It then builds the promotion rows. On every
 * request, a signed-in Admin or Doctor user sees the add-task area when the first Tasks module
 * record is active. The add-task button stores a snapshot name and canvas id in session and asks
 * the browser to capture the snapshot.
 */
using System;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;

using framework_library;
using framework_business;

/// <summary>
/// Home Page
/// </summary>
public partial class _Default : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Set default values
            if (!Page.IsPostBack)
            {
                // Hide Top Add Task
                divAddTask.Visible = false;
                btnAddTask.CssClass = "btn btn-warning top-right";

                // Get home page content
                string cont = "";
                string top = "";
                // The carousel markup comes entirely from the handler, using the Slider banner
                // type; this page only places it in the label.
                lblBanners.Text = handler.ReturnBannerCarousel((int)pNums.BannerType.Slider, "Slider", true, true, true);
                // Fetches content records filtered on isActive = 1, with "sequence" passed as the
                // ordering field, and sorts each record into one of the two blocks by title.
                foreach (oContent cRec in xData.GetTypedByCriteriaSpecific("recId", typeof(oContent), "isActive", "1", "sequence", "pal_", false))
                {
                    // The title match ignores case, and "top" wins. A title like "Home Top Banner"
                    // goes only to the top block, while "Home Intro" goes to the main block.
                    if (cRec.title.ToLower().Contains("home") && (!cRec.title.ToLower().Contains("top")))
                        cont += cRec.contentHTML;
                    if (cRec.title.ToLower().Contains("top"))
                    {
                        top += cRec.contentHTML;
                        // The top area is shown once any top record is found; nothing here hides
                        // it again.
                        divTop.Visible = true;
                    }
                }
                // If the WebAddy setting is missing, AppSettings returns null, and Replace with
                // null simply removes the token.
                cont = cont.Replace("{WebAddress}", System.Configuration.ConfigurationManager.AppSettings["WebAddy"]);
                top = top.Replace("{WebAddress}", System.Configuration.ConfigurationManager.AppSettings["WebAddy"]);

                //Insert Gallery Items
                System.Collections.ArrayList galRecs = xData.GetTypedByCriteriaSpecific("recId", typeof(oGallery), "isActive", "1", "", "pal_", false);
                // Each image path stays empty when no gallery record has its exact title, so its
                // token is replaced with nothing. When several records share a title, the last one
                // returned wins.
                string imgPrePost = "";
                string imgCond = "";
                string imgDr = "";
                string imgTesti = "";

                // Loop inserted
                foreach (oGallery gRec in galRecs)
                {
                    string imgPath = "";
                    // The folder name is the name of the PictureType member whose value equals
                    // pictureTypeId. If no member matches, the path becomes
                    // "upload/gallery/image//file.jpg".
                    foreach (pNums.PictureType pItem in Enum.GetValues(typeof(pNums.PictureType)))
                        if (((int)pItem) == gRec.pictureTypeId)
                            imgPath = pItem.ToString();

                    // Unlike the content titles, these comparisons are exact and case-sensitive.
                    if (gRec.title == "Home Pre Post Operative Care")
                        imgPrePost = imagePath + imgPath + "/" + gRec.fileName;
                    else if (gRec.title == "Home Shoulder Conditions")
                        imgCond = imagePath + imgPath + "/" + gRec.fileName;
                    else if (gRec.title == "Home Ask Dr Alvovan")
                        imgDr = imagePath + imgPath + "/" + gRec.fileName;
                    else if (gRec.title == "Home Publications Testimonials")
                        imgTesti = imagePath + imgPath + "/" + gRec.fileName;
                }

                // Replace image tags
                cont = cont.Replace("{Image Pre Post Operative Care}", imgPrePost);
                cont = cont.Replace("{Image Shoulder Conditions}", imgCond);
                cont = cont.Replace("{Image Ask Dr Alvovan}", imgDr);
                cont = cont.Replace("{Image Publications Testimonials}", imgTesti);
                // The same tokens are replaced in the top block, so either block may use the
                // gallery images.
                top = top.Replace("{Image Pre Post Operative Care}", imgPrePost);
                top = top.Replace("{Image Shoulder Conditions}", imgCond);
                top = top.Replace("{Image Ask Dr Alvovan}", imgDr);
                top = top.Replace("{Image Publications Testimonials}", imgTesti);

                // Add top content
                Label lblTop = (Label)Page.FindControl("lblHomeTop");
                if (lblTop != null)
                    lblTop.Text = top;
                
                // Add content
                lblHomeContent.Text = cont;
                                
                // Add promotions
                SetHomePromotions();
            }

            // Check active session
            if (utils.verifySession("user"))
            {
                oUser user = (oUser)Session["user"];
                // Add Top Link is right permissions
                if (user.userType == (int)pNums.UserType.Admin || user.userType == (int)pNums.UserType.Doctor)
                {
                    // Only the first Tasks module record returned decides whether the add-task
                    // area is shown.
                    System.Collections.ArrayList modRecs = xData.GetTypedByCriteriaBegins("recId", typeof(oModule), "module", "Tasks", "", "pal_", false);
                    if (modRecs != null && modRecs.Count > 0)
                    {
                        oModule mRec = (oModule)modRecs[0];
                        
                        // Add Addpoint if task is activated on home page
                        if (mRec.isActive)
                            divAddTask.Visible = true;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The error is logged with the page tag and method name. Passing false to Redirect
            // keeps the current response from being aborted.
            exception.HandleException("Default:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }

    /// <summary>
    /// This path has no leading slash or "~", so each image src resolves relative to the current
    /// page URL.
    /// </summary>
    private const string imagePath = "upload/gallery/image/";
    private const string taskImagePath = "~/upload/tasks/";

    /// <summary>
    /// Adds one literal per matching promotion to the placeholder, then shows the panel if anything
    /// was added. A promotion with neither layout still adds an empty literal, which is enough to
    /// make the panel visible. Nothing happens if either control is not found.
    /// </summary>
    private void SetHomePromotions()
    {
        PlaceHolder plcPromo = (PlaceHolder)Page.FindControl("plcPromotion");
        Panel pnlPromo = (Panel)Page.FindControl("pnlPromotion");
        if (plcPromo != null && pnlPromo != null)
        {
            // Field names and values are paired by position in their comma-separated lists:
            // isActive = 1, showOnHome = 1, and today's short date string for startDate and
            // endDate. That date string follows the current culture.
            foreach (oPromotion orec in xData.GetTypedByCriteriaSpecific("recId", typeof(oPromotion), "isActive,showOnHome,startDate,endDate", "1,1,~<" + DateTime.Now.ToShortDateString() + ",~>" + DateTime.Now.ToShortDateString(),
                "endDate", "pal_"))
            {
                // A fresh builder for each promotion keeps each promotion in its own literal.
                StringBuilder sbPromo = new StringBuilder();
                // Sequential Items
                if (orec.layoutTypeId == (int)pNums.LayoutType.Sequential)
                {
                    // Get sequential layout
                    foreach (oPromotionFile pFile in xData.GetTypedByCriteriaSpecific("recId", typeof(oPromotionFile), "promotionId,isActive", orec.recId.ToString() + ",1", "fileName", "pal_"))
                    {
                        // The sequential layout puts each file in its own full-width row.
                        sbPromo.AppendLine("<div class=\"row\">");
                        sbPromo.AppendLine("<div class=\"col-md-12\">");
                        sbPromo.AppendLine("<img src=\"/upload/promotion/" + pFile.path + "\" class=\"img-responsive img-center\">");
                        sbPromo.AppendLine("</div>");
                        sbPromo.AppendLine("</div>");
                    }
                }

                // Double
                if (orec.layoutTypeId == (int)pNums.LayoutType.Double)
                {
                    // Get double layout
                    int i = 1;
                    foreach (oPromotionFile pFile in xData.GetTypedByCriteriaSpecific("recId", typeof(oPromotionFile), "promotionId,isActive", orec.recId.ToString() + ",1", "fileName", "pal_"))
                    {
                        // The double layout puts two files per row: an odd count opens a row and
                        // an even count closes it. With three files, i=1 opens, i=2 closes and i=3
                        // opens; the loop ends at i=4, so the check after the loop closes the last
                        // row.
                        if (i % 2 != 0)
                            sbPromo.AppendLine("<div class=\"row\">");
                        sbPromo.AppendLine("<div class=\"col-md-6\">");
                        sbPromo.AppendLine("<img src=\"/upload/promotion/" + pFile.path + "\" class=\"img-responsive img-center\">");
                        sbPromo.AppendLine("</div>");
                        if (i % 2 == 0)
                            sbPromo.AppendLine("</div>");
                        i++;
                    }
                    // Close a row left open by an odd number of files
                    if (i % 2 == 0)
                        sbPromo.AppendLine("</div>");
                }

                // Add to control
                plcPromo.Controls.Add(new LiteralControl(sbPromo.ToString()));
            }
            // Check for control items to make panel visible
            if (plcPromo.Controls.Count > 0)
                pnlPromo.Visible = true;
        }
    }

    /// <summary>
    /// The canvas id is fixed at -1, so names look like "canvas-1_tmp" followed by a 16-digit
    /// yyyyMMddHHmmssff timestamp.
    /// </summary>
    protected void btnAddTask_Click(object sender, EventArgs e)
    {
        try
        {
            // Get Canvas ID
            int canvasId = -1;

            // Initiate task
            string snapName = "canvas" + canvasId + "_tmp" + DateTime.Now.ToString("yyyyMMddHHmmssff");
            // Both session values are stored before the script is registered, so a later request
            // made by the browser can read them.
            Session["overlaySnapshotName"] = snapName;
            Session["overlayCanvasId"] = canvasId;
            // ScriptManager registration lets the call to CaptureSnapshot run after an UpdatePanel
            // partial postback as well as after a full one.
            ScriptManager.RegisterStartupScript(Page, Page.GetType(), "myHomeSnap", "CaptureSnapshot('" + snapName + "');", true);
        }
        catch (Exception ex)
        {
            exception.HandleException("Home:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }
}
