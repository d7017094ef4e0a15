/*
 * Checks that MEF composition of the test assembly finds SampleAddin, whose only attribute is
 * AddinMetadata, and that the metadata view returns the name, channel name and options given to
 * that attribute.
 */
namespace RDPAddins.Common.Tests
{
    using System;
    using System.ComponentModel.Composition.Hosting;
    using System.Linq;
    using Xunit;

    /// <summary>
    /// An addin as an addin author writes it.
    /// </summary>
    [AddinMetadata("Sample", "SAMPLE", ChannelOptions.Initialized | ChannelOptions.PriorityLow)]
    public class SampleAddin : IAddin
    {
        public void Initialize(IChannel Channel)
        {
        }
    }

    public class AddinMetadataAttributeTests
    {
        [Fact]
        public void ComposedAddinCarriesItsMetadata()
        {
            using (var container = new CompositionContainer(new AssemblyCatalog(typeof(SampleAddin).Assembly)))
            {
                // Single throws unless exactly one IAddin export is found in this assembly, so
                // another exported addin here would fail the test.
                Lazy<IAddin, IAddinMetadata> addin = container.GetExports<IAddin, IAddinMetadata>().Single();

                Assert.Equal("Sample", addin.Metadata.AddinName);
                Assert.Equal("SAMPLE", addin.Metadata.ChannelName);
                Assert.Equal(ChannelOptions.Initialized | ChannelOptions.PriorityLow, addin.Metadata.ChannelOptions);
                Assert.IsType<SampleAddin>(addin.Value);
            }
        }
    }
}
