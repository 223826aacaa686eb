using System;
using System.Net;
using System.Configuration;

using System.Security.Principal;

using System.Web;
using System.Web.Routing;
using System.Web.UI;
using System.Web.Caching;

namespace ASP
{
    public class global_asax : System.Web.HttpApplication
    {

        private const string DummyCacheItemKey = "Key";

        private void Application_Start(object sender, EventArgs e)
        {

            processResponseActive = false;

            RegisterRoutes(RouteTable.Routes);
            AddItemToCache(sender, e);

        }

        private void RegisterRoutes(RouteCollection routes)
        {

            routes.Ignore("{resource}.axd/{*pathInfo}");
            // Ignores ChartImg.axd at any path depth, which the root-level .axd rule above does
            // not cover.
            routes.Ignore("{*pathInfo}", new { pathInfo = @"^.*(ChartImg.axd)$" });

            routes.MapPageRoute("home", "home", "~/Default.aspx");

            routes.MapPageRoute("search", "search", "~/Search.aspx");
            routes.MapPageRoute("error", "error", "~/Error.aspx");

            routes.MapPageRoute("my cart", "my-cart", "~/Cart.aspx");
            routes.MapPageRoute("password reset", "reset-me", "~/Reset.aspx");

            routes.MapPageRoute("Canvas Page", "pages/{canvas-title}", "~/Canvas.aspx");

            routes.MapPageRoute("Product Category Page", "products/{product-category}", "~/Products.aspx");

            // Shares Products.aspx with the category route; the page tells them apart by the route
            // value name.
            routes.MapPageRoute("Product Specific Page", "product/{product-name}", "~/Products.aspx");

            routes.MapPageRoute("Administration", "admin", "~/Admin_SignIn.aspx");
        }

        private void Application_End(object sender, EventArgs e)
        {
            //  Code that runs on application shutdown

        }

        private void Application_Error(object sender, EventArgs e)
        {
            // Code that runs when an unhandled error occurs
        }

        private void Session_Start(object sender, EventArgs e)
        {
            // Code that runs when a new session is started

        }

        private void Session_End(object sender, EventArgs e)
        {
            // Code that runs when a session ends.
            // Note: The Session_End event is raised only when the sessionstate mode
            // is set to InProc in the Web.config file. If session mode is set to StateServer 
            // or SQLServer, the event is not raised.

        }

        private static bool processResponseActive = false;

        public void RemovedCallback(string k, object v, CacheItemRemovedReason r)
        {

            reason = r;

            // Skips all work, including the ping, while a debugger is attached or while a previous
            // run is still processing; the flag is static, so it is shared by every application
            // instance.
            if (System.Diagnostics.Debugger.IsAttached || processResponseActive)
                return;

            try
            {

                // Processing is off when the setting is missing or equals "0"; any other value
                // enables it.
                if ((System.Configuration.ConfigurationManager.AppSettings["MediSwitchResponses"] != null) && (System.Configuration.ConfigurationManager.AppSettings["MediSwitchResponses"] != "0"))
                {
                    // Set before the switch object is created so a callback arriving mid-run
                    // returns early.
                    processResponseActive = true;

                    MediSwitch MediSwitchObj = new MediSwitch();

                    if (MediSwitchObj.isOnline())
                    {
                        MediSwitchObj.ProcessDelayed();
                    }
                }

            }
            catch
            {

            }
            finally
            {
                // Cleared in finally so a throw from the switch cannot leave processing blocked
                // for later callbacks.
                processResponseActive = false;
            }



            WebClient client = new WebClient();
            try
            {
                // Posts an empty body to the configured address; the reply is discarded and
                // failures are ignored.
                client.UploadString(System.Configuration.ConfigurationManager.AppSettings["WebAddy"], string.Empty);
            }
            catch (Exception ex) { /* ignore */ }
            finally
            {
                client.Dispose();
            }

            // Puts the item back once the cache lets go of it (this callback runs inside the cache's
            // lock), so the job runs again after another 60 minutes
            System.Threading.ThreadPool.QueueUserWorkItem(delegate { AddItemToCache(this, EventArgs.Empty); });
        }

        /***********************************************************/

        static CacheItemRemovedReason reason;
        private CacheItemRemovedCallback onRemove = null;

        public void AddItemToCache(object sender, EventArgs e)
        {
            onRemove = new CacheItemRemovedCallback(this.RemovedCallback);
            // Add only when the key is absent, so a second call while the item is still cached
            // keeps the original expiry and callback.
            if (HttpRuntime.Cache[DummyCacheItemKey] == null)
            {
                // Fires RemovedCallback after a fixed 60 minutes, or earlier if the cache evicts
                // the item for any other reason.
                HttpRuntime.Cache.Add(
                    DummyCacheItemKey, "Value", null,
                        DateTime.Now.AddMinutes(60),
                        System.Web.Caching.Cache.NoSlidingExpiration,
                        CacheItemPriority.AboveNormal, onRemove);
            }
        }

    }
}
