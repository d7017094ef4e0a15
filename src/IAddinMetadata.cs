namespace RDPAddins.Common
{
    /// <summary>
    /// Metadata that is created for each IAddin discovered during static composition
    /// </summary>
    public interface IAddinMetadata
    {
        /// <summary>
        /// Gets the specified Addin name. <remarks>Multiple addins can use the same name. In this case the most recent one is used.</remarks>
        /// </summary>
        string AddinName { get; }

        /// <summary>
        /// Gets the display name of the virtual channel name to use for the addin. <remarks>Max of 8 characters</remarks>
        /// </summary>
        string ChannelName { get; }

        /// <summary>
        /// Gets the virtual channel options to use for the addin.
        /// </summary>
        ChannelOptions ChannelOptions { get; }
    }
}
