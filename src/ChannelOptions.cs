namespace RDPAddins.Common
{
    using System;

    /// <summary>
    /// Options passed to MSTSC when opening the addin.
    /// These options are a replica of the CHANNEL_DEF.options flags
    /// </summary>
    [Flags]
    public enum ChannelOptions : uint
    {
        /// <summary>
        /// The channel has been successfully initialized.
        /// </summary>
        Initialized = 0x80000000,

        /// <summary>
        /// Ensures that any connection from the client to the server is encrypted when it passes through channels that encrypt RDP connections.
        /// </summary>
        EncryptRDP = 0x40000000,

        /// <summary>
        /// Ensures that all connection data from the server to the client is encrypted, which is accomplished by making RDP connections.
        /// </summary>
        EncryptSC = 0x20000000,

        /// <summary>
        /// Ensures that all connection data from the client to the server is encrypted, which is accomplished by making RDP connections.
        /// </summary>
        EncryptCS = 0x10000000,

        /// <summary>
        /// Specifies high-priority virtual channel processing. All incoming virtual channel data is initially handled by a MSTSC thread, after which control is given to the application thread. If a virtual channel read occurs after high-priority data is available on the channel, the worker thread will also callback to the application. In this case, the MSTSC worker thread is not allowed to wait but must return to continue processing RDP data. This prevents the worker thread from blocking for extended periods.
        /// </summary>
        PriorityHigh = 0x08000000,

        /// <summary>
        /// Specifies medium-priority virtual channel processing. All incoming virtual channel data is initially handled by the MSTSC worker thread. When there is currently no more data to be read, MSTSC switches to the client application thread, and provides a notify callback to the application thread for additional packets. If data comes in on the channel while in the notification callback, then the worker thread will also call back with one or more <see cref="DataArrivedHandler"/> calls. However, the data order will be maintained since the client knows to read from the beginning of the incoming data. Because the virtual channel may not be read from the worker thread, reading is never blocked.
        /// </summary>
        PriorityMedium = 0x04000000,

        /// <summary>
        /// Specifies low-priority virtual channel processing. All incoming virtual channel data is handled in the regular client application thread. As a server sends virtual channel data, the <see cref="DataArrivedHandler"/> is called to process the data from MSTSC. This is the recommended virtual channel as it is easy to process all data from an application thread.
        /// </summary>
        PriorityLow = 0x02000000,

        /// <summary>
        /// Ensures that lossless compression is applied to any connection from the client to the server when passing through channels that use the RDP specification.
        /// </summary>
        CompressRDP = 0x00800000,

        /// <summary>
        /// Ensures that lossless compression is applied to any connection passing through channels, whether or not they are using RDP specification. MPPC compression is used for RDP connections. ZGIP compression is used for non-RDP connections.
        /// </summary>
        Compress = 0x00400000,

        /// <summary>
        /// Alters the display of the protocol event in the RDC UI. This option can be used to prevent the channel from being visible in bitmap stream events to the user. The channel message data is set to protect the data, but this option is a stronger security measure. The use of this flag causes the protocol event to be displayed as “Encrypted” in the UI. This flag is only valid if the EncryptRDP option is specified.
        /// </summary>
        ShowProtocol = 0x00200000,
    }
}
