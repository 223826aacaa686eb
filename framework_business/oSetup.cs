namespace framework_business
{
    /// <summary>
    /// The site's setup
    /// </summary>
    public class oSetup
    {
        public int recId { get; set; }
        public string code { get; set; }
        public string licenceKey { get; set; }
    }
}
