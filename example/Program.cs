/*
 * Runs the health notice and then each SDK call once, as Android when the first argument is
 * "android".
 */
using UnityEngine;

if (args.Length > 0 && args[0] == "android")
{
    Application.platform = RuntimePlatform.Android;
}
GameObject notice = new GameObject("UIHealthGame");
notice.AddComponent<UIHealthGame>();
System.Threading.Thread.Sleep(3500);
Debug.Log(notice.activeSelf);
SDKManager manager = SDKManager.GetInstance();
manager.Inter();
manager.Video(() => Debug.Log("Reward given"));
if (Application.platform == RuntimePlatform.Android)
{
    // Stands in for the activity answering the video.
    manager.VideoCallBack(string.Empty);
}
manager.Native(2);
manager.Pay();
manager.ExitGame();
