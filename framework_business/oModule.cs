namespace framework_business
{
    /// <summary>
    /// A module of the site and whether it is active
    /// </summary>
    public class oModule
    {
        public int recId { get; set; }
        public string module { get; set; }
        public bool isActive { get; set; }
    }
}
