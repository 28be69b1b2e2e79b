/*
 * Builds and recalculates a two-page PIT-D attachment. It warns about missing input and copies
 * selected amounts into a master document. Validate works through three parallel blocks of fields
 * (10–16, 18–26, 27–35) in the same pattern. Each block has a total and a part clamped to it, with
 * a remainder; each part and remainder has an optional amount clamped to it, plus a derived
 * difference. Depending on the master's type it then copies one figure per block into the master,
 * revalidates the master and runs the base validation. DisplayWarningMessages clears and re-raises
 * warnings on fields 10, 17 and 18. DocumentNew lays out the fields and then locks the spouse
 * fields for the taxpayer instance.
 */
using System;
using System.Drawing;
using Pit.Types;

namespace Pity.Base.Documents
{
    public class PIT_D_Document : Document
    {
        public PIT_D_Document(Documents docs, bool bPodatnik) : base(docs, bPodatnik)
        {
            this.m_pdfName = @"Pdf\pit-D.pdf";
            this.m_docType = Pit.Types.DocType.PIT_D;
        }

        protected override void DisplayWarningMessages()
        {
            base.DisplayWarningMessages();

            // Each warning is first reset to none, so that a warning raised on an earlier run
            // disappears once its condition no longer holds.
            UpdateErrorMessage(Pit.Types.WarningType.none, "10","");
            if (IsAllEmpty("10",
                           "18",
                           "19",
                           "27",
                           "28"))
            {
                UpdateErrorMessage(Pit.Types.WarningType.Modified, "10", "Nie wypełniono żadnych danych – zweryfikuj zasadność złożenia załącznika PIT-D");
            }
            // Fields 17 and 18 must be filled together: when either one has a value and the other
            // is empty, the empty one gets an Error.
            PageField f = GetField("18");
            UpdateErrorMessage(Pit.Types.WarningType.none, "17", "");
            if (!f.IsEmpty())
            {
                f = GetField("17");
                if (f.IsEmpty())
                {
                    UpdateErrorMessage(Pit.Types.WarningType.Error, f.Name, "Należy wypełnić pole 17");
                }
            }
            f = GetField("17");
            UpdateErrorMessage(Pit.Types.WarningType.none, "18", "");
            if (!f.IsEmpty())
            {
                f = GetField("18");
                if (f.IsEmpty())
                {
                    UpdateErrorMessage(Pit.Types.WarningType.Error, f.Name, "Należy wypełnić pole 18");
                }
            }
        }
        public override void Validate(PageField pf)
        {
            Document doc = this; // skrot, zeby nie pisac this[.], a tak juz this[.] zastapione przez doc[.].
            // For a PIT master, a zero in 11 defaults to the whole of 10. Example: 10 = 5000 and
            // 11 = 0 give 11 = 5000 and 12 = 0.
            if (this.m_masterDocument.DocType == Pit.Types.DocType.PIT && doc["11"] == 0)
                doc["11"] = doc["10"];

            // A part larger than its total is cut back to the total and flagged as Modified.
            // Example: 10 = 5000 and 11 = 6000 give 11 = 5000.
            if (doc["11"] > doc["10"])
            {
                doc["11"] = doc["10"];
                UpdateErrorMessage(Pit.Types.WarningType.Modified, "11", "Zmieniono kwotę");
            }
            doc["12"] = doc["10"] - doc["11"];
            // The optional amount 13 is capped at 11. When 13 is positive, 14 is what remains of
            // 11; otherwise 14 is 0. Example: 11 = 3000 and 13 = 1000 give 14 = 2000, while 13 = 0
            // gives 14 = 0.
            if (doc["13"] > doc["11"])
                doc["13"] = doc["11"];
            if (doc["13"] > 0)
                doc["14"] = doc["11"] - doc["13"];
            else
                doc["14"] = 0;

            if (doc["15"] > doc["12"])
                doc["15"] = doc["12"];
            if (doc["15"] > 0)
                doc["16"] = doc["12"] - doc["15"];
            else
                doc["16"] = 0;

            /* ---------------------- */
            doc["20"] = doc["18"] + doc["19"];
            // The second block repeats the first: 20 is the sum of 18 and 19, 21 is its part, and
            // 22 is the remainder.
            if (this.m_masterDocument.DocType == Pit.Types.DocType.PIT && ToDecimal(this.GetField("21").Value) == 0)
                doc["21"] = doc["20"];

            if (doc["21"] > doc["20"])
            {
                doc["21"] = doc["20"];
                UpdateErrorMessage(Pit.Types.WarningType.Modified, "21", "Zmieniono kwotę");
            }
            doc["22"] = doc["20"] - doc["21"];
            // Only the second block's remainder has a fixed limit. It is applied after 21 is set,
            // so after capping, 21 + 22 can be less than 20. Example: 20 = 20000 and 21 = 5000
            // give 22 = 15000, which is cut to 11340.
            if (doc["22"] > 11340m)
            {
                doc["22"] = 11340m;
                UpdateErrorMessage(Pit.Types.WarningType.Modified, "22", "Zmniejszono kwotę do przysługującego limitu");
            }
            // Field 23 is capped by 21, and 25 by the possibly capped 22; the differences 24 and
            // 26 follow the rule of the first block.
            if (doc["23"] > doc["21"])
                doc["23"] = doc["21"];
            if (doc["23"] > 0)
                doc["24"] = doc["21"] - doc["23"];
            else
                doc["24"] = 0;

            if (doc["25"] > doc["22"])
                doc["25"] = doc["22"];
            if (doc["25"] > 0)
                doc["26"] = doc["22"] - doc["25"];
            else
                doc["26"] = 0;

            // The third block, fields 27 to 35, follows the same steps as the first, with no fixed
            // limit.
            doc["29"] = doc["27"] + doc["28"];
            if (this.m_masterDocument.DocType == Pit.Types.DocType.PIT && ToDecimal(this.GetField("30").Value) == 0)
                doc["30"] = doc["29"];

            if (doc["30"] > doc["29"])
            {
                doc["30"] = doc["29"];
                UpdateErrorMessage(Pit.Types.WarningType.Modified, "30", "Zmieniono kwotę");
            }
            doc["31"] = doc["29"] - doc["30"];
            if (doc["32"] > doc["30"])
                doc["32"] = doc["30"];
            if (doc["32"] > 0)
                doc["33"] = doc["30"] - doc["32"];
            else
                doc["33"] = 0;

            if (doc["34"] > doc["31"])
                doc["34"] = doc["31"];
            if (doc["34"] > 0)
                doc["35"] = doc["31"] - doc["34"];
            else
                doc["35"] = 0;

            // One figure per block is copied to the master. For SPR and PIT28 this is the positive
            // amount 15, 25 or 34, falling back to the remainders 12, 22 and 31. For PIT it is the
            // positive amount 13, 23 or 32, falling back to the parts 11, 21 and 30.
            Document mD = null;
            if (m_masterDocument != null)
            {
                mD = m_masterDocument;
                switch (mD.DocType)
                {
                    case Pit.Types.DocType.SPR:
                        if (doc["15"] > 0) //jezeli nie uproszczony to przenosimy z PD-15 i PD-25 inaczej z PD-12 i PD-22
                            mD["167"] = doc["15"];
                        else
                            mD["167"] = doc["12"];
                        if (doc["25"] > 0) //j.w.
                            mD["170"] = doc["25"];
                        else
                            mD["170"] = doc["22"];
                        if (doc["34"] > 0) // ulga na zbycie.
                            mD["202"] = doc["34"];
                        else
                            mD["202"] = doc["31"];
                        break;

                    case Pit.Types.DocType.PIT28:
                        if (doc["15"] > 0)
                            mD["107"] = doc["15"];
                        else
                            mD["107"] = doc["12"];
                        if (doc["25"] > 0)
                            mD["108"] = doc["25"];
                        else
                            mD["108"] = doc["22"];
                        if (doc["34"] > 0)
                            mD["123"] = doc["34"];
                        else
                            mD["123"] = doc["31"];
                        break;

                    case Pit.Types.DocType.PIT:// z PIT
                        if (doc["13"] > 0)
                            mD["67"] = doc["13"];
                        else
                            mD["67"] = doc["11"];
                        if (doc["23"] > 0)
                            mD["69"] = doc["23"];
                        else
                            mD["69"] = doc["21"];
                        if (doc["32"] > 0)
                            mD["102"] = doc["32"];
                        else
                            mD["102"] = doc["30"];
                        break;
                }
                // The master is revalidated whenever it is set, even for types the switch does not
                // handle, so it recalculates with the copied values.
                mD.Validate(null);
            }

            base.Validate(pf);
        }

