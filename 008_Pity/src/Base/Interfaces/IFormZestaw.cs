namespace Pity.Base.Interfaces
{
    /// <summary>
    /// Okno zestawu, które kreator prosi o zapis (ZestawForm).
    /// </summary>
    public interface IFormZestaw
    {
        bool SaveEdit(bool showMsg);
        bool SaveZestaw();
    }
}
