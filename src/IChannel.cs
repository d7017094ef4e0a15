namespace RDPAddins.Common
{
    /// <summary>
    /// The virtual channel that MSTSC opened for one addin and hands it in <see cref="IAddin.Initialize"/>.
    /// </summary>
    public interface IChannel
    {
        /// <summary>
        /// Gets the <see cref="IUI"/> that the client created for this channel.
        /// </summary>
        IUI UI { get; }

        /// <summary>
        /// Raised for each chunk of a message that the server sends on the channel.
        /// </summary>
        event DataArrivedHandler DataArrived;

        /// <summary>
        /// Copies out the data of the chunk that <see cref="DataArrived"/> has just announced.
        /// </summary>
        /// <param name="buffer">Buffer that receives the data.</param>
        /// <param name="offset">Position in the buffer to start writing at.</param>
        /// <param name="count">Maximum number of bytes to read.</param>
        /// <returns>The number of bytes read.</returns>
        int Read(byte[] buffer, int offset, int count);

        /// <summary>
        /// Sends data to the server on this channel.
        /// </summary>
        /// <param name="buffer">Buffer that holds the data.</param>
        /// <param name="offset">Position in the buffer of the first byte to send.</param>
        /// <param name="count">Number of bytes to send.</param>
        void Write(byte[] buffer, int offset, int count);
    }
}
