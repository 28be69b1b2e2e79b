namespace Pity.PelnoNix
{
    /// <summary>
    /// Stan pobranego zestawu po stronie programu (ZestawyOnline.Status).
    /// </summary>
    public enum PelnoNixZestawStatus
    {
        Pobrany = 0,
        Wyslany = 1
    }
}
