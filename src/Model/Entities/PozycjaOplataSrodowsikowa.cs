using System;
using NHibernate;
using Transport.Model.Class;

namespace Transport.Model.Entities
{
    /// <summary>A yearly rate of an environmental fee; only the year of Rok counts.</summary>
    public class PozycjaOplataSrodowsikowa : ModelBase
    {
        public virtual OpłataSrodowiskowa OpłataSrodowiskowa { get; set; }
        public virtual DateTime Rok { get; set; }
        public virtual double Kwota { get; set; }

        /// <summary>Takes the row out of its fee, and deletes it from the database when it was saved.</summary>
        public override void Delete(ISession session)
        {
            OpłataSrodowiskowa?.Pozycje.Remove(this);
            if (Id != 0) base.Delete(session);
        }
    }
}
