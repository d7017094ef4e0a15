// Stand-in for the Remote Desktop client that loads addins: the UI of one addin, a tab of the client's window.
namespace ClientHost
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using RDPAddins.Common;

    /// <summary>
    /// Hosts the addin's control, menus, icon, tray icon and balloon tips.
    /// </summary>
    public class AddinUI : IUI
    {
        private readonly Form window;

        private readonly TabPage page;

        private Control control;

        private NotifyIcon trayIcon;

        private object balloonContext;

        public AddinUI(IChannel parent, Form window, TabPage page)
        {
            Parent = parent;
            this.window = window;
            this.page = page;
        }

        public event BalloonTipClickedHandler BalloonTipClicked;

        public event ControlCreatingHandler ControlCreating;

        public event MenuCreatingHandler MenuCreating;

        public event MenuCreatingHandler TrayMenuCreating;

        public event IconCreatingHandler IconCreating;

        public event TrayIconCreatingHandler TrayIconCreating;

        public IChannel Parent { get; private set; }

        public bool Visible
        {
            get { return control != null && control.Visible; }
            set { if (value) ShowControl(); else if (control != null) DoOnUIThread(() => control.Visible = false); }
        }

        /// <summary>
        /// Asks the addin, once it is initialized, for its menu, icon, tray icon and tray menu.
        /// </summary>
        public void Load(string addinName)
        {
            var item = new MenuItem(addinName);
            item.MenuItems.AddRange(Items(MenuCreating?.Invoke(this)));
            window.Menu.MenuItems.Add(item);
            page.Controls.Add(new Label
            {
                Text = addinName,
                Image = IconCreating?.Invoke(this),
                ImageAlign = ContentAlignment.MiddleLeft,
                TextAlign = ContentAlignment.MiddleCenter,
                Dock = DockStyle.Top,
                Height = 40,
            });
            TrayIconDefinition definition = TrayIconCreating?.Invoke(this);
            if (definition != null)
            {
                CreateTrayIcon(definition.Icon, definition.ToolTipText);
                trayIcon.ContextMenu = new ContextMenu(Items(TrayMenuCreating?.Invoke(this)));
            }
        }

        public void ShowBalloonTip(int timeout, string tipTitle, string tipText, ToolTipIcon tipIcon, object context)
        {
            DoOnUIThread(() =>
            {
                if (trayIcon == null)
                {
                    CreateTrayIcon(SystemIcons.Application, page.Text);
                }

                balloonContext = context;
                trayIcon.ShowBalloonTip(timeout, tipTitle, tipText, tipIcon);
            });
        }

        public void ShowControl()
        {
            DoOnUIThread(() =>
            {
                if (control == null && ControlCreating != null)
                {
                    control = ControlCreating(this);
                    control.Dock = DockStyle.Fill;
                    page.Controls.Add(control);
                    control.BringToFront();
                }

                if (control != null)
                {
                    control.Visible = true;
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            });
        }

        public void DoOnUIThread(Action action)
        {
            if (window.InvokeRequired)
            {
                window.Invoke(action);
            }
            else
            {
                action();
            }
        }

        private static MenuItem[] Items(Menu menu)
        {
            return menu == null ? new MenuItem[0] : menu.MenuItems.Cast<MenuItem>().ToArray();
        }

        private void CreateTrayIcon(Icon icon, string text)
        {
            trayIcon = new NotifyIcon { Icon = icon, Text = text, Visible = true };
            trayIcon.BalloonTipClicked += (sender, e) => BalloonTipClicked?.Invoke(this, balloonContext);
            window.FormClosed += (sender, e) => trayIcon.Dispose();
        }
    }
}
