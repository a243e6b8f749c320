/*
 * Holds an equipment item: name, default employee, notes, an oil-change value with its date, and
 * an inspection date. LoadAll wraps each row in SprzetDto, and ToString shows Nazwa.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Transport.Model.Class;
using Transport.Model.Dto;

namespace Transport.Model.Entities
{
    /// <summary>A machine or piece of equipment with work cards.</summary>
    public class Sprzet : ModelBase
    {
        public virtual string Nazwa { get; set; }
        public virtual Pracownik DomyslnyPracownik { get; set; }
        public virtual string Uwagi { get; set; }
        public virtual double WymianaOleju { get; set; }
        public virtual DateTime? WymianaOlejuData { get; set; }
        public virtual DateTime? Przeglad { get; set; }

        public static List<SprzetDto> LoadAll(ISession session)
        {
            return session.Query<Sprzet>().ToList().Select(x => new SprzetDto(x)).ToList();
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
