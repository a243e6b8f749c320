/*
 * Wraps one equipment entity as a read-only grid row. The constructor and Refresh copy its name,
 * default employee, notes and service values into private-set properties, so the row shows a
 * snapshot until the next Refresh.
 */
using System;
using System.ComponentModel;
using NHibernate;
using Transport.Model.Entities;

namespace Transport.Model.Dto
{
    /// <summary>A row of the equipment grid: the values copied from Sprzet.</summary>
    public class SprzetDto
    {
        public SprzetDto(Sprzet sprzet)
        {
            Sprzet = sprzet;
            Copy();
        }

        [Browsable(false)] public Sprzet Sprzet { get; }
        public int Id { get; private set; }
        public string Nazwa { get; private set; }
        public Pracownik DomyslnyPracownik { get; private set; }
        public string Uwagi { get; private set; }
        public double WymianaOleju { get; private set; }
        /// <summary>
        /// Both dates are nullable, and Copy passes null through unchanged.
        /// </summary>
        public DateTime? WymianaOlejuData { get; private set; }
        public DateTime? Przeglad { get; private set; }

        /// <summary>
        /// Rereads the equipment from the session before copying; unlike the card rows, it has no
        /// item collection to reread.
        /// </summary>
        public void Refresh(ISession session)
        {
            session.Refresh(Sprzet);
            Copy();
        }

        private void Copy()
        {
            Id = Sprzet.Id;
            Nazwa = Sprzet.Nazwa;
            DomyslnyPracownik = Sprzet.DomyslnyPracownik;
            Uwagi = Sprzet.Uwagi;
            WymianaOleju = Sprzet.WymianaOleju;
            WymianaOlejuData = Sprzet.WymianaOlejuData;
            Przeglad = Sprzet.Przeglad;
        }
    }
}