        /// <summary>
        /// The two pages are filled by a counter fld that is reset at each group. Paired rows put
        /// the entered amount on the left and the derived one on the right: 13|14 and 15|16, then
        /// 23|24 and 25|26, then 32|33 and 34|35. The single-column fields are 10–12, 18–22 and
        /// 27–31.
        /// </summary>
        public override void DocumentNew()
        {
            #region Layout 2016-03-17
            int PageIndex = 0;
            float amountX = 850;
            float pairLeftX = 720;
            float pairRightX = 916;
            float w = 170;
            float amountWidth = 240;
            float ShiftY = 46.6F;
            float y;
            int fld = 32;


            #region strona 1
            // Pin podatnika, partnera  data urodzenia

            Page p = new Page(this, PageIndex++);
            y = 95;
            // These tags do not depend on the Podatnik flag: field 1 is always tied to the
            // taxpayer and field 2 to the spouse.
            p.AddNipPeselField("1", new Rectangle(151, (int)y, 329, 26)).Tag = "Podatnik.Nip";
            p.AddNipPeselField("2", new Rectangle(675, (int)y, 330, 26)).Tag = "Malzonek.Nip";
            p.AddYearField("3", new Rectangle(620, 277, 120, 26)).Attribute = Field.FieldAttribute.ReadOnly;

            // punkt odniesienia od nazwiska  
            y = 510;
            p.AddTextField("4", new RectangleF(106, y, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = "Podatnik.Name";
            p.AddTextField("5", new RectangleF(512, y, 305, 28), 30, Field.Kategoria.Imie).Tag = "Podatnik.Surname";
            p.AddDateField("6", new RectangleF(840, y, 238, 28)).Tag = "Podatnik.BirdthDate";
            y = 603;
            p.AddTextField("7", new RectangleF(106, y, 385, 28), 81, Field.Kategoria.Nazwisko).Tag = "Malzonek.Name";
            p.AddTextField("8", new RectangleF(512, y, 305, 28), 30, Field.Kategoria.Imie).Tag = "Malzonek.Surname";
            p.AddDateField("9", new RectangleF(840, y, 238, 28)).Tag = "Malzonek.BirdthDate";

            // The initial value 32 is never used; numbering on this page starts here at 10.
            fld = 10;
            y = 790;

            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += ShiftY;
            // The paired rows begin at a fixed position, which replaces the step just added.
            y = 1022;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairLeftX, y, w, 26));
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairRightX, y, w, 26));
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairLeftX, y, w, 26));
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairRightX, y, w, 26));

            p.AddTextField("17", new RectangleF(341, 1167, 490, 60));

            fld = 18;
            y = 1205;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += (ShiftY + 3);
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += 94;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));

            m_pages.Add(p);
            #endregion
            #region strona 2
            p = new Page(this, PageIndex++);

            fld = 23;
            y = 185;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairLeftX, y, w, 26));
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairRightX, y, w, 26));
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairLeftX, y, w, 26));
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairRightX, y, w, 26));
            //-----------
            y = 360;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y = 463;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y = 557;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(amountX, y, amountWidth, 26));

            y = 789;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairLeftX, y, w, 26));
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairRightX, y, w, 26));
            // The step is reduced only for the final pair row on page 2.
            ShiftY -= 0.8F;
            y += ShiftY;
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairLeftX, y, w, 26));
            p.AddCurrencyField(string.Format("{0}", fld++), new RectangleF(pairRightX, y, w, 26));

            m_pages.Add(p);
            #endregion strona 2
            #endregion

            // Every field listed here is one that Validate computes outright. The entered parts
            // and amounts (11, 13, 15 and their counterparts) stay editable even though Validate
            // may cut them back.
            string[] fieldsReadOnly = new string[] { "12", 
                                                     "20", 
                                                     "22",
                                                     "29",
                                                     "31",
                                                     "14",
                                                     "16",
                                                     "24",
                                                     "26",
                                                     "33",
                                                     "35",
            };
            SetReadOnlyFieldAttribute(fieldsReadOnly);

            // Runs after both pages are added, because it sets attributes on fields that already
            // exist.
            EnableMalzonek();
        }

        /// <summary>
        /// The taxpayer instance makes the spouse fields read-only: field 2 and the range 7 to 9,
        /// which DocumentNew places as the spouse's identifier, names and birth date. The spouse
        /// instance sets them to Normal.
        /// </summary>
        private void EnableMalzonek()
        {
            Field.FieldAttribute fa;
            if(m_bPodatnik)
                fa = Field.FieldAttribute.ReadOnly;
            else
                fa = Field.FieldAttribute.Normal;

            string[] fieldsEnable = new string[] { "2" };
            SetFieldAttribute(fieldsEnable, fa);

            SetFieldAttribute(7, 9, fa);

        }
    }

}
