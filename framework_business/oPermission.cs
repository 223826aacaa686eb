namespace framework_business
{
    /// <summary>
    /// A page that a user may open
    /// </summary>
    public class oPermission
    {
        public int recId { get; set; }
        public int userId { get; set; }
        public string page { get; set; }
    }
}
