/*
 * Used on non-Android platforms, where each call only logs a message and Video also fires the
 * completion callback at once.
 */
using UnityEngine;

public class SDKForPC : ISDK
{
    public void ExitGame()
    {
        Debug.Log("ExitGame--->PC平台无法调用");
    }

    public void Inter()
    {
        Debug.Log("Inter--->PC平台无法调用");
    }

    public void Native(int index)
    {
        Debug.Log("Native--->PC平台无法调用");
    }

    public void Pay()
    {
        Debug.Log("Pay--->PC平台无法调用");
    }

    public void Video()
    {
        Debug.Log("Video--->PC平台无法调用");
        // Runs the callback that SDKManager.Video stored, synchronously, before Video returns.
        SDKManager.GetInstance().VideoCallBack(string.Empty);
    }
}
