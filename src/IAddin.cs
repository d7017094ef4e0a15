/*
 * Contract under which AddinMetadataAttribute exports addins; Initialize hands each addin its
 * IChannel.
 */
namespace RDPAddins.Common
{
    public interface IAddin
    {
        void Initialize(IChannel Channel);
    }
}
