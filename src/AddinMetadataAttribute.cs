namespace RDPAddins.Common
{
    using System;
    using System.ComponentModel.Composition;
    using System.Linq;

    /// <summary>
    /// Metadata that is created for each IAddin discovered during static composition
    /// This must be from System.ComponentModel.Composition as it is included in this assembly.
    /// Otherwise you get “Type 'RDPAddins.Common.AddinMetadataAttribute' does not inherit from 'System.Attribute'”
    /// errors.
    /// </summary>
    [MetadataAttribute]
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class AddinMetadataAttribute : ExportAttribute
    {
        /// <summary>
        /// Exporting as IAddin lets composition find this class, while the MetadataAttribute marker
        /// turns the three public properties into metadata read through IAddinMetadata.
        /// </summary>
        public AddinMetadataAttribute(string AddinName, string ChannelName, ChannelOptions ChannelOptions) 
            : base(typeof(IAddin))
        {
            // The property names must match IAddinMetadata member names exactly, or the metadata
            // view cannot be built.
            this.AddinName = AddinName;
            this.ChannelName = ChannelName;
            this.ChannelOptions = ChannelOptions;
        }

        /// <summary>
        /// Gets the specified Addin name. <remarks>Multiple addins can use the same name. In this case the most recent one is used.</remarks>
        /// </summary>
        public string AddinName { get; private set; }

        /// <summary>
        /// Gets the display name of the virtual channel name to use for the addin. <remarks>Max of 8 characters</remarks>
        /// </summary>
        public string ChannelName { get; private set; }

        /// <summary>
        /// Gets the virtual channel options to use for the addin.
        /// </summary>
        public ChannelOptions ChannelOptions { get; private set; }
    }
}
