// Kinds shared by the forms, the sets and the database (Pit.Types). The numbers of DocType are stored in Pit.Rodzaj: never renumber.
namespace Pit.Types
{
    /// <summary>
    /// Form kind. The code spells one form several ways; the other spellings are aliases with the same number,
    /// so they compare equal. ToString() of an aliased number gives the name where the runtime's binary search lands,
    /// not the first one: each group is ordered so that it gives the name the form's document reports (checked under
    /// Mono). Adding a member moves the positions: check ToString() again.
    /// </summary>
    public enum DocType
    {
        Undefined = 0, None = 0, Unknown = 0,
        Pit11 = 1, PIT11 = 1, PIT_11 = 1, RPPIT_11 = 1,
        PIT_11B = 2, RPPIT_11B = 2,
        ZPIT11 = 3,
        PIT11ALL = 4, Pit11AKO = 4,
        RPPIT_28 = 5, PIT28 = 5, Pit28 = 5, PIT_28 = 5,
        Rodo_PitSSEL = 6, PIT_28A = 6, PIT_28_A = 6, Pit28A = 6,
        PIT_28_B = 7, PIT_28B = 7, Rodo_PitSSEP = 7,
        PIT_2K = 8, PIT_2k = 8, Pit_2K = 8, PIT2K = 8, Rodo_Pit2K = 8,
        PIT_36 = 9, Pit36 = 9, PIT36 = 9, RPPIT_36 = 9,
        PIT_36L = 10, PIT36L = 10, Pit36L = 10, RPPIT_36L = 10,
        RPPIT_37 = 11, PIT_37 = 11, PIT37 = 11, Pit_37 = 11, Pit37 = 11,
        RPPIT_38 = 12, PIT_38 = 12, PIT38 = 12, Pit38 = 12,
        RPPIT_39 = 13, Pit39 = 13, PIT_39 = 13, PIT39 = 13,
        PIT_39_v10 = 14,
        RPPIT_40 = 15, Pit40 = 15, PIT_40 = 15,
        Rodo_PitB = 16, DOK_B = 16, PITB = 16, PIT_B = 16, Zal_PIT_B = 16,
        Rodo_PitBR = 17, Pit_BR = 17, PIT_BR = 17, Zal_PIT_BR16 = 17,
        Pit_D = 18, DOK_D = 18, PITD = 18, PIT_D = 18, Rodo_PitD = 18,
        Rodo_PitD2 = 19, Pit_DS = 19, PIT_DS = 19, Zal_PIT_DS17 = 19,
        PITM = 20, Pit_M = 20, PIT_M = 20, Rodo_PitM = 20,
        PITO = 21, Pit_O = 21, PIT_O = 21, Rodo_PitO = 21, PIT_Za = 21, PIT_2O = 21,
        PIT_Z = 22, DOK_Z = 22, PitZ = 22, Rodo_PitZ = 22, Zal_PIT_Z13 = 22,
        Rodo_PitZG = 23, PITZG = 23, PitZg = 23, PIT_ZG = 23, ZAL1_PIT_ZG = 23, Zal_PIT_ZGF = 23,
        Rodo_PitSSER = 24, PIT_SSER = 24, PIT8AR = 24,
        PRZELEW = 25, BP0 = 25,
        Upo = 26, UPO = 26,
        Zap3 = 27, ZAP_3 = 27,
        PIT = 28, SPR = 29,
        PIT_2 = 30, PIT_3 = 31, PIT_4R = 32, PIT_5 = 33, PIT_7 = 34, PIT_7a = 35, PIT_16 = 36, PIT_16A = 37, PIT_R = 38,
        Ewidencja = 39, PIT8C = 40, PITZAL = 41, PIT_RACHUNKI = 42, IFT_1 = 43, IFT_1R = 44, IFT_2 = 45, IFT_2R = 46,
        D12 = 47, D20 = 48, US5 = 49, tONSS = 50, Upl1 = 51,
        Rodo_Nip1 = 52, Rodo_Nip2 = 53, Rodo_Nip3 = 54, Rodo_Nip4 = 55,
        PIT_DOKTORANCKIE = 56, PitIn3 = 57
    }

    /// <summary>Settlement mode (boxes 6.1-6.4); stored in Zestawy.SposobRozliczenia: 1 individual, 2/3 with the spouse, 4 single parent.</summary>
    public enum SposobRozliczenia
    {
        Brak = 0, Indywidualne = 1, Podatnik = 1, Malzonek = 2, MalzonkowieRazem = 3, Łączne = 3, MalzonkowieRazemZeWspolnitymRozliczeniem = 4,
        RazemNaJednegoPodatnika = 5, RozdzielnoZWspolnymDochodem = 6, Malzenstwo = 7, Wdowiec = 8, uldz = 9
    }

    /// <summary>Option of boxes 7/8; Zerowy (normal) ticks neither.</summary>
    public enum OpcjaRozliczenia { Zerowy = 0, normal = 0, Podstawowa = 1, Uproszczona = 2, Monitorowana = 3 }

    public enum StanDokumentu { Inny = 0, New = 1, Poprawny = 2 }

    /// <summary>Kind of a message in the error list; the "none" spellings only clear a message.</summary>
    public enum WarningType
    {
        Undefined = 0, none = 0, NONE = 0, Nothing = 0, ErrorNONE = 0, None = 0,
        Info = 1, Information = 1, Warning = 2, Error = 3, CritError = 4,
        WarningErrorRules = 5, WarningWarningRules = 6, RED = 7, Modified = 8, BadData = 9, CANT_BE_EMPTY_FIELD = 10,
        Repaired = 11, DataEmpty = 12, Automatic = 13, Debug = 14, FILL = 15, NORMAL = 16, REDUCED = 17
    }

    public enum IdentyfikatorType { NIP = 0, Nip = 0, Pesel = 1, PESEL = 1 }

    /// <summary>Zestawy.Status: 0 saved, 1 sent, 2 printed.</summary>
    public enum StatusZestawu { Zapisano = 0, Wysłano = 1, Wydrukowano = 2 }
}
