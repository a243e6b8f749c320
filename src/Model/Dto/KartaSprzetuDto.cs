/*
 * Wraps one equipment-card entity as a read-only grid row, using the same snapshot pattern as the
 * road-card row: values are copied at construction and again after Refresh.
 */
using System;
using System.ComponentModel;
using NHibernate;
using Transport.Model.Entities;
using Transport.Model.Enums;

namespace Transport.Model.Dto
{
    /// <summary>A row of the equipment-card grid: the card's values copied from KartaSprzetu.</summary>
    public class KartaSprzetuDto
    {
        public KartaSprzetuDto(KartaSprzetu kartaSprzetu)
        {
            KartaSprzetu = kartaSprzetu;
            Copy();
        }

        /// <summary>
        /// The entity behind the row, hidden from generated columns by Browsable(false).
        /// </summary>
        [Browsable(false)] public KartaSprzetu KartaSprzetu { get; }
        public int Id { get; private set; }
        public StatusKarty Status { get; private set; }
        public Miesiac Miesiac { get; private set; }
        public DateTime Data { get; private set; }
        public Sprzet Sprzet { get; private set; }
        public Pracownik Pracownik { get; private set; }
        public DateTime CzasRozpoczecia { get; private set; }
        public DateTime CzasZakonczenia { get; private set; }
        public double IloscGodzinParacy { get; private set; }

        /// <summary>
        /// Rereads the card and then each of its Pozycje items before copying, so the row shows the
        /// stored state; the items themselves are not shown in the row.
        /// </summary>
        public void Refresh(ISession session)
        {
            session.Refresh(KartaSprzetu);
            foreach (var pozycja in KartaSprzetu.Pozycje) session.Refresh(pozycja);
            Copy();
        }

        private void Copy()
        {
            var k = KartaSprzetu;
            Id = k.Id;
            Status = k.Status;
            Miesiac = k.Miesiac;
            Data = k.Data;
            Sprzet = k.Sprzet;
            Pracownik = k.Pracownik;
            CzasRozpoczecia = k.CzasRozpoczecia;
            CzasZakonczenia = k.CzasZakonczenia;
            IloscGodzinParacy = k.IloscGodzinParacy;
        }
    }
}
