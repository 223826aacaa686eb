namespace framework_business
{
    /// <summary>
    /// An image of a promotion
    /// </summary>
    public class oPromotionFile
    {
        public int recId { get; set; }
        public int promotionId { get; set; }
        public bool isActive { get; set; }
        public string fileName { get; set; }
        public string path { get; set; }
    }
}
