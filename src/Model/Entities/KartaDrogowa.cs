/*
 * Holds one vehicle's road card: the entered readings and fuel figures, plus the list of trip
 * positions. Computed getters derive the mileage, the return meter reading, the actual and normed
 * fuel use, and the saving or excess from those values. Save copies the return readings onto the
 * car only when that car has no card with a later Data. Three static loaders read cards from an
 * NHibernate session: all cards as DTOs, cards of a month and year, or cards in an inclusive day
 * range.
 */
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
    /// <summary>
    /// A vehicle's road card. The return meter reading, the distance and the fuel figures are worked out
    /// from the entered values, the positions and the car's norms.
    /// </summary>
    public class KartaDrogowa : ModelBase
    {
        public KartaDrogowa()
        {
            Pozycje = new List<PozycjaKartaDrogowa>();
            // All three dates start as today, without a time part.
            Data = DataWyjazdu = DataPowrotu = DateTime.Today;
            // Casts the month number (1–12) of Data to Miesiac. Nothing here updates it when Data
            // is changed later.
            Miesiac = (Miesiac)Data.Month;
        }

        public virtual Samochod Samochod { get; set; }
        public virtual Pracownik Pracownik { get; set; }
        public virtual DateTime Data { get; set; }
        public virtual Miesiac Miesiac { get; set; }
        public virtual StatusKarty Status { get; set; }
        public virtual DateTime DataWyjazdu { get; set; }
        public virtual DateTime DataPowrotu { get; set; }
        public virtual double StanLicznikaWyjazd { get; set; }
        public virtual double StanPaliwaWyjazd { get; set; }
        public virtual double StanPaliwaPowrot { get; set; }
        public virtual double PobranaIloscPaliwa { get; set; }
        public virtual string NumerFakturyTankowania { get; set; }
        public virtual int IloscCykli { get; set; }
        public virtual double ProcentowyDodatekDoNormy { get; set; }
        public virtual IList<PozycjaKartaDrogowa> Pozycje { get; set; }

        /// <summary>
        /// An empty position list gives 0, so a new card returns to its start reading.
        /// </summary>
        public virtual double PrzebiegKarty => Pozycje.Sum(x => x.Przebieg);
        /// <summary>
        /// Example: a start reading of 12000 and positions of 200 and 150 km give 12350.
        /// </summary>
        public virtual double StanLicznikaPowrot => StanLicznikaWyjazd + PrzebiegKarty;
        /// <summary>
        /// Example: 40 at departure + 60 taken − 30 on return = 70.
        /// </summary>
        public virtual double ZuzycieRzeczywiste => StanPaliwaWyjazd + PobranaIloscPaliwa - StanPaliwaPowrot;

        /// <summary>
        /// Example: 350 km at a norm of 30 gives 105; 2 cycles at 1.5 gives 3; 4 stops at 0.5 gives
        /// 2; the total 110 × (1 + 10/100) = 121. The percentage used is the card's own, not the
        /// car's.
        /// </summary>
        public virtual double ZuzycieNorma =>
            (PrzebiegKarty * SamochudNormaZuzyciaPaliwa / 100
             + IloscCykli * SamochudRodzajNormaZuzyciaPaliwaNaCykl
             + Pozycje.Sum(x => x.IloscPostojow) * SamochudNormaZuzyciaPaliwaHds)
            * (1 + ProcentowyDodatekDoNormy / 100);

        /// <summary>
        /// At most one of these two is above zero. With a norm of 121 and actual use of 70, the
        /// saving is 51 and the excess is 0.
        /// </summary>
        public virtual double ZuzycieOszczednosciowe => Math.Max(ZuzycieNorma - ZuzycieRzeczywiste, 0);
        public virtual double ZuzyciePrzekroczone => Math.Max(ZuzycieRzeczywiste - ZuzycieNorma, 0);

        public virtual string SamochudMarka => Samochod?.Marka;
        public virtual RodzajPaliwa? SamochudRodzajPaliwa => Samochod?.RodzajPaliwa;
        /// <summary>
        /// Without a car every norm reads 0, so ZuzycieNorma is 0 as well.
        /// </summary>
        public virtual double SamochudNormaZuzyciaPaliwa => Samochod?.NormaZuzyciaPaliwa ?? 0;
        public virtual double SamochudNormaZuzyciaPaliwaHds => Samochod?.NormaZuzyciaPaliwaHds ?? 0;
        public virtual double SamochudRodzajNormaZuzyciaPaliwaNaCykl => Samochod?.NormaZuzyciaPaliwaNaCykl ?? 0;

        /// <summary>Saves the card; unless the car has a later card, sets its current readings to the card's return readings.</summary>
        public override void Save(ISession session)
        {
            // The check is strict, so a card dated the same day as another still updates the car.
            // It runs before base.Save.
            if (Samochod != null && !session.Query<KartaDrogowa>().Any(x => x.Samochod.Id == Samochod.Id && x.Data > Data))
            {
                Samochod.AktualnyPrzebieg = StanLicznikaPowrot;
                Samochod.AktualnyStanPaliwa = StanPaliwaPowrot;
            }
            base.Save(session);
        }

        public static IList<KartaDrogowaDto> LoadAll(ISession session)
        {
            // ToList reads the rows first, so the DTO constructor runs in memory and not inside
            // the query translation.
            return session.Query<KartaDrogowa>().OrderBy(x => x.Data).ToList().Select(x => new KartaDrogowaDto(x)).ToList();
        }

        /// <summary>Cards of the month (every month for Wszystkie) of the year of their Data.</summary>
        public static IList<KartaDrogowa> LoadAll(ISession session, Miesiac miesiac, int rok)
        {
            // The window runs from 1 January of rok up to, but not including, 1 January of the
            // next year. The month filter then uses the stored Miesiac, not the month of Data.
            DateTime od = new DateTime(rok, 1, 1), @do = od.AddYears(1);
            var q = session.Query<KartaDrogowa>().Where(x => x.Data >= od && x.Data < @do);
            if (miesiac != Miesiac.Wszystkie) q = q.Where(x => x.Miesiac == miesiac);
            return q.OrderBy(x => x.Data).ToList();
        }

        /// <summary>Cards dated from the day <paramref name="od"/> to the day <paramref name="do"/>, both included.</summary>
        public static IList<KartaDrogowa> LoadAll(ISession session, DateTime od, DateTime @do)
        {
            // Time parts are dropped and the upper bound moves to the next midnight, so a card at
            // any hour of @do is included. If od is after @do, the result is empty.
            DateTime from = od.Date, to = @do.Date.AddDays(1);
            return session.Query<KartaDrogowa>().Where(x => x.Data >= from && x.Data < to).OrderBy(x => x.Data).ToList();
        }
    }
}
