/// <summary>
/// What the shared FreeCoins event gives: coins, or another life after a crash.
/// </summary>
public enum Free
{
    FreeCoins,
    FreeLife,
}
