/// <summary>
/// Callback type for SimProc.OnTerminate, raised with the SimProc itself as sender.
/// </summary>
delegate void ProcessTerminatedEventHandler(object sender);
