using System;

namespace Pity.Kreator
{
    /// <summary>Ulgi z PIT/O: od dochodu (do InneDochod) i od podatku.</summary>
    public enum Ulga
    {
        Darowizna, Rehabilitacja, Internet, NienalezniePobraneSwiadczenia, NoweTechnologie, IKZE, InneDochod,
        WyszkolenieUczniow, SkladkiSpoleczne, Prorodzinna, Art27gUstawy, InnePodatek
    }

    public enum ZrodlaDochodu
    {
        Praca = 0, PraceNaUmowe = 0, EmeryturyRenty, DzialalnoscGospodarcza, DzialalnoscWykonywanaOsobiscie,
        NajemDzierzawa, PrawaAutorskie, ZbycieRzeczy, Inne
    }
}

namespace Pity.Kreator.Events
{
    public class KreatorDlgEvent : EventArgs
    {
        public KreatorDlgEvent(string eventName) { EventName = eventName; }
        public string EventName { get; }
    }

    public class PitOOdliczeniaEvent : EventArgs
    {
        public Ulga Ulga { get; set; }
        public bool ItemChecked { get; set; }
        public bool Malzonek { get; set; }
    }

    public class ZrodlaDochoduEvent : EventArgs
    {
        public ZrodlaDochodu ZrodlaDochodu { get; set; }
    }

    public class UlgaNaDzieciEvent : EventArgs
    {
        public string NumerPola { get; set; }
    }

    public class PoliczOdsetkiEvent : EventArgs { }
}
