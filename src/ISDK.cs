/// <summary>
/// Common calls that SDKManager forwards to whichever implementation it picked at startup.
/// </summary>
public interface ISDK
{
    void Inter();

    void Video();

    void ExitGame();

    void Pay();

    void Native(int index);
}
