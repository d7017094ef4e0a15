namespace RDPAddins.Common
{
    /// <summary>
    /// Called when a tray icon is needed for the addin.
    /// </summary>
    /// <param name="sender">The UI object that raised the event</param>
    /// <returns>The <see cref="TrayIconDefinition"/> describing the tray icon.</returns>
    /// <seealso cref="IUI.TrayIconCreating"/>
    public delegate TrayIconDefinition TrayIconCreatingHandler(IUI sender);
}
