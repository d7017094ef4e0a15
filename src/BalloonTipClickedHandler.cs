namespace RDPAddins.Common
{
    /// <summary>
    /// Handler for Balloon Tip Clicked events.
    /// This can either be a plain Balloon or one created using an icon from <see cref="IUI.TrayIconCreating"/>
    /// </summary>
    /// <param name="sender">The UI object (IUI) that raised the event</param>
    /// <param name="context">The context object passed to the <see cref="IUI.ShowBalloonTip"/> method.</param>
    public delegate void BalloonTipClickedHandler(IUI sender, object context);
}
