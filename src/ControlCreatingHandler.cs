namespace RDPAddins.Common
{
    using System.Windows.Forms;

    /// <summary>
    /// Called when a Control is needed for the addin to be used. <seealso cref="IUI.ControlCreating"/>
    /// </summary>
    /// <param name="sender">The UI object that raised the event</param>
    /// <returns>The Control that is to be displayed.</returns>
    public delegate Control ControlCreatingHandler(IUI sender);
}
