/*
 * Plain data row with no behaviour: every figure is set by whoever builds the report rows, and
 * nothing here checks or derives a value.
 */
using System;

namespace Transport.Class
{
    /// <summary>
    /// One row of RozliczenieReport: a card's position with the card's figures.
    /// </summary>
    public class RozliczenieMiesiaca
    {
        public DateTime Data { get; set; }
        public int HDS { get; set; }
        public string Kierowca { get; set; }
        public double Kilometry { get; set; }
        public string NumerKonta { get; set; }
        public double Obroty { get; set; }
        public double Pobrano { get; set; }
        public double Przebieg { get; set; }
        public string Sprzet { get; set; }
        public double StanPaliwaKoniec { get; set; }
        public double ZuzycieRzeczywiste { get; set; }
        public double ZuzycieWgNormy { get; set; }
        /// <summary>
        /// Przebieg, ZuzycieRzeczywiste, ZuzycieWgNormy and PrzepalOszczednosc carry the same names
        /// as in RozliczenieOplata.
        /// </summary>
        public double PrzepalOszczednosc { get; set; }
    }
}
