/*
 * Holds an environmental fee: a name and its list of yearly rate positions. Unlike the other
 * loaders, LoadAll returns the entities themselves, unordered, and ToString shows Nazwa.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Transport.Model.Class;

namespace Transport.Model.Entities
{
    /// <summary>An environmental fee with its yearly rates (saved and deleted with it).</summary>
    public class OpłataSrodowiskowa : ModelBase
    {
        public OpłataSrodowiskowa()
        {
            // The list starts empty, so rates can be added to a new fee before its first save.
            Pozycje = new List<PozycjaOplataSrodowsikowa>();
        }

        public virtual string Nazwa { get; set; }
        public virtual IList<PozycjaOplataSrodowsikowa> Pozycje { get; set; }

        public static List<OpłataSrodowiskowa> LoadAll(ISession session)
        {
            return session.Query<OpłataSrodowiskowa>().ToList();
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
