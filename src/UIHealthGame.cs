/*
 * Hides its object three seconds after the first Start in the process, then calls Native(1), while
 * later instances stay visible.
 */
using UnityEngine;

public class UIHealthGame : MonoBehaviour
{
    private void Start()
    {
        if (UIHealthGame.IsFristOpen)
        {
            base.Invoke("Hide", 3f);
            UIHealthGame.IsFristOpen = false;
        }
    }

    private void Hide()
    {
        base.gameObject.SetActive(false);
        SDKManager.GetInstance().Native(1);
    }

    /// <summary>
    /// Static, so the flag holds across scene loads and new instances.
    /// </summary>
    public static bool IsFristOpen = true;
}
