/*
 * Wraps one road-card entity as a read-only grid row by copying its values into plain properties.
 * The constructor and Refresh both end in Copy, so the row is a snapshot. Later changes to the
 * entity show up only after Refresh rereads the card and its items from a session and copies
 * again.
 */
using System;
using System.ComponentModel;
using NHibernate;
using Transport.Model.Entities;
using Transport.Model.Enums;

namespace Transport.Model.Dto
{
    /// <summary>A row of the road-card grid: the card's values copied from KartaDrogowa.</summary>
    public class KartaDrogowaDto
    {
        public KartaDrogowaDto(KartaDrogowa kartaDrogowa)
        {
            KartaDrogowa = kartaDrogowa;
            Copy();
        }

        /// <summary>
        /// Browsable(false) keeps the entity behind the row out of the grid's generated columns,
        /// while code can still reach it.
        /// </summary>
        [Browsable(false)] public KartaDrogowa KartaDrogowa { get; }
        /// <summary>
        /// Private setters mean only Copy writes these values, so the grid cannot edit them.
        /// </summary>
        public int Id { get; private set; }
        public StatusKarty Status { get; private set; }
        public DateTime Data { get; private set; }
        public Miesiac Miesiac { get; private set; }
        public Samochod Samochod { get; private set; }
        public Pracownik Pracownik { get; private set; }
        public DateTime DataWyjazdu { get; private set; }
        public DateTime DataPowrotu { get; private set; }
        public double StanLicznikaWyjazd { get; private set; }
        public double StanLicznikaPowrot { get; private set; }
        public double StanPaliwaWyjazd { get; private set; }
        public double StanPaliwaPowrot { get; private set; }
        public string NumerFakturyTankowania { get; private set; }
        public double PobranaIloscPaliwa { get; private set; }
        public double PrzebiegKarty { get; private set; }
        public double ZuzycieNorma { get; private set; }
        public double ZuzycieRzeczywiste { get; private set; }
        public double ZuzycieOszczednosciowe { get; private set; }
        public double ZuzyciePrzekroczone { get; private set; }
        public double ProcentowyDodatekDoNormy { get; private set; }
        public string SamochudMarka { get; private set; }
        /// <summary>
        /// Nullable, so a card with no fuel type keeps null here rather than a default enum value.
        /// </summary>
        public RodzajPaliwa? SamochudRodzajPaliwa { get; private set; }
        public double SamochudNormaZuzyciaPaliwa { get; private set; }
        public double SamochudNormaZuzyciaPaliwaHds { get; private set; }
        public double SamochudRodzajNormaZuzyciaPaliwaNaCykl { get; private set; }

        /// <summary>
        /// Rereads the card from the given session, then each item of Pozycje one by one, and only
        /// then copies; copying first would leave the row with the old values. The items themselves
        /// are not copied into the row.
        /// </summary>
        public void Refresh(ISession session)
        {
            session.Refresh(KartaDrogowa);
            foreach (var pozycja in KartaDrogowa.Pozycje) session.Refresh(pozycja);
            Copy();
        }

        /// <summary>
        /// Overwrites every displayed property from the entity; a property added to the row but not
        /// assigned here keeps its old value after Refresh.
        /// </summary>
        private void Copy()
        {
            var k = KartaDrogowa;
            Id = k.Id;
            Status = k.Status;
            Data = k.Data;
            Miesiac = k.Miesiac;
            Samochod = k.Samochod;
            Pracownik = k.Pracownik;
            DataWyjazdu = k.DataWyjazdu;
            DataPowrotu = k.DataPowrotu;
            StanLicznikaWyjazd = k.StanLicznikaWyjazd;
            StanLicznikaPowrot = k.StanLicznikaPowrot;
            StanPaliwaWyjazd = k.StanPaliwaWyjazd;
            StanPaliwaPowrot = k.StanPaliwaPowrot;
            NumerFakturyTankowania = k.NumerFakturyTankowania;
            PobranaIloscPaliwa = k.PobranaIloscPaliwa;
            PrzebiegKarty = k.PrzebiegKarty;
            ZuzycieNorma = k.ZuzycieNorma;
            ZuzycieRzeczywiste = k.ZuzycieRzeczywiste;
            ZuzycieOszczednosciowe = k.ZuzycieOszczednosciowe;
            ZuzyciePrzekroczone = k.ZuzyciePrzekroczone;
            ProcentowyDodatekDoNormy = k.ProcentowyDodatekDoNormy;
            SamochudMarka = k.SamochudMarka;
            SamochudRodzajPaliwa = k.SamochudRodzajPaliwa;
            SamochudNormaZuzyciaPaliwa = k.SamochudNormaZuzyciaPaliwa;
            SamochudNormaZuzyciaPaliwaHds = k.SamochudNormaZuzyciaPaliwaHds;
            SamochudRodzajNormaZuzyciaPaliwaNaCykl = k.SamochudRodzajNormaZuzyciaPaliwaNaCykl;
        }
    }
}
