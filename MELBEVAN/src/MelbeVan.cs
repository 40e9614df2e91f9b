using System;
using SyraZo;

namespace MELBEVAN
{
    /// <summary>
    /// Provider interface for IWatch.
    /// </summary>
    public interface IWatchProvider
    {
        /// <summary>
        /// Retrieve the IWatch.
        /// </summary>
        /// <returns>IWatch instance.</returns>
        IWatch GetWatch();
    }

    /// <summary>
    /// Native application interface for PCL.
    /// </summary>
    public interface INativeAppInterface
    {
        /// <summary>
        /// Native application event handler
        /// </summary>
        event NativeAppEventHandlerImpl AppEventHandler;

        /// <summary>
        /// Execute a command.
        /// </summary>
        /// <param name="cmd">The command to be executed.</param>
        /// <param name="args">Arguments to the command.</param>
        /// <returns>Command specific data.</returns>
        int HandleCommand(NativeAppCommand cmd, object args = null);
    }

    /// <summary>
    /// Native application commands.
    /// </summary>
    public enum NativeAppCommand
    {
        /// <summary>Start demo escape button service</summary>
        StartDemoEscapeButton,
        /// <summary>Stop demo escape button service</summary>
        StopDemoEscapeButton
    }

    /// <summary>
    /// Native application events
    /// </summary>
    public enum NativeAppEvent
    {
        /// <summary>Demo escape button clicked</summary>
        DemoEscapeButtonClick
    }

    /// <summary>
    /// The event arguments default to null, so handlers must accept a missing EventArgs; a demo
    /// escape button click is raised with no payload.
    /// </summary>
    public delegate void NativeAppEventHandlerImpl(NativeAppEvent eventId, EventArgs eventArgs = null);
}
