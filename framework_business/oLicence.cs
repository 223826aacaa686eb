namespace framework_business
{
    /// <summary>
    /// A licence as the licence server returns it
    /// </summary>
    public class oLicence
    {
        public string customerCode { get; set; }
    }
}
