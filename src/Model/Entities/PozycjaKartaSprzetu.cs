using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Transport.Model.Class;
using Transport.Model.Enums;

namespace Transport.Model.Entities
{
    /// <summary>A line of an equipment card: the account and the working time in hours.minutes (7.45 is 7 h 45 min).</summary>
    public class PozycjaKartaSprzetu : ModelBase
    {
        public virtual KartaSprzetu KartaSprzetu { get; set; }
        public virtual Konto Konto { get; set; }
        public virtual double CzasPracy { get; set; }

        /// <summary>Positions of the cards that KartaSprzetu.LoadAll(session, miesiac, rok) gives.</summary>
        public static IList<PozycjaKartaSprzetu> LoadAll(ISession session, Miesiac miesiac, int rok)
        {
            DateTime od = new DateTime(rok, 1, 1), @do = od.AddYears(1);
            var q = session.Query<PozycjaKartaSprzetu>().Where(x => x.KartaSprzetu.Data >= od && x.KartaSprzetu.Data < @do);
            if (miesiac != Miesiac.Wszystkie) q = q.Where(x => x.KartaSprzetu.Miesiac == miesiac);
            var list = q.ToList();
            // Callers read each account's own positions: they are read anew, as saved now.
            foreach (var konto in list.Select(x => x.Konto).Where(x => x != null).Distinct()) session.Refresh(konto);
            return list;
        }
    }
}
