namespace RDPAddins.Common
{
    using System.Windows.Forms;

    /// <summary>
    /// Called when a menu is needed for the addin to be used. This can be the main-menu or a context/tray menu.
    /// This call provides the opportunity for an <see cref="IUI"/> to supply a menu to the client application.
    /// </summary>
    /// <param name="sender">The UI object that raised the event</param>
    /// <returns>The <see cref="Menu"/> that is to be displayed by the MSTSC application</returns>
    /// <seealso cref="IUI.MenuCreating"/>
    public delegate Menu MenuCreatingHandler(IUI sender);
}
