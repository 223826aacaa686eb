namespace framework_business
{
    /// <summary>
    /// A block of page content
    /// </summary>
    public class oContent
    {
        public int recId { get; set; }
        public string title { get; set; }
        public string contentHTML { get; set; }
        public bool isActive { get; set; }
        public int sequence { get; set; }
    }
}
