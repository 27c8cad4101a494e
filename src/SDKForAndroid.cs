/*
 * Forwards each request to a Java method, named by string, on the current Unity Android activity.
 * The constructor fetches the activity once into ao, and every method then makes one Call and
 * swallows any exception, so a failed call returns silently.
 */
using System;
using UnityEngine;

public class SDKForAndroid : ISDK
{
    protected AndroidJavaObject ao;
    public SDKForAndroid()
    {
        // The using block disposes only the class handle, while the activity object stays
        // referenced in ao.
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
        {
            this.ao = jc.GetStatic<AndroidJavaObject>("currentActivity");
        }
    }
    public void ExitGame()
    {
        try
        {
            this.ao.Call("exitGame");
        }
        catch (Exception)
        {
        }
    }

    public void Inter()
    {
        try
        {
            this.ao.Call("showInterAd");
        }
        catch (Exception)
        {
        }
    }
    public void Native(int index)
    {
        try
        {
            this.ao.Call("showNativeAd", index);
        }
        catch (Exception)
        {
        }
    }

    public void Pay()
    {
        try
        {
            this.ao.Call("doPay");
        }
        catch (Exception)
        {
        }
    }
            

    public void Video()
    {
        try
        {
            this.ao.Call("showVideoAd");
        }
        catch (Exception)
        {
        }
    }
}
