/*
 * Echoes messages from the server. Initialize keeps the channel and wires the data handler and the
 * UI callbacks. OnDataArrived gathers one message's chunks in a MemoryStream, which is emptied on
 * each First chunk. On the Last chunk it writes the whole message back, appends its UTF-8 text to
 * a read-only TextBox and shows it in a balloon whose click opens that TextBox.
 */
namespace EchoAddin
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using RDPAddins.Common;

    /// <summary>
    /// Sends each message from the server back on its channel, lists it in a TextBox and shows it in a balloon.
    /// </summary>
    [AddinMetadata("Echo", "ECHO", ChannelOptions.Initialized | ChannelOptions.PriorityLow)]
    public class EchoAddin : IAddin
    {
        private readonly TextBox textBox = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        private readonly MemoryStream message = new MemoryStream();

        private IChannel channel;

        public void Initialize(IChannel Channel)
        {
            channel = Channel;
            IUI ui = Channel.UI;
            Channel.DataArrived += OnDataArrived;
            ui.ControlCreating += sender => textBox;
            ui.MenuCreating += sender => new MainMenu(new[] { new MenuItem("Clear", (s, e) => textBox.Clear()) });
            ui.TrayMenuCreating += sender => new ContextMenu(new[] { new MenuItem("Show or hide", (s, e) => sender.Visible = !sender.Visible) });
            ui.IconCreating += sender => SystemIcons.Information.ToBitmap();
            ui.TrayIconCreating += sender => new TrayIconDefinition { Icon = SystemIcons.Information, ToolTipText = "Echo" };
            ui.BalloonTipClicked += (sender, context) => sender.ShowControl();
        }

        private void OnDataArrived(uint dataLength, uint totalLength, DataParts dataFlags)
        {
            if ((dataFlags & DataParts.First) != 0)
            {
                message.SetLength(0);
            }

            var buffer = new byte[dataLength];
            // Read may return fewer bytes than requested, so only the count it returns is appended
            // to the message.
            message.Write(buffer, 0, channel.Read(buffer, 0, buffer.Length));
            if ((dataFlags & DataParts.Last) != 0)
            {
                byte[] data = message.ToArray();
                channel.Write(data, 0, data.Length);
                string text = Encoding.UTF8.GetString(data);
                // The TextBox is changed through DoOnUIThread, as a WinForms control may only be
                // changed on the thread that created it.
                channel.UI.DoOnUIThread(() => textBox.AppendText(text + Environment.NewLine));
                // The text also goes as the balloon's context, which the BalloonTipClicked handler
                // receives but does not use.
                channel.UI.ShowBalloonTip(5000, "Echo", text, ToolTipIcon.Info, text);
            }
        }
    }
}
