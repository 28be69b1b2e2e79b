/*
 * Declares positions 29 to 73 of Pit11Version23 as 45 decimal properties, each tagged with a
 * PitItem attribute. Each attribute carries the position label, KwotaAnalizer as the analyzer
 * type, the number 2 and two arrays of regex patterns. Unset positions stay at decimal zero.
 */
using PitOCR.Attributes;
using PitOCR.Analizers;

namespace PitOCR.Items
{
    public class Pit11Version23 : Pit11Base
    {
        /// <summary>
        /// Backing fields, one per position; each holds 0 until its setter runs.
        /// </summary>
        private decimal poz_29;
        private decimal poz_30;
        private decimal poz_31;
        private decimal poz_32;
        private decimal poz_33;
        private decimal poz_34;
        private decimal poz_35;
        private decimal poz_36;
        private decimal poz_37;
        private decimal poz_38;
        private decimal poz_39;
        private decimal poz_40;
        private decimal poz_41;
        private decimal poz_42;
        private decimal poz_43;
        private decimal poz_44;
        private decimal poz_45;
        private decimal poz_46;
        private decimal poz_47;
        private decimal poz_48;
        private decimal poz_49;
        private decimal poz_50;
        private decimal poz_51;
        private decimal poz_52;
        private decimal poz_53;
        private decimal poz_54;
        private decimal poz_55;
        private decimal poz_56;
        private decimal poz_57;
        private decimal poz_58;
        private decimal poz_59;
        private decimal poz_60;
        private decimal poz_61;
        private decimal poz_62;
        private decimal poz_63;
        private decimal poz_64;
        private decimal poz_65;
        private decimal poz_66;
        private decimal poz_67;
        private decimal poz_68;
        private decimal poz_69;
        private decimal poz_70;
        private decimal poz_71;
        private decimal poz_72;
        private decimal poz_73;

        /// <summary>
        /// The pattern 29[,.] matches 29 followed by a comma or a period anywhere in the tested
        /// text, so "29." and "29," match, and so do "129." and "29.50", since nothing anchors it.
        /// Here the first array also accepts 34[,.], unlike the second.
        /// </summary>
        [PitItem("29", typeof(KwotaAnalizer), 2, new string[] { @"29[,.]", @"34[,.]" }, new string[] { @"29[,.]" })]
        public decimal Poz29 { get { return poz_29; } set { poz_29 = value; } }

        /// <summary>
        /// As with Poz29, the first array adds a second label, 35[,.], that the second array lacks.
        /// </summary>
        [PitItem("30", typeof(KwotaAnalizer), 2, new string[] { @"30[,.]", @"35[,.]" }, new string[] { @"30[,.]" })]
        public decimal Poz30 { get { return poz_30; } set { poz_30 = value; } }

        /// <summary>
        /// From here to Poz73, both arrays hold only the position's own label followed by [,.], and
        /// the other arguments are the same for each.
        /// </summary>
        [PitItem("31", typeof(KwotaAnalizer), 2, new string[] { @"31[,.]" }, new string[] { @"31[,.]" })]
        public decimal Poz31 { get { return poz_31; } set { poz_31 = value; } }

        [PitItem("32", typeof(KwotaAnalizer), 2, new string[] { @"32[,.]" }, new string[] { @"32[,.]" })]
        public decimal Poz32 { get { return poz_32; } set { poz_32 = value; } }

        [PitItem("33", typeof(KwotaAnalizer), 2, new string[] { @"33[,.]" }, new string[] { @"33[,.]" })]
        public decimal Poz33 { get { return poz_33; } set { poz_33 = value; } }

        /// <summary>
        /// 34[,.] also appears in Poz29's first array, so text matching it fits the first arrays of
        /// both entries.
        /// </summary>
        [PitItem("34", typeof(KwotaAnalizer), 2, new string[] { @"34[,.]" }, new string[] { @"34[,.]" })]
        public decimal Poz34 { get { return poz_34; } set { poz_34 = value; } }

        /// <summary>
        /// 35[,.] also appears in Poz30's first array, so text matching it fits the first arrays of
        /// both entries.
        /// </summary>
        [PitItem("35", typeof(KwotaAnalizer), 2, new string[] { @"35[,.]" }, new string[] { @"35[,.]" })]
        public decimal Poz35 { get { return poz_35; } set { poz_35 = value; } }

