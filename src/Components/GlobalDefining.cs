namespace MellazaImage.Components
{
    /// <summary>
    /// Values the whole program shares: the caption of every message box, the commune code in use
    /// (set from the commune choice, read by every ThuaDat query and file name) and the build shown
    /// in the window title.
    /// </summary>
    public static class GlobalDefining
    {
        public static string messCaption = "LandImage";
        public static string strMaXa = "";
        public static string Build = "Build 1.0";
    }
}
