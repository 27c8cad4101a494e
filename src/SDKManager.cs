/*
 * Lazily created singleton that picks an implementation in Awake and forwards each call to it,
 * while Video keeps the caller's callback for VideoCallBack to run later.
 */
using UnityEngine;

public delegate void SDKCallBack();

public class SDKManager : MonoBehaviour
{
    private static SDKManager instance;

    private ISDK sdk;

    private SDKCallBack videoCallBack;

    public static SDKManager GetInstance()
    {
        if (SDKManager.instance == null)
        {
            // AddComponent runs Awake immediately, so sdk is set before the instance is returned.
            SDKManager.instance = new GameObject("SDKManager").AddComponent<SDKManager>();
        }
        return SDKManager.instance;
    }

    private void Awake()
    {
        if (Application.platform == RuntimePlatform.Android)
        {
            this.sdk = new SDKForAndroid();
        }
        else
        {
            this.sdk = new SDKForPC();
        }
    }

    public void Inter()
    {
        this.sdk.Inter();
    }

    public void Native(int index)
    {
        this.sdk.Native(index);
    }

    public void Pay()
    {
        this.sdk.Pay();
    }

    public void ExitGame()
    {
        this.sdk.ExitGame();
    }

    public void Video(SDKCallBack callBack)
    {
        // Stored before the call because the PC path invokes VideoCallBack synchronously inside
        // sdk.Video.
        this.videoCallBack = callBack;
        this.sdk.Video();
    }

    public void VideoCallBack(string message)
    {
        // message is ignored, and the callback stays set after running, so a repeated report
        // reruns it.
        if (this.videoCallBack != null)
        {
            this.videoCallBack();
        }
    }
}
