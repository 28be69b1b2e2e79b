namespace Pity.Base.Documents {
  public class DocFunction {
    /// <summary>
    /// Maps a document type to its display label, and several types share one label, so a label
    /// cannot be turned back into a unique DocType.
    /// </summary>
    public static string GetFriendlyName( Pit.Types.DocType t ) {
      // Any value without a case below, including an integer cast to the enum, returns "no name"
      // rather than throwing.
      string nazwa = "no name";

      switch( t ) {
      // RPPIT_11, RPPIT_11B and Pit11AKO all yield "PIT-11", so grouping by label merges these
      // three.
      case Pit.Types.DocType.RPPIT_11: nazwa = "PIT-11"; break;
      case Pit.Types.DocType.RPPIT_11B: nazwa = "PIT-11"; break;
      case Pit.Types.DocType.Pit11AKO: nazwa = "PIT-11"; break;
      case Pit.Types.DocType.RPPIT_28: nazwa = "PIT-28"; break;
      case Pit.Types.DocType.RPPIT_36: nazwa = "PIT-36"; break;
      case Pit.Types.DocType.RPPIT_36L: nazwa = "PIT-36L"; break;
      case Pit.Types.DocType.RPPIT_37: nazwa = "PIT-37"; break;
      case Pit.Types.DocType.RPPIT_38: nazwa = "PIT-38"; break;
      case Pit.Types.DocType.RPPIT_39: nazwa = "PIT-39"; break;
      case Pit.Types.DocType.RPPIT_40: nazwa = "PIT-40"; break;
      case Pit.Types.DocType.Rodo_PitB: nazwa = "PIT-B"; break;
      case Pit.Types.DocType.Rodo_PitD: nazwa = "PIT-D"; break;
      case Pit.Types.DocType.Rodo_PitO: nazwa = "PIT-O"; break;
      case Pit.Types.DocType.Rodo_PitM: nazwa = "PIT-M"; break;
      case Pit.Types.DocType.Rodo_PitZ: nazwa = "PIT-Z"; break;
      case Pit.Types.DocType.Rodo_PitZG: nazwa = "PIT-ZG"; break;
      case Pit.Types.DocType.Rodo_PitSSER: nazwa = "PIT-SSE-R"; break;
      // Labels here do not follow the enum names: Rodo_PitSSEL and Rodo_PitSSEP give "PIT-28a" and
      // "PIT-28b".
      case Pit.Types.DocType.Rodo_PitSSEL: nazwa = "PIT-28a"; break;
      case Pit.Types.DocType.Rodo_PitSSEP: nazwa = "PIT-28b"; break;
      case Pit.Types.DocType.Rodo_Pit2K: nazwa = "PIT-2K"; break;
      case Pit.Types.DocType.Rodo_PitBR: nazwa = "PIT-BR"; break;
      case Pit.Types.DocType.Rodo_PitD2: nazwa = "PIT-DS"; break;
      case Pit.Types.DocType.Rodo_Nip1: nazwa = "NIP-1"; break;
      case Pit.Types.DocType.Rodo_Nip3: nazwa = "NIP-3"; break;
      // Rodo_Nip2 gives "NIP-B" and Rodo_Nip4 gives "NIP-C", while Nip1 and Nip3 keep their
      // numbers.
      case Pit.Types.DocType.Rodo_Nip2: nazwa = "NIP-B"; break;
      case Pit.Types.DocType.Rodo_Nip4: nazwa = "NIP-C"; break;

      case Pit.Types.DocType.Upl1: nazwa = "UPL-1"; break;
      // BP0 is the only type whose label is a phrase rather than a hyphenated code.
      case Pit.Types.DocType.BP0: nazwa = "Blankiet przelewu"; break;
      case Pit.Types.DocType.Zap3: nazwa = "ZAP-3"; break;
      case Pit.Types.DocType.Upo: nazwa = "UPO"; break;
      }

      // Each case only assigns and breaks, so the default survives when nothing matched.
      return nazwa;
    }
  }
}
