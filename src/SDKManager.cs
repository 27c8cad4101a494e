/// <summary>
/// Callback type with no arguments for SDK events.
/// </summary>
public delegate void SDKCallBack();
