/// <summary>
/// Callback type for SimProc.OnFinish; SimProcs casts the sender back to SimProc.
/// </summary>
delegate void ProcessFinishedEventHandler(object sender);