        [PitItem("36", typeof(KwotaAnalizer), 2, new string[] { @"36[,.]" }, new string[] { @"36[,.]" })]
        public decimal Poz36 { get { return poz_36; } set { poz_36 = value; } }

        [PitItem("37", typeof(KwotaAnalizer), 2, new string[] { @"37[,.]" }, new string[] { @"37[,.]" })]
        public decimal Poz37 { get { return poz_37; } set { poz_37 = value; } }

        [PitItem("38", typeof(KwotaAnalizer), 2, new string[] { @"38[,.]" }, new string[] { @"38[,.]" })]
        public decimal Poz38 { get { return poz_38; } set { poz_38 = value; } }

        [PitItem("39", typeof(KwotaAnalizer), 2, new string[] { @"39[,.]" }, new string[] { @"39[,.]" })]
        public decimal Poz39 { get { return poz_39; } set { poz_39 = value; } }

        [PitItem("40", typeof(KwotaAnalizer), 2, new string[] { @"40[,.]" }, new string[] { @"40[,.]" })]
        public decimal Poz40 { get { return poz_40; } set { poz_40 = value; } }

        [PitItem("41", typeof(KwotaAnalizer), 2, new string[] { @"41[,.]" }, new string[] { @"41[,.]" })]
        public decimal Poz41 { get { return poz_41; } set { poz_41 = value; } }

        [PitItem("42", typeof(KwotaAnalizer), 2, new string[] { @"42[,.]" }, new string[] { @"42[,.]" })]
        public decimal Poz42 { get { return poz_42; } set { poz_42 = value; } }

        [PitItem("43", typeof(KwotaAnalizer), 2, new string[] { @"43[,.]" }, new string[] { @"43[,.]" })]
        public decimal Poz43 { get { return poz_43; } set { poz_43 = value; } }

        [PitItem("44", typeof(KwotaAnalizer), 2, new string[] { @"44[,.]" }, new string[] { @"44[,.]" })]
        public decimal Poz44 { get { return poz_44; } set { poz_44 = value; } }

        [PitItem("45", typeof(KwotaAnalizer), 2, new string[] { @"45[,.]" }, new string[] { @"45[,.]" })]
        public decimal Poz45 { get { return poz_45; } set { poz_45 = value; } }

        [PitItem("46", typeof(KwotaAnalizer), 2, new string[] { @"46[,.]" }, new string[] { @"46[,.]" })]
        public decimal Poz46 { get { return poz_46; } set { poz_46 = value; } }

        [PitItem("47", typeof(KwotaAnalizer), 2, new string[] { @"47[,.]" }, new string[] { @"47[,.]" })]
        public decimal Poz47 { get { return poz_47; } set { poz_47 = value; } }

        [PitItem("48", typeof(KwotaAnalizer), 2, new string[] { @"48[,.]" }, new string[] { @"48[,.]" })]
        public decimal Poz48 { get { return poz_48; } set { poz_48 = value; } }

        [PitItem("49", typeof(KwotaAnalizer), 2, new string[] { @"49[,.]" }, new string[] { @"49[,.]" })]
        public decimal Poz49 { get { return poz_49; } set { poz_49 = value; } }

        [PitItem("50", typeof(KwotaAnalizer), 2, new string[] { @"50[,.]" }, new string[] { @"50[,.]" })]
        public decimal Poz50 { get { return poz_50; } set { poz_50 = value; } }

        [PitItem("51", typeof(KwotaAnalizer), 2, new string[] { @"51[,.]" }, new string[] { @"51[,.]" })]
        public decimal Poz51 { get { return poz_51; } set { poz_51 = value; } }

        [PitItem("52", typeof(KwotaAnalizer), 2, new string[] { @"52[,.]" }, new string[] { @"52[,.]" })]
        public decimal Poz52 { get { return poz_52; } set { poz_52 = value; } }

        [PitItem("53", typeof(KwotaAnalizer), 2, new string[] { @"53[,.]" }, new string[] { @"53[,.]" })]
        public decimal Poz53 { get { return poz_53; } set { poz_53 = value; } }

        [PitItem("54", typeof(KwotaAnalizer), 2, new string[] { @"54[,.]" }, new string[] { @"54[,.]" })]
        public decimal Poz54 { get { return poz_54; } set { poz_54 = value; } }

