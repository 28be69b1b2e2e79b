using System.Security.Cryptography;

namespace Pity.PelnoNix
{
    //Stan zestawu SzybkiePIT
    public enum ZestawStatus
    {
        //pocz¹tkowy
        Nowy,
        //oznaczony w RejUS jako Wysy³any 
        Zatwierdzony,
        //potwierdzony jest odbiór paczki z ZIP, stan utrzymuje siê do czasu otrzymania EDEK
        WTrakcieRealizacji,
        //otrzymany EDEK z rozpakowanymi KO
        WygenerowanoEDEK,
        //wys³ane KO i oczekiwanie na potwierdzenie
        WyslanoDoEDEK,
        //ko³o zamkniête
        Zakonczono
    };
}
