namespace RDPAddins.Common
{
    /// <summary>
    /// Indicates what chunks of a message have arrived among the potentially several chunks sent by the server.
    /// </summary>
    public enum DataParts
    {
        First = 0x00000001,

        Last = 0x00000002,

        /// <summary>
        /// Middle is zero, so it cannot be tested with a bitwise AND; compare for equality.
        /// </summary>
        Middle = 0,

        /// <summary>
        /// Only is 3, both First and Last bits set: one chunk carried the whole message.
        /// </summary>
        Only = First + Last
    }

    /// <summary>
    /// Event handler that is called when data arrives for the addin.
    /// </summary>
    /// <param name="dataLength">Number of bytes sent.</param>
    /// <param name="totalLength">Total length of the full data stream if <see cref="DataParts.First"/> is set.</param>
    /// <param name="dataFlags">Flags indicating parts of the data stream that were sent.</param>
    public delegate void DataArrivedHandler(uint dataLength, uint totalLength, DataParts dataFlags);
}
