namespace RDPAddins.Common
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// User Interface that can be displayed for the addin.
    /// An IUI is mainly used to show a <see cref="Control"/> that the user of the client app can interact with 
    /// but it can also be used to control various aspects of how the client app sees the addin.
    /// 
    /// This UI is not implemented as a 'form', i.e. it cannot be shown or hidden like a form as it is hosted in another control (typically an MSTSCAX control so).
    /// but it can interact with the graphical UI nonetheless.
    /// </summary>
    public interface IUI
    {
        /// <summary>
        /// Handler that is fired when a Balloon is clicked by the user.
        /// </summary>
        event BalloonTipClickedHandler BalloonTipClicked;

        /// <summary>
        /// Handler that is fired when the addin needs a <see cref="Control"/> to show to the user.
        /// </summary>
        event ControlCreatingHandler ControlCreating;

        /// <summary>
        /// Handler that is fired when the addin needs a <see cref="Menu"/> to show to the user in the main application.
        /// </summary>
        event MenuCreatingHandler MenuCreating;

        /// <summary>
        /// Raised when the addin may supply a context menu for the tray icon, as opposed to the
        /// main application menu from MenuCreating.
        /// </summary>
        event MenuCreatingHandler TrayMenuCreating;

        /// <summary>
        /// Returns an Image for the addin; the handler receives the IUI raising the event, so one
        /// handler can serve several UIs.
        /// </summary>
        event IconCreatingHandler IconCreating;

        /// <summary>
        /// Returns a TrayIconDefinition with the icon and tooltip. A balloon shown against this
        /// icon reports clicks through BalloonTipClicked with the context given to ShowBalloonTip.
        /// </summary>
        event TrayIconCreatingHandler TrayIconCreating;

        /// <summary>
        /// Gets the <see cref="IChannel"/> that this UI was created for.
        /// </summary>
        IChannel Parent { get; }

        /// <summary>
        /// Shows a Balloon Tip in the OS's Balloon tip area.
        /// </summary>
        /// <param name="timeout">Time to show the balloon for, in milliseconds.</param>
        /// <param name="tipTitle">Title of the Balloon.</param>
        /// <param name="tipText">Message for the Balloon.</param>
        /// <param name="tipIcon">Stock OS icon that appears in the Balloon.</param>
        /// <param name="context">Context objec that get's passed back with the result of the balloon.</param>
        void ShowBalloonTip(int timeout, string tipTitle, string tipText, ToolTipIcon tipIcon, object context);

        /// <summary>
        /// Ensures that the control is visible. This does not create a <see cref="Form"/>. <see cref="Visible"/>
        /// See also <see cref="ControlCreatingHandler"/> for more information on creating the control.
        /// </summary>
        void ShowControl();

        /// <summary>
        /// Ensures that the given action is performed on the UI thread. Use this method if accessing UI controls 
        /// outside of the normal event handlers.
        /// </summary>
        /// <param name="action">The action to perform on the UI thread</param>
        void DoOnUIThread(Action action);
        
        /// <summary>
        /// Indicates if the control is visible.
        /// <see cref="ControlCreatingHandler"/> for more information on creating the control.
        /// </summary>
        bool Visible { get; set; }
    }
}