        [PitItem("55", typeof(KwotaAnalizer), 2, new string[] { @"55[,.]" }, new string[] { @"55[,.]" })]
        public decimal Poz55 { get { return poz_55; } set { poz_55 = value; } }

        [PitItem("56", typeof(KwotaAnalizer), 2, new string[] { @"56[,.]" }, new string[] { @"56[,.]" })]
        public decimal Poz56 { get { return poz_56; } set { poz_56 = value; } }

        [PitItem("57", typeof(KwotaAnalizer), 2, new string[] { @"57[,.]" }, new string[] { @"57[,.]" })]
        public decimal Poz57 { get { return poz_57; } set { poz_57 = value; } }

        [PitItem("58", typeof(KwotaAnalizer), 2, new string[] { @"58[,.]" }, new string[] { @"58[,.]" })]
        public decimal Poz58 { get { return poz_58; } set { poz_58 = value; } }

        [PitItem("59", typeof(KwotaAnalizer), 2, new string[] { @"59[,.]" }, new string[] { @"59[,.]" })]
        public decimal Poz59 { get { return poz_59; } set { poz_59 = value; } }

        [PitItem("60", typeof(KwotaAnalizer), 2, new string[] { @"60[,.]" }, new string[] { @"60[,.]" })]
        public decimal Poz60 { get { return poz_60; } set { poz_60 = value; } }

        [PitItem("61", typeof(KwotaAnalizer), 2, new string[] { @"61[,.]" }, new string[] { @"61[,.]" })]
        public decimal Poz61 { get { return poz_61; } set { poz_61 = value; } }

        [PitItem("62", typeof(KwotaAnalizer), 2, new string[] { @"62[,.]" }, new string[] { @"62[,.]" })]
        public decimal Poz62 { get { return poz_62; } set { poz_62 = value; } }

        [PitItem("63", typeof(KwotaAnalizer), 2, new string[] { @"63[,.]" }, new string[] { @"63[,.]" })]
        public decimal Poz63 { get { return poz_63; } set { poz_63 = value; } }

        [PitItem("64", typeof(KwotaAnalizer), 2, new string[] { @"64[,.]" }, new string[] { @"64[,.]" })]
        public decimal Poz64 { get { return poz_64; } set { poz_64 = value; } }

        [PitItem("65", typeof(KwotaAnalizer), 2, new string[] { @"65[,.]" }, new string[] { @"65[,.]" })]
        public decimal Poz65 { get { return poz_65; } set { poz_65 = value; } }

        [PitItem("66", typeof(KwotaAnalizer), 2, new string[] { @"66[,.]" }, new string[] { @"66[,.]" })]
        public decimal Poz66 { get { return poz_66; } set { poz_66 = value; } }

        [PitItem("67", typeof(KwotaAnalizer), 2, new string[] { @"67[,.]" }, new string[] { @"67[,.]" })]
        public decimal Poz67 { get { return poz_67; } set { poz_67 = value; } }

        [PitItem("68", typeof(KwotaAnalizer), 2, new string[] { @"68[,.]" }, new string[] { @"68[,.]" })]
        public decimal Poz68 { get { return poz_68; } set { poz_68 = value; } }

        [PitItem("69", typeof(KwotaAnalizer), 2, new string[] { @"69[,.]" }, new string[] { @"69[,.]" })]
        public decimal Poz69 { get { return poz_69; } set { poz_69 = value; } }

        [PitItem("70", typeof(KwotaAnalizer), 2, new string[] { @"70[,.]" }, new string[] { @"70[,.]" })]
        public decimal Poz70 { get { return poz_70; } set { poz_70 = value; } }

        [PitItem("71", typeof(KwotaAnalizer), 2, new string[] { @"71[,.]" }, new string[] { @"71[,.]" })]
        public decimal Poz71 { get { return poz_71; } set { poz_71 = value; } }

        [PitItem("72", typeof(KwotaAnalizer), 2, new string[] { @"72[,.]" }, new string[] { @"72[,.]" })]
        public decimal Poz72 { get { return poz_72; } set { poz_72 = value; } }

        /// <summary>
        /// Poz73 ends the run; the positions from 29 to 73 have no gaps.
        /// </summary>
        [PitItem("73", typeof(KwotaAnalizer), 2, new string[] { @"73[,.]" }, new string[] { @"73[,.]" })]
        public decimal Poz73 { get { return poz_73; } set { poz_73 = value; } }
    }
}
