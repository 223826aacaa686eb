namespace framework_business
{
    /// <summary>
    /// The site's enumerations
    /// </summary>
    public static class pNums
    {
        public enum BannerType { Slider = 1 }

        // The names are the gallery's image folders
        public enum PictureType { Home = 1, Gallery = 2 }

        public enum UserType { Admin = 1, Doctor = 2 }

        public enum LayoutType { Sequential = 1, Double = 2 }
    }
}
