/// <summary>
/// Startup has an empty body, so every call to it does nothing.
/// </summary>
public static class LanvaRia
{
    public static void Startup()
    {
    }
}
