/*
 * Plain data row with no behaviour: it stores the fuel and fee figures for one car and month and
 * derives none of them. The readings at the start and end of the month and the totals are
 * therefore only as consistent as the code that fills them.
 */
using System;
using Transport.Model.Enums;

namespace Transport.Class
{
    /// <summary>
    /// One row of RozliczenieOplataReport: fuel and environmental fee of one car in a month.
    /// </summary>
    public class RozliczenieOplata
    {
        public string Pracownik { get; set; }
        public string NrRejestracyjny { get; set; }
        public string RodzakSamochodu { get; set; }
        /// <summary>
        /// The fuel kind is the model's RodzajPaliwa enum, not text, unlike TypSilnika and
        /// RodzakSamochodu, which are strings.
        /// </summary>
        public RodzajPaliwa RodzajPaliwa { get; set; }
        public double NormaNaSto { get; set; }
        public double Przebieg { get; set; }
        public double ZuzycieWgNormy { get; set; }
        public double StanPaliwomierzaNaPoczatkuMiesiaca { get; set; }
        public double StanLicznikaNaPoczatkuMiesiaca { get; set; }
        public double PobranePaliwa { get; set; }
        public double StanPaliwomierzaNaKoncuMiesiaca { get; set; }
        public double StanLicznikaNaKoncuMiesiaca { get; set; }
        public double ZuzycieRzeczywiste { get; set; }
        public int IloscCykli { get; set; }
        public double RazemPaliwoDoRozliczenia { get; set; }
        public double PrzepalOszczednosc { get; set; }
        public double StawkaOplataSrod { get; set; }
        public double PrzelicznikNaTony { get; set; }
        public double ZuzycieWTonach { get; set; }
        public double RazemOplataSrodowiskowa { get; set; }
        public string TypSilnika { get; set; }
        public DateTime Data { get; set; }
    }
}
