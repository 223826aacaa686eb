/*
 * Row of pal_promotion, filled by xData one column at a time by property name; layoutTypeId holds
 * a pNums.LayoutType value.
 */
using System;

namespace framework_business
{
    /// <summary>
    /// A promotion and its layout
    /// </summary>
    public class oPromotion
    {
        public int recId { get; set; }
        public bool isActive { get; set; }
        public bool showOnHome { get; set; }
        public DateTime startDate { get; set; }
        public DateTime endDate { get; set; }
        public int layoutTypeId { get; set; }
    }
}
