using System.Web;

namespace framework_library
{
    /// <summary>
    /// Session helpers
    /// </summary>
    public static class utils
    {
        /// <summary>
        /// Whether the session holds a value under that name.
        /// </summary>
        public static bool verifySession(string name)
        {
            return HttpContext.Current.Session != null && HttpContext.Current.Session[name] != null;
        }
    }
}
