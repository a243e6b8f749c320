/*
 * Records one trip on a road card: date, account, description, distance, loaded runs and stops.
 * Its Przebieg and IloscPostojow feed the card's mileage and normed fuel sums, and LoadAll selects
 * positions through their parent card's date and month.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Transport.Model.Class;
using Transport.Model.Enums;

namespace Transport.Model.Entities
{
    /// <summary>A trip of a road card.</summary>
    public class PozycjaKartaDrogowa : ModelBase
    {
        public PozycjaKartaDrogowa()
        {
            // Defaults to today, whatever the date of the parent card.
            Data = DateTime.Today;
        }

        public virtual KartaDrogowa KartaDrogowa { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual Konto Konto { get; set; }
        public virtual string OpisPrzejazdu { get; set; }
        public virtual double Przebieg { get; set; }
        public virtual int IloscJazdLadownych { get; set; }
        public virtual int IloscPostojow { get; set; }

        /// <summary>Positions of the cards that KartaDrogowa.LoadAll(session, miesiac, rok) gives.</summary>
        public static IList<PozycjaKartaDrogowa> LoadAll(ISession session, Miesiac miesiac, int rok)
        {
            // Uses the same year window and Wszystkie rule as the card loader, applied to the
            // parent card. The result is not ordered.
            DateTime od = new DateTime(rok, 1, 1), @do = od.AddYears(1);
            var q = session.Query<PozycjaKartaDrogowa>().Where(x => x.KartaDrogowa.Data >= od && x.KartaDrogowa.Data < @do);
            if (miesiac != Miesiac.Wszystkie) q = q.Where(x => x.KartaDrogowa.Miesiac == miesiac);
            return q.ToList();
        }
    }
}
