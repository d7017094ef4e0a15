/*
 * Data a TrayIconCreatingHandler returns: the tray icon and its tooltip text.
 */
namespace RDPAddins.Common
{
    using System.Drawing;

    public class TrayIconDefinition
    {
        public Icon Icon;

        public string ToolTipText;
    }
}
