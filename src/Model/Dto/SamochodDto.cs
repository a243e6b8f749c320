using System.ComponentModel;
using NHibernate;
using Transport.Model.Entities;
using Transport.Model.Enums;

namespace Transport.Model.Dto
{
    /// <summary>A row of the vehicle lookup: the car's values copied from Samochod.</summary>
    public class SamochodDto
    {
        public SamochodDto(Samochod samochod)
        {
            Samochod = samochod;
            Copy();
        }

        [Browsable(false)] public Samochod Samochod { get; }
        public int Id { get; private set; }
        public string NrRejestracyjny { get; private set; }
        public string Marka { get; private set; }
        public string Model { get; private set; }
        public string Opis { get; private set; }
        public RodzajPaliwa RodzajPaliwa { get; private set; }
        public double AktualnyPrzebieg { get; private set; }
        public double AktualnyStanPaliwa { get; private set; }
        public double NormaZuzyciaPaliwa { get; private set; }
        public double NormaZuzyciaPaliwaHds { get; private set; }
        public double NormaZuzyciaPaliwaNaCykl { get; private set; }
        public Pracownik DomyslnyPracownik { get; private set; }

        public void Refresh(ISession session)
        {
            session.Refresh(Samochod);
            Copy();
        }

        private void Copy()
        {
            var s = Samochod;
            Id = s.Id;
            NrRejestracyjny = s.NrRejestracyjny;
            Marka = s.Marka;
            Model = s.Model;
            Opis = s.Opis;
            RodzajPaliwa = s.RodzajPaliwa;
            AktualnyPrzebieg = s.AktualnyPrzebieg;
            AktualnyStanPaliwa = s.AktualnyStanPaliwa;
            NormaZuzyciaPaliwa = s.NormaZuzyciaPaliwa;
            NormaZuzyciaPaliwaHds = s.NormaZuzyciaPaliwaHds;
            NormaZuzyciaPaliwaNaCykl = s.NormaZuzyciaPaliwaNaCykl;
            DomyslnyPracownik = s.DomyslnyPracownik;
        }
    }
}
