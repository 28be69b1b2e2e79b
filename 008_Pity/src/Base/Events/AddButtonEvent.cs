using System;

namespace Pity.Base.Events
{
    /// <summary>
    /// Click of a field button (ZestawSimpleButton): the field number, the button's tag and its calculator name.
    /// </summary>
    public class AddButtonEvent : EventArgs
    {
        public AddButtonEvent(string fieldNr, object tag, string calcName)
        {
            FieldNr = fieldNr;
            Tag = tag;
            CalcName = calcName;
        }

        public string FieldNr { get; }
        public object Tag { get; }
        public string CalcName { get; }
    }

    public delegate void AddButtonHandler(object sender, AddButtonEvent e);
}
