/*
 * Maps each entity to its table by code. Every map derives from Map<T>, which fixes the table
 * name, eager loading and an identity key, then lists its columns. Collections go through Fk,
 * either as owned positions cascaded with their parent or as read-only back-references. Both kinds
 * are inverse, so the foreign key is written only through the child's ManyToOne on the same
 * column.
 */
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;
using Transport.Model.Class;
using Transport.Model.Entities;

namespace Transport.Model.Mappings
{
    // Mappings by code, picked up by DataConnector. Worked-out values (PrzebiegKarty, Zuzycie*, Samochud*,
    // IloscGodzinParacy ...) are plain getters and are not mapped. Columns whose property names are not
    // plain ASCII, and foreign keys, get explicit ASCII column names.
    internal abstract class Map<T> : ClassMapping<T> where T : ModelBase
    {
        protected Map(string table)
        {
            Table(table);
            // Turns off proxies for the class, so many-to-one references to it load at once with
            // their owner.
            Lazy(false);
            // The database assigns the id on insert, so a new entity gets its id only when it is
            // saved.
            Id(x => x.Id, m => m.Generator(Generators.Identity));
        }
    }

    internal static class Fk
    {
        // Positions owned by their parent: saved and deleted with it. Not refreshed with it: a refresh after
        // another session deleted a position would fail on the missing row; the card DTOs refresh the parent,
        // which reads its positions anew, then each of them.
        public static void Owned<TParent, TChild>(IBagPropertiesMapper<TParent, TChild> c, string column)
        {
            c.Key(k => k.Column(column));
            // The child's ManyToOne writes the key, so a position added to the bag without its
            // parent reference set is stored with no parent.
            c.Inverse(true);
            // Persist saves new children with the parent, and Remove deletes them with it.
            // DeleteOrphans deletes a child taken out of the bag.
            c.Cascade(Cascade.Persist | Cascade.Remove | Cascade.DeleteOrphans);
        }

        // The rows that refer to this one, read-only: a delete of a row still in use fails on the foreign key.
        public static void Users<TParent, TChild>(IBagPropertiesMapper<TParent, TChild> c, string column)
        {
            c.Key(k => k.Column(column));
            // No cascade is set, so saving or deleting the parent never touches these rows.
            c.Inverse(true);
        }
    }

    internal class UserMap : Map<User>
    {
        public UserMap() : base("uzytkownik")
        {
            Property(x => x.Login);
        }
    }

    internal class UstawieniaGridMap : Map<UstawieniaGrid>
    {
        public UstawieniaGridMap() : base("ustawienia_grid")
        {
            ManyToOne(x => x.User, m => m.Column("uzytkownik_id"));
            Property(x => x.NazwaTypu);
            Property(x => x.PlikXml);
        }
    }

    internal class PracownikMap : Map<Pracownik>
    {
        public PracownikMap() : base("pracownik")
        {
            Property(x => x.Imię, m => m.Column("imie"));
            Property(x => x.Nazwisko);
        }
    }

    internal class KontoMap : Map<Konto>
    {
        public KontoMap() : base("konto")
        {
            Property(x => x.NumerKonta);
            // Both bags use konto_id, each in its own child table.
            Bag(x => x.PozycjeKartyDrogowej, c => Fk.Users(c, "konto_id"), r => r.OneToMany());
            Bag(x => x.PozycjaKartaSprzetu, c => Fk.Users(c, "konto_id"), r => r.OneToMany());
        }
    }

    internal class SamochodMap : Map<Samochod>
    {
        public SamochodMap() : base("samochod")
        {
            Property(x => x.NrRejestracyjny);
            // Only the long text fields get length 2000; the others keep the default length.
            Property(x => x.Opis, m => m.Length(2000));
            Property(x => x.Marka);
            Property(x => x.Model);
            Property(x => x.MiejsceGarazowania);
            Property(x => x.RodzajPaliwa);
            Property(x => x.RodzajPrzebiegu);
            Property(x => x.TypSilnika);
            Property(x => x.AktualnyPrzebieg);
            Property(x => x.AktualnyStanPaliwa);
            Property(x => x.NormaZuzyciaPaliwa);
            Property(x => x.NormaZuzyciaPaliwaHds);
            Property(x => x.NormaZuzyciaPaliwaNaCykl);
            Property(x => x.ProcentowyDodatekDoNormy);
            Property(x => x.PojemnoscZbiornikaPaliwa);
            Property(x => x.PojemnośćŚilnika, m => m.Column("pojemnosc_silnika"));
            Property(x => x.StawkaZaKmPrzebiegu);
            Property(x => x.DataOc);
            Property(x => x.DataNastepnegoPrzegladu);
            Property(x => x.DataRozpoczeciaUzytkowania);
            Property(x => x.Zablokowany);
            ManyToOne(x => x.DomyslnyPracownik, m => m.Column("domyslny_pracownik_id"));
            ManyToOne(x => x.OpłataSrodowiskowa, m => m.Column("oplata_srodowiskowa_id"));
            // Reads the same samochod_id column that KartaDrogowaMap writes through its ManyToOne.
            Bag(x => x.KartyDrogowe, c => Fk.Users(c, "samochod_id"), r => r.OneToMany());
        }
    }

