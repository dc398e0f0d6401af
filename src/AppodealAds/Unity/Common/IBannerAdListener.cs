namespace AppodealAds.Unity.Common
{
    /// <summary>
    /// This interface is used to consume banner events.
    /// </summary>
    public interface IBannerAdListener
    {
        /// <summary>
        /// This method is called when a banner was successfully loaded.
        /// </summary>
        void onBannerLoaded();

        /// <summary>
        /// This method is called when a banner is failed to load.
        /// </summary>
        void onBannerFailedToLoad();

        /// <summary>
        /// This method is called when banner was displayed.
        /// </summary>
        void onBannerShown();

        /// <summary>
        /// This method is called when banner was clicked.
        /// </summary>
        void onBannerClicked();
    }
}
