namespace RDPAddins.Common
{
    using System.Drawing;

    /// <summary>
    /// Called when an image is needed for the addin.
    /// The <see cref="IUI.TrayIconCreating"/> event can be used to cause a Tray-Icon to be created.
    /// </summary>
    /// <param name="sender">The UI object that raised the event</param>
    /// <returns>The Image that is to be displayed.</returns>
    /// <seealso cref="IUI.IconCreating"/>
    public delegate Image IconCreatingHandler(IUI sender);
}
