// Stand-in for the licence server, which can't be had here: it refuses every licence.
using framework_business;

namespace framework_library
{
    public static class licenceHandler
    {
        /// <summary>
        /// Always refuses: the licence carries no customer code, so it matches no setup.
        /// </summary>
        public static oLicence GetLicence(string licenceKey)
        {
            return new oLicence { customerCode = string.Empty };
        }
    }
}
