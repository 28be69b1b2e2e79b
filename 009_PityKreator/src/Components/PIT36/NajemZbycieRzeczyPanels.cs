// Income-source panels used only by the PIT-36 wizard: rent or lease, and sale of things.
namespace Pity.Kreator.Components.PIT36
{
    public class NajemDzierzawaPanel : ZrodloPanel { }

    public class ZbycieRzeczyPanel : ZrodloPanel
    {
        public ZbycieRzeczyPanel() : base(false) { }
    }
}
