/*
 * Wraps one account entity as a grid row holding a copy of its Id and NumerKonta, which changes
 * only through Refresh.
 */
using System.ComponentModel;
using NHibernate;
using Transport.Model.Entities;

namespace Transport.Model.Dto
{
    /// <summary>A row of the account grid: the values copied from Konto.</summary>
    public class KontoDto
    {
        public KontoDto(Konto konto)
        {
            Konto = konto;
            Copy();
        }

        [Browsable(false)] public Konto Konto { get; }
        public int Id { get; private set; }
        public string NumerKonta { get; private set; }

        /// <summary>
        /// Rereads the account from the session before copying; without that step Copy would repeat
        /// the values already held.
        /// </summary>
        public void Refresh(ISession session)
        {
            session.Refresh(Konto);
            Copy();
        }

        private void Copy()
        {
            Id = Konto.Id;
            NumerKonta = Konto.NumerKonta;
        }
    }
}
