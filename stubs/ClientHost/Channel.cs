// Stand-in for the Remote Desktop client that loads addins: the virtual channel of one addin.
namespace ClientHost
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using RDPAddins.Common;

    /// <summary>
    /// Hands the server's messages to the addin in chunks and prints what the addin writes.
    /// </summary>
    public class Channel : IChannel
    {
        /// <summary>
        /// CHANNEL_CHUNK_LENGTH: the most bytes one chunk carries.
        /// </summary>
        private const int ChunkLength = 1600;

        private readonly string name;

        private byte[] chunk = new byte[0];

        private int position;

        public Channel(string name, Form window, TabPage page)
        {
            this.name = name;
            UI = new AddinUI(this, window, page);
        }

        public IUI UI { get; private set; }

        public event DataArrivedHandler DataArrived;

        /// <summary>
        /// Sends one message from the server, raising DataArrived for each chunk.
        /// </summary>
        public void Send(byte[] message)
        {
            for (int offset = 0; offset == 0 || offset < message.Length; offset += ChunkLength)
            {
                chunk = new byte[Math.Min(ChunkLength, message.Length - offset)];
                Array.Copy(message, offset, chunk, 0, chunk.Length);
                position = 0;
                DataParts parts = (offset == 0 ? DataParts.First : DataParts.Middle)
                    | (offset + chunk.Length == message.Length ? DataParts.Last : DataParts.Middle);
                DataArrived?.Invoke((uint)chunk.Length, (uint)message.Length, parts);
            }
        }

        public int Read(byte[] buffer, int offset, int count)
        {
            count = Math.Min(count, chunk.Length - position);
            Array.Copy(chunk, position, buffer, offset, count);
            position += count;
            return count;
        }

        public void Write(byte[] buffer, int offset, int count)
        {
            Console.WriteLine("{0}: {1}", name, Encoding.UTF8.GetString(buffer, offset, count));
        }
    }
}
