/*
 * Province picker field: a WojewodztwoControl is the edit control, a choice in its lookup sets the
 * field value to the province name, and SetValue pushes non-empty values back into the control.
 * The constructor calls Init itself and starts with a prompt text.
 */
using System;
using Pity.Base;
using Pity.Base.Documents;
using System.Drawing;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Pity.Base.Controls;

namespace Pity
{
    public class PageWojewodztwoField : PageField
    {
        private Document doc;
        private WojewodztwoControl woj_control = new WojewodztwoControl();

        public PageWojewodztwoField(Document doc, RectangleF r, Page p)            
        {
            m_regex = new System.Text.RegularExpressions.Regex("");
            Init(doc, r, p);            
            this.doc = doc;            
            m_type = FieldType.String;            
            SetValue("Wybierz województwo");
        }    
        
        protected override void Init(Document doc, RectangleF r, Page p)
        {
            m_editControl = woj_control;
            woj_control.wojEdit.EditValueChanged += new EventHandler(WojEdit_EditValueChanged);
            base.Init(doc, r, p);
        }

        private void WojEdit_EditValueChanged(object sender, EventArgs e)
        {
            PitDB.Wojewodztwa item = woj_control.wojEdit.GetSelectedDataRow() as PitDB.Wojewodztwa;
            // A selection without a data row is ignored.
            if (item == null) return;
            SetValue(item.Nazwa);
        }

        public override void EditField(float scale)
        {
            // Enabled only for the Normal attribute; focus is given after the base edit setup and
            // only when enabled.
            woj_control.Enabled = m_attribute == FieldAttribute.Normal;            
            base.EditField(scale);
            if (woj_control.Enabled)
            {
                woj_control.SetFocus();
            }
        }

        public override void SetValue(object v)
        {            
            base.SetValue(v);
            // v.ToString() requires a non-null v; an empty string is stored but not passed to the
            // control, which keeps its last selection.
            if (!String.IsNullOrEmpty(v.ToString()))
            {
                woj_control.SetValue(v);
            }
        }
    }
}
