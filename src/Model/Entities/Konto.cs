/*
 * Holds a cost account identified by NumerKonta, with bags of the road-card and equipment-card
 * positions that point to it. LoadAll returns every account wrapped in KontoDto, unordered, and
 * ToString shows the number.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Transport.Model.Class;
using Transport.Model.Dto;

namespace Transport.Model.Entities
{
    /// <summary>A cost account. The positions that use it are read-only views (an account in use can't be deleted).</summary>
    public class Konto : ModelBase
    {
        public Konto()
        {
            // Both bags start empty, so a new account can be read before any load without null
            // checks.
            PozycjeKartyDrogowej = new List<PozycjaKartaDrogowa>();
            PozycjaKartaSprzetu = new List<PozycjaKartaSprzetu>();
        }

        public virtual string NumerKonta { get; set; }
        public virtual IList<PozycjaKartaDrogowa> PozycjeKartyDrogowej { get; set; }
        public virtual IList<PozycjaKartaSprzetu> PozycjaKartaSprzetu { get; set; }

        public static IList<KontoDto> LoadAll(ISession session)
        {
            return session.Query<Konto>().ToList().Select(x => new KontoDto(x)).ToList();
        }

        public override string ToString()
        {
            return NumerKonta;
        }
    }
}
