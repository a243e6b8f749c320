/*
 * Plain data row with no behaviour; it stores values only, and nothing here derives one from
 * another.
 */
using System;

namespace Transport.Class
{
    /// <summary>
    /// One row (a card position) of the mileage reports RozliczeniePrzebiegu, RozliczeniePrzebieguOkres
    /// and RozliczeniePrzebieguNew in Transport.Wydruki.
    /// </summary>
    public class RozliczeniePrzebiegu
    {
        public DateTime Data { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public string Cel { get; set; }
        public string OpisTrasy { get; set; }
        public double StanPocz { get; set; }
        public double StanKonc { get; set; }
        /// <summary>
        /// StanPoczPozycja and StanKoncPozycja sit beside the card-wide StanPocz and StanKonc, so
        /// one row can hold both the card's readings and its position's.
        /// </summary>
        public double StanPoczPozycja { get; set; }
        public double StanKoncPozycja { get; set; }
        public string NrRejestracyjny { get; set; }
        public double Pojemność { get; set; }
        public double StawkaKm { get; set; }
        public DateTime DataWyjazdu { get; set; }
        public double Kilometry { get; set; }
        /// <summary>
        /// One of several dates on the row, beside Data, DataOd, DataDo, DataWyjazdu and DataKarty.
        /// </summary>
        public DateTime DataMiesicac { get; set; }
        public DateTime DataKarty { get; set; }
        public string Pracownik { get; set; }
    }
}
