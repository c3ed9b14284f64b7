namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Selects cached or network data for fetches. ReadCacheOrNetwork is value 0, so it is the
    /// default.
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Read data from cached source if it's available, otherwise fall back to fetching
        /// the data from the network.
        /// </summary>
        ReadCacheOrNetwork,

        /// <summary>
        /// Ignore any cached data, and fetch the data from the network.
        /// </summary>
        ReadNetworkOnly
    }
}
