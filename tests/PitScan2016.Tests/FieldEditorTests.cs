using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Pit.Types;
using Pity;
using Pity.Base;
using Pity.Base.Documents;
using PitScan2016.Forms;
using Xunit;
using static PitScan2016.Tests.ZestawTests;

namespace PitScan2016.Tests
{
    /// <summary>
    /// Fields of a form edited on its pages, as the user does (job J3).
    /// </summary>
    [Collection("Database")]
    public class FieldEditorTests
    {
        static void Tab(Document doc)
        {
            var view = (DocumentPanel)doc.GetField("1").Panel.Parent;
            typeof(DocumentPanel).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { Keys.Tab });
        }

        static void Click(Document doc, string field)
        {
            PageField f = doc.GetField(field);
            Rectangle r = f.ScaleRect(f.Panel.ScaleFactor);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f.Panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0) });
        }

        [Fact]
        public void CheckBoxTabbedOntoStoresItsTick()
        {
            ZestawForm zf = NewSet(DocType.Pit37);
            Document pit37 = zf.m_documents.MainDocument;

            // 1, 2, 3, 4, 5.1, 5.2 (korekta)
            for (int i = 0; i < 6; i++) Tab(pit37);
            ((CheckBox)pit37.GetField("5.2").EditControl).Checked = true;
            Tab(pit37);

            Assert.Equal(true, pit37.GetField("5.2").Value);
        }

        [Fact]
        public void AmountWithDecimalCommaTypedIntoField()
        {
            ZestawForm zf = NewSet(DocType.Pit37);
            Document pit37 = zf.m_documents.MainDocument;

            Click(pit37, "37");
            pit37.GetField("37").EditControl.Text = "50000,00";
            Click(pit37, "38");

            Assert.Equal(50000m, pit37["37"]);
        }

        /// <summary>A signed amount read as text (as from a saved set) is rounded and shown in its editor.</summary>
        [Fact]
        public void SignedAmountSetAsTextIsRoundedAndShown()
        {
            ZestawForm zf = NewSet(DocType.Pit36, new Dictionary<DocType, int> { { DocType.PIT_B, 1 } });
            PageField f = zf.m_documents.GetFirstDocument(DocType.PIT_B).GetField("12");

            f.SetValue("-1234,567");

            Assert.Equal(-1234.57, (double)f.Value);
            Assert.Equal(Convert.ToString(-1234.57), f.EditControl.Text);
        }
    }
}
