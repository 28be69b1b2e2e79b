namespace Pity.PelnoNix.Items
{
    public class Error
    {
        public string Desc { get; set; }

        public override string ToString()
        {
            return Desc;
        }
    }
}
