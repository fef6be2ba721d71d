namespace PnxApi2
{
    /// <summary>
    /// Fields keep declaration order, matching the Win32 RECT layout when marshalled.
    /// </summary>
    public struct Rect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;
    }
}
