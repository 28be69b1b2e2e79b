/*
 * Describes one validation message: the document type, field and message text as nullable strings,
 * together with a WarningType and the PageField it concerns.
 */
using Pit.Types;

namespace Pity.Base.Classes
{
    public class ErrorClass
    {
        public string? TypDokumentu { get; set; }
        public string? Pole { get; set; }
        public string? BladMsg { get; set; }
        private WarningType type;
        public WarningType WarringType { get => type; set => type = value; }
        private PageField page_field;
        public PageField PageField { get => page_field; set => page_field = value; }
    }
}
