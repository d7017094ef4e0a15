// Stand-in for the Remote Desktop client that loads addins: composes them, opens a channel for each,
// hosts their UI in one window and plays the server's side on standard input and output.
namespace ClientHost
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition.Hosting;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using RDPAddins.Common;

    /// <summary>
    /// Starts the client: <c>ClientHost.exe ADDIN.dll...</c>
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: ClientHost.exe ADDIN.dll...");
                return 1;
            }

            Console.InputEncoding = Console.OutputEncoding = new UTF8Encoding(false);
            var catalog = new AggregateCatalog(args.Select(path => new AssemblyCatalog(Path.GetFullPath(path))));
            var container = new CompositionContainer(catalog);
            var window = new Form { Text = "ClientHost", Menu = new MainMenu(), Width = 640, Height = 480 };
            var tabs = new TabControl { Dock = DockStyle.Fill };
            window.Controls.Add(tabs);
            var channels = new List<Channel>();
            foreach (Lazy<IAddin, IAddinMetadata> addin in container.GetExports<IAddin, IAddinMetadata>())
            {
                IAddinMetadata metadata = addin.Metadata;
                Console.WriteLine("{0}: channel {1}, {2}", metadata.AddinName, metadata.ChannelName, metadata.ChannelOptions);
                var page = new TabPage(metadata.AddinName);
                tabs.TabPages.Add(page);
                var channel = new Channel(metadata.ChannelName, window, page);
                addin.Value.Initialize(channel);
                ((AddinUI)channel.UI).Load(metadata.AddinName);
                channels.Add(channel);
            }

            window.Shown += (sender, e) => new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    channels.ForEach(channel => channel.Send(Encoding.UTF8.GetBytes(line)));
                }

                window.Invoke((Action)window.Close);
            }) { IsBackground = true }.Start();
            Application.Run(window);
            return 0;
        }
    }
}
