using System;

namespace framework_business
{
    /// <summary>
    /// A user of a site; users of every customer are kept together, told apart by customerCode
    /// </summary>
    public class oUser
    {
        public int recId { get; set; }
        public string loginName { get; set; }
        public string password { get; set; }
        public int userType { get; set; }
        public bool isSetup { get; set; }
        public bool isActive { get; set; }
        public string customerCode { get; set; }
        public bool isReset { get; set; }
        public string resetCode { get; set; }
        public DateTime dateUpdated { get; set; }
    }
}
