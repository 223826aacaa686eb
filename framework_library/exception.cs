/*
 * Appends one tab-separated line per error to App_Data/error.log: local time, source, method,
 * message, and the login name, or an empty field when the user passed isn't an oUser.
 */
using System;
using System.IO;
using System.Web.Hosting;

using framework_business;

namespace framework_library
{
    /// <summary>
    /// Records errors in App_Data/error.log
    /// </summary>
    public static class exception
    {
        public static void HandleException(string source, string method, string message, object user)
        {
            oUser signedIn = user as oUser;
            File.AppendAllText(HostingEnvironment.MapPath("~/App_Data/error.log"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + source + "\t" + method + "\t" + message + "\t" + (signedIn == null ? "" : signedIn.loginName) + Environment.NewLine);
        }
    }
}
