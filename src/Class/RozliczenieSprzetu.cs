using System;

namespace Transport.Class
{
    /// <summary>
    /// One row of RozliczenieKilometrowSprzetReport: work time of one piece of equipment on one
    /// account in a month. NumerRejestracyjny holds the equipment's name; Wartosc carries the
    /// summed time as hours:minutes, hours past 24 included.
    /// </summary>
    public class RozliczenieSprzetu
    {
        public string Konto { get; set; }
        public string NumerRejestracyjny { get; set; }
        public string Wartosc { get; set; }
        public DateTime MiesiacRok { get; set; }
    }
}
