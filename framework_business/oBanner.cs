/*
 * Row of pal_banner; handler.ReturnBannerCarousel reads the active rows of one type, ordered by
 * sequence, into a carousel.
 */
namespace framework_business
{
    /// <summary>
    /// A banner image
    /// </summary>
    public class oBanner
    {
        public int recId { get; set; }
        public int bannerTypeId { get; set; }
        public string fileName { get; set; }
        public string caption { get; set; }
        public int sequence { get; set; }
        public bool isActive { get; set; }
    }
}
