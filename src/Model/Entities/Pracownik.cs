/*
 * Holds an employee's first and last name. LoadAll wraps each row in PracownicyDto, and ToString
 * joins the names with a space, so a null surname leaves a trailing space.
 */
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Linq;
using Transport.Model.Class;
using Transport.Model.Dto;

namespace Transport.Model.Entities
{
    public class Pracownik : ModelBase
    {
        public virtual string Imię { get; set; }
        public virtual string Nazwisko { get; set; }

        public static List<PracownicyDto> LoadAll(ISession session)
        {
            return session.Query<Pracownik>().ToList().Select(x => new PracownicyDto(x)).ToList();
        }

        public override string ToString()
        {
            return Imię + " " + Nazwisko;
        }
    }
}
