/*
 * Wraps one employee entity as a grid row with copies of its Id and two name fields, which change
 * only when Refresh rereads the entity and copies again.
 */
using System.ComponentModel;
using NHibernate;
using Transport.Model.Entities;

namespace Transport.Model.Dto
{
    /// <summary>A row of the employee grid: the values copied from Pracownik.</summary>
    public class PracownicyDto
    {
        public PracownicyDto(Pracownik pracownik)
        {
            Pracownik = pracownik;
            Copy();
        }

        /// <summary>
        /// Hidden from generated grid columns; it still exposes the employee behind the row.
        /// </summary>
        [Browsable(false)] public Pracownik Pracownik { get; }
        public int Id { get; private set; }
        public string Imię { get; private set; }
        public string Nazwisko { get; private set; }

        public void Refresh(ISession session)
        {
            session.Refresh(Pracownik);
            Copy();
        }

        private void Copy()
        {
            Id = Pracownik.Id;
            Imię = Pracownik.Imię;
            Nazwisko = Pracownik.Nazwisko;
        }
    }
}