    internal class KartaDrogowaMap : Map<KartaDrogowa>
    {
        public KartaDrogowaMap() : base("karta_drogowa")
        {
            ManyToOne(x => x.Samochod, m => m.Column("samochod_id"));
            ManyToOne(x => x.Pracownik, m => m.Column("pracownik_id"));
            Property(x => x.Data);
            Property(x => x.Miesiac);
            Property(x => x.Status);
            Property(x => x.DataWyjazdu);
            Property(x => x.DataPowrotu);
            Property(x => x.StanLicznikaWyjazd);
            Property(x => x.StanPaliwaWyjazd);
            Property(x => x.StanPaliwaPowrot);
            Property(x => x.PobranaIloscPaliwa);
            Property(x => x.NumerFakturyTankowania);
            Property(x => x.IloscCykli);
            Property(x => x.ProcentowyDodatekDoNormy);
            // Must name the column written at pozycja_karta_drogowa.karta_drogowa_id below, or the
            // card's positions would not be found.
            Bag(x => x.Pozycje, c => Fk.Owned(c, "karta_drogowa_id"), r => r.OneToMany());
        }
    }

    internal class PozycjaKartaDrogowaMap : Map<PozycjaKartaDrogowa>
    {
        public PozycjaKartaDrogowaMap() : base("pozycja_karta_drogowa")
        {
            // The card's inverse bag reads this column, so every position needs KartaDrogowa set
            // before saving.
            ManyToOne(x => x.KartaDrogowa, m => m.Column("karta_drogowa_id"));
            ManyToOne(x => x.Konto, m => m.Column("konto_id"));
            Property(x => x.Data);
            Property(x => x.OpisPrzejazdu, m => m.Length(2000));
            Property(x => x.Przebieg);
            Property(x => x.IloscJazdLadownych);
            Property(x => x.IloscPostojow);
        }
    }

    internal class SprzetMap : Map<Sprzet>
    {
        public SprzetMap() : base("sprzet")
        {
            Property(x => x.Nazwa);
            ManyToOne(x => x.DomyslnyPracownik, m => m.Column("domyslny_pracownik_id"));
            Property(x => x.Uwagi, m => m.Length(2000));
            Property(x => x.WymianaOleju);
            Property(x => x.WymianaOlejuData);
            Property(x => x.Przeglad);
        }
    }

    internal class KartaSprzetuMap : Map<KartaSprzetu>
    {
        public KartaSprzetuMap() : base("karta_sprzetu")
        {
            ManyToOne(x => x.Sprzet, m => m.Column("sprzet_id"));
            ManyToOne(x => x.Pracownik, m => m.Column("pracownik_id"));
            Property(x => x.Data);
            Property(x => x.Miesiac);
            Property(x => x.Status);
            Property(x => x.CzasRozpoczecia);
            Property(x => x.CzasZakonczenia);
            // Owned the same way as road-card positions. Sprzet maps no bag of these cards, so
            // they are reached only from their own side.
            Bag(x => x.Pozycje, c => Fk.Owned(c, "karta_sprzetu_id"), r => r.OneToMany());
        }
    }

    internal class PozycjaKartaSprzetuMap : Map<PozycjaKartaSprzetu>
    {
        public PozycjaKartaSprzetuMap() : base("pozycja_karta_sprzetu")
        {
            ManyToOne(x => x.KartaSprzetu, m => m.Column("karta_sprzetu_id"));
            ManyToOne(x => x.Konto, m => m.Column("konto_id"));
            // Apart from the two keys, this is the only stored column of a position.
            Property(x => x.CzasPracy);
        }
    }

    internal class OplataSrodowiskowaMap : Map<OpłataSrodowiskowa>
    {
        public OplataSrodowiskowaMap() : base("oplata_srodowiskowa")
        {
            Property(x => x.Nazwa);
            // Uses the same column name as Samochod's fee reference, but in the position table.
            Bag(x => x.Pozycje, c => Fk.Owned(c, "oplata_srodowiskowa_id"), r => r.OneToMany());
        }
    }

    internal class PozycjaOplataSrodowsikowaMap : Map<PozycjaOplataSrodowsikowa>
    {
        public PozycjaOplataSrodowsikowaMap() : base("pozycja_oplata_srodowiskowa")
        {
            ManyToOne(x => x.OpłataSrodowiskowa, m => m.Column("oplata_srodowiskowa_id"));
            // Each rate row stores only its year and amount.
            Property(x => x.Rok);
            Property(x => x.Kwota);
        }
    }
}
