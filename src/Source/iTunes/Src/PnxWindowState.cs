namespace iTunes
{
    /// <summary>
    /// The only member, so it is also the zero and default value.
    /// </summary>
    public enum PnxWindowState
    {
        NORMAL
    }
}
