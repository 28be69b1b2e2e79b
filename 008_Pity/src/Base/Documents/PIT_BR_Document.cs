/*
 * Builds the two-page PIT_BR form and keeps its amounts and choices consistent. DocumentNew places
 * the identifying fields, the amount column 8 to 18 and the choice boxes on page 1, and places
 * three address blocks prefixed D1., D2. and D3. on page 2, which start locked. Validate enforces
 * the one-of checkbox groups and required choices and caps amounts at fixed percentages of their
 * bases. It takes a limit for field 18 from the same side's PIT_2 document when one exists and
 * opens or locks section D from boxes 19 and 21. If a master document is set, Validate then has it
 * rebuild from its children and revalidate.
 */
using Pit.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Pity.Base.Documents
{
    public class PIT_BR_Document : Document
    {
        public PIT_BR_Document(Documents docs, bool bPodatnik)
            : base(docs, bPodatnik)
        {
            m_pdfName = @"Pdf\pit-BR.pdf";
            m_docType = Pit.Types.DocType.PIT_BR;
        }

        /// <summary>
        /// Sets one attribute on each section D field, D1.22 to D3.32, which is 3 blocks × 11
        /// positions looked up by name through GetField.
        /// </summary>
        private void SetFieldSectionD(Field.FieldAttribute attr)
        {
            for (int c = 1; c <= 3; c++)
            {
                for (int k = 22; k <= 32; k++)
                {
                    GetField(string.Format("D{0}.{1}", c, k)).Attribute = attr;
                }
            }
        }
        /// <summary>
        /// Returns true only when every editable (Normal) section D field has an empty value.
        /// Read-only fields are skipped, so a fully locked section counts as empty, and one filled
        /// position makes the result false.
        /// </summary>
        private bool IsAllDEmpty()
        {
            bool bEmpty = true;
            for (int c = 1; c <= 3; c++)
            {
                for (int k = 22; k <= 32; k++)
                {
                    PageField pf = GetField(string.Format("D{0}.{1}", c, k));
                    if (pf.Attribute == Field.FieldAttribute.Normal)
                    {
                        bEmpty &= string.IsNullOrEmpty(pf.Value.ToString());
                    }
                }
            }
            return bEmpty;
        }

        public override void Validate(PageField pf)
        {
            Document doc = this;

            //check boxes
            CheckBoxesOnlyOne(pf, new string[] {"7.1","7.2"});

            // The error stays on 7.1 until one option is chosen, and the next validation after
            // that removes it.
            if (!ToBool("7.1") && !ToBool("7.2"))
            {
                UpdateErrorMessage(Pit.Types.WarningType.Error, "7.1", "Nalezy wybrać jedną z opcji.");
            }
            else
            {
                RemoveErrorMessage("7.1");
            }

            // 9 may be at most 30% of 8: with 8 = 1000, a 9 of 400 is cut to 300 and an info
            // message is set.
            decimal value = doc["8"] * 0.3m;
            if (doc["9"] > value)
            {
                UpdateErrorMessage(Pit.Types.WarningType.Info, "9", "Ograniczono kwotę.");
                doc["9"] = value;
            }

            doc["14"] = doc["10"] + doc["11"] + doc["12"] + doc["13"];

            // The cap on 15 follows the option in 7: 20% of 14 for 7.1, 10% for 7.2, and none if
            // neither is ticked. With 14 = 2000 and 7.2 ticked, 15 is limited to 200.
            if (ToBool("7.1"))
            {                
                value = doc["14"] * 0.2m;
                if (doc["15"] > value)
                {
                    UpdateErrorMessage(Pit.Types.WarningType.Info, "15", "Ograniczono kwotę.");
                    doc["15"] = value;
                }
            }
            else
            {
                //7.2
                if (ToBool("7.2"))
                {
                    value = doc["14"] * 0.1m;
                    if (doc["15"] > value)
                    {
                        UpdateErrorMessage(Pit.Types.WarningType.Info, "15", "Ograniczono kwotę.");
                        doc["15"] = value;
                    }
                }

            }
            // 17 is the total of 9, 15 and 16 after both caps above.
            doc["17"] = doc["9"] + doc["15"] + doc["16"];

            // Only the first PIT_2 document for this side, taxpayer or spouse, is used. Field 18
            // takes the smaller of 17 and that document's field 54, with a message when the limit
            // applies; with no PIT_2, 18 keeps whatever it held.
            List<Document> docs = m_documents.GetDocuments(Pit.Types.DocType.PIT_2, Podatnik);
            if (docs.Count > 0)
            {
                decimal value1 = docs[0].ToDecimal("54");
                if (doc["17"] > value1)
                {
                    doc["18"] = value1;
                    UpdateErrorMessage(Pit.Types.WarningType.Info, "18", "Przeniesiono z PIT-B poz 54.");
                }
                else
                {
                    doc["18"] = doc["17"];
                }
            }

            CheckBoxesOnlyOne(pf, new string[] { "19.1", "19.2" });
            CheckBoxesOnlyOne(pf, new string[] { "20.1", "20.2" });
            CheckBoxesOnlyOne(pf, new string[] { "21.1", "21.2","21.3" });

            if (!ToBool("19.1") && !ToBool("19.2"))
            {
                UpdateErrorMessage(Pit.Types.WarningType.Error, "19.1", "Pole 19 jest wymagane");
            }
            else
            {
                RemoveErrorMessage("19.1");
            }
            // 21.1 to 21.3 are editable only while 19.1 is ticked. Locking them does not clear
            // their ticks.
            Field.FieldAttribute attr = Field.FieldAttribute.ReadOnly;
            if (ToBool("19.1"))
            {
                attr = Field.FieldAttribute.Normal;
            }
            GetField("21.1").Attribute =  attr;
            GetField("21.2").Attribute =  attr;
            GetField("21.3").Attribute =  attr;
            // Field 20 is required in the same way as field 19.
            if (!ToBool("20.1") && !ToBool("20.2"))
            {
                UpdateErrorMessage(Pit.Types.WarningType.Error, "20.1", "Pole 20 jest wymagane");
            }
            else
            {
                RemoveErrorMessage("20.1");
            }

            // Section D opens only with 21.1 while field 21 is editable. At least one editable
            // position must then be filled. Otherwise its error is cleared and the section is
            // locked.
            if (ToBool("19.1") && ToBool("21.1"))
            {

                SetFieldSectionD(Field.FieldAttribute.Normal);
                if (IsAllDEmpty())
                {
                    UpdateErrorMessage(Pit.Types.WarningType.Error, "D1.22", "Nie wypełniono żadnej pozycji.");
                }
                else
                {
                    RemoveErrorMessage("D1.22");
                }
            }
            else
            { 
                RemoveErrorMessage("D1.22");
                SetFieldSectionD(Field.FieldAttribute.ReadOnly);
            }
            
            // After this document changes, its master, if set, rebuilds from its children and then
            // revalidates; the master's Validate receives null.
            if (m_masterDocument != null)
            {
                m_masterDocument.UpdateFromChilds();
                m_masterDocument.Validate(null);
            }

            
            SetChildNumber("3");

            // The base validation runs last.
            base.Validate(pf);
        }

        public override void DocumentNew()
        {
            int pageNr = 0;
            float txWidth = 750;
            float txSumWidth = 350;
            float cy = 46.6F;
            // Starts at 4 for the personal data block, which advances it by ref; it is reset to 8
            // before the amount column.
            int field_name = 4;

            float y = 92;
            PageField f;
            Page p = new Page(this, pageNr++);
            
            //NIP 
            f = p.AddNipField("1", new System.Drawing.Rectangle(183, (int)y, 301, 26));
            // The NIP tag follows whether this copy belongs to the taxpayer or to the spouse.
            if (Podatnik)
                f.Tag = "Podatnik.Nip";
            else
                f.Tag = "Malzonek.Nip";

            // Year field 2 and number field 3 share a row, and both are read-only.
            y = y + 175;
            f = p.AddYearField("2", new System.Drawing.Rectangle(540, (int)y, 124, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;
            f = p.AddNumberRightField("3", new System.Drawing.Rectangle(900,(int)y, 60, 26));
            f.Attribute = Field.FieldAttribute.ReadOnly;


            //dane podatnika
            y = y + 194;
            AddShortPodatnikData(p, ref field_name, 106, (int)y);            

            y = y + 79;

            //check boxes 7
            f = p.AddCheckedField("7.1", new System.Drawing.Rectangle(492, (int)y, 15, 15));
            f = p.AddCheckedField("7.2", new System.Drawing.Rectangle(648, (int)y, 15, 15));

            y = y + 80;

            // Amounts 8 to 18 form one column at x 750, 47 pixels apart, with extra gaps of 20, 22
            // and 20 pixels after fields 14, 15 and 17.
            cy = 47F;
            field_name = 8;
            //8
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy;
            //9
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy;
            //10
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy;
            //11
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy;
            //12
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy;
            //13
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy;
            //14
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy + 20;
            //15
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy + 22;
            //16
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy;
            //17
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            y = y + cy + 20;
            //18
            f = p.AddCurrencyField(string.Format("{0}", field_name++), new RectangleF(txWidth, y, txSumWidth, 26));
            // Boxes 19.1, 19.2, 20.1 and 20.2 share one row, and 21.1 to 21.3 sit 98 pixels below.
            y = y + 153;
            //19.1
            f = p.AddCheckedField("19.1", new System.Drawing.Rectangle(285, (int)y, 15, 15));
            f = p.AddCheckedField("19.2", new System.Drawing.Rectangle(493, (int)y, 15, 15));
            f = p.AddCheckedField("20.1", new System.Drawing.Rectangle(789, (int)y, 15, 15));
            f = p.AddCheckedField("20.2", new System.Drawing.Rectangle(997, (int)y, 15, 15));

            y = y + 98;
            f = p.AddCheckedField("21.1", new System.Drawing.Rectangle(293, (int)y, 15, 15));
            f = p.AddCheckedField("21.2", new System.Drawing.Rectangle(574, (int)y, 15, 15));
            f = p.AddCheckedField("21.3", new System.Drawing.Rectangle(853, (int)y, 15, 15));

            m_pages.Add(p);
            p = new Page(this, pageNr++);
            //Page 2
            y = 231;
            // Each D block is a text field Dn.22 with an address table 93 pixels lower, and the
            // blocks are 326 pixels apart. field_name goes back to 23 before each table because
            // the ref call advances it, and the prefix keeps the three blocks' names distinct.
            f = p.AddTextField("D1.22", new System.Drawing.Rectangle(100, (int)y, 985, 26));
            field_name = 23;
            y = y + 93;
            AddAdresTable(p,"",ref field_name, 100,(int)y, 46,"D1.");
            y = y + 233;
            f = p.AddTextField("D2.22", new System.Drawing.Rectangle(100, (int)y, 985, 26));
            y = y + 93;
            field_name = 23;
            AddAdresTable(p, "",ref field_name, 100, (int)y, 46, "D2.");
            y = y + 233;
            f = p.AddTextField("D3.22", new System.Drawing.Rectangle(100, (int)y, 985, 26));
            y = y + 93;
            field_name = 23;
            AddAdresTable(p, "",ref field_name, 100, (int)y, 46, "D3.");

            m_pages.Add(p);
            // 14 and 17 are sums that Validate fills.
            string[] arr = new[] { "14","17"};
            SetReadOnlyFieldAttribute(arr);
            // Section D starts locked, and Validate opens it when 19.1 and 21.1 are both ticked.
            SetFieldSectionD(Field.FieldAttribute.ReadOnly);
            
        }

    } //end PIT_BR_Document
}
