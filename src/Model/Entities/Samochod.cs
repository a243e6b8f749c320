/*
 * Describes a vehicle: registration, description, make, model, fuel and engine kinds, and
 * insurance, inspection and start-of-use dates. It also carries the fuel norms read by road cards,
 * a blocked flag, a default employee and an environmental fee. AktualnyPrzebieg and
 * AktualnyStanPaliwa are written by KartaDrogowa.Save.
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
    /// <summary>A vehicle. AktualnyPrzebieg and AktualnyStanPaliwa follow its latest road card when one is saved.</summary>
    public class Samochod : ModelBase
    {
        public Samochod()
        {
            // Starts empty, so a new car has a usable card list before it is saved.
            KartyDrogowe = new List<KartaDrogowa>();
        }

        public virtual string NrRejestracyjny { get; set; }
        public virtual string Opis { get; set; }
        public virtual string Marka { get; set; }
        public virtual string Model { get; set; }
        public virtual string MiejsceGarazowania { get; set; }
        public virtual RodzajPaliwa RodzajPaliwa { get; set; }
        public virtual RodzajPrzebiegu RodzajPrzebiegu { get; set; }
        public virtual TypSilnika TypSilnika { get; set; }
        public virtual double AktualnyPrzebieg { get; set; }
        public virtual double AktualnyStanPaliwa { get; set; }
        /// <summary>
        /// In KartaDrogowa.ZuzycieNorma this is applied per 100 km. NormaZuzyciaPaliwaHds is
        /// applied per stop, and NormaZuzyciaPaliwaNaCykl per cycle.
        /// </summary>
        public virtual double NormaZuzyciaPaliwa { get; set; }
        public virtual double NormaZuzyciaPaliwaHds { get; set; }
        public virtual double NormaZuzyciaPaliwaNaCykl { get; set; }
        /// <summary>
        /// KartaDrogowa.ZuzycieNorma reads the card's own percentage, not this one.
        /// </summary>
        public virtual double ProcentowyDodatekDoNormy { get; set; }
        public virtual double PojemnoscZbiornikaPaliwa { get; set; }
        public virtual double PojemnośćŚilnika { get; set; }
        public virtual double StawkaZaKmPrzebiegu { get; set; }
        public virtual DateTime? DataOc { get; set; }
        public virtual DateTime? DataNastepnegoPrzegladu { get; set; }
        public virtual DateTime? DataRozpoczeciaUzytkowania { get; set; }
        public virtual bool Zablokowany { get; set; }
        public virtual Pracownik DomyslnyPracownik { get; set; }
        public virtual OpłataSrodowiskowa OpłataSrodowiskowa { get; set; }
        public virtual IList<KartaDrogowa> KartyDrogowe { get; set; }

        public static IList<SamochodDto> LoadAll(ISession session)
        {
            return session.Query<Samochod>().ToList().Select(x => new SamochodDto(x)).ToList();
        }

        public override string ToString()
        {
            // Shown wherever a car appears as text, e.g. in lists.
            return NrRejestracyjny;
        }
    }
}
