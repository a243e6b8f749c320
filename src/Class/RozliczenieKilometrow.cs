using System;

namespace Transport.Class
{
    /// <summary>
    /// One row of RozliczenieKilometrowAutaReport: kilometres of one car on one account in a month.
    /// </summary>
    public class RozliczenieKilometrow
    {
        public string Konto { get; set; }
        public string NumerRejestracyjny { get; set; }
        public double Wartosc { get; set; }
        public int KilometryZJazdLadownych { get; set; }
        public DateTime MiesiacRok { get; set; }
    }
}
