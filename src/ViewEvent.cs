/// <summary>
/// What a screen tells its presenter. The payload, where there is one, is an index.
/// </summary>
public enum ViewEvent
{
    Next,
    Back,
    Set,
    Exit,
    MoreGame,
    SelectedMap,
    SelectedType,
    Locked,
    LoadScene,
    OpenShop,
    Shop,
    Resume,
    Restart,
    FreeCoins,
    Rate,
    Share,
    Game1,
    Game2,
    Rank,
    Level,
    Achievement,
    Sound,
    Mirrors,
    CameraChange,
    ControlChange,
}
