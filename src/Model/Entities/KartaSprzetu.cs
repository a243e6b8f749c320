using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Transport.Model.Class;
using Transport.Model.Dto;
using Transport.Model.Enums;

namespace Transport.Model.Entities
{
    /// <summary>A work card of a piece of equipment; its positions hold working times as hours.minutes.</summary>
    public class KartaSprzetu : ModelBase
    {
        public KartaSprzetu()
        {
            Pozycje = new List<PozycjaKartaSprzetu>();
            Data = CzasRozpoczecia = CzasZakonczenia = DateTime.Today;
            Miesiac = (Miesiac)Data.Month;
        }

        public virtual Sprzet Sprzet { get; set; }
        public virtual Pracownik Pracownik { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual Miesiac Miesiac { get; set; }
        public virtual StatusKarty Status { get; set; }
        public virtual DateTime CzasRozpoczecia { get; set; }
        public virtual DateTime CzasZakonczenia { get; set; }
        public virtual IList<PozycjaKartaSprzetu> Pozycje { get; set; }

        /// <summary>Sum of the positions' CzasPracy, added as minutes and given as hours.minutes (7.45 + 0.30 = 8.15).</summary>
        public virtual double IloscGodzinParacy
        {
            get
            {
                var minuty = Pozycje.Sum(x => Math.Truncate(x.CzasPracy) * 60 + Math.Round((x.CzasPracy - Math.Truncate(x.CzasPracy)) * 100));
                return Math.Truncate(minuty / 60) + minuty % 60 / 100;
            }
        }

        public static IList<KartaSprzetuDto> LoadAll(ISession session)
        {
            return session.Query<KartaSprzetu>().OrderBy(x => x.Data).ToList().Select(x => new KartaSprzetuDto(x)).ToList();
        }

        /// <summary>Cards of the month (every month for Wszystkie) of the year of their Data.</summary>
        public static IList<KartaSprzetu> LoadAll(ISession session, Miesiac miesiac, int rok)
        {
            DateTime od = new DateTime(rok, 1, 1), @do = od.AddYears(1);
            var q = session.Query<KartaSprzetu>().Where(x => x.Data >= od && x.Data < @do);
            if (miesiac != Miesiac.Wszystkie) q = q.Where(x => x.Miesiac == miesiac);
            return q.OrderBy(x => x.Data).ToList();
        }
    }
}
