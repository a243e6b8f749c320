using System;
using System.Linq;
using Transport.Model.Class;
using Transport.Model.Entities;
using Transport.Model.Enums;
using Xunit;

namespace Transport.Tests
{
    /// <summary>The model rules that the grids' jobs rest on, through the model's own loads and saves.</summary>
    public class ModelTests
    {
        private static NHibernate.ISession Open() => DataConnector.Instance.OpenSession();

        private static KartaDrogowa Karta(Samochod samochod, DateTime data, Miesiac miesiac, params double[] przebiegi)
        {
            var karta = new KartaDrogowa { Samochod = samochod, Pracownik = samochod.DomyslnyPracownik, Data = data, Miesiac = miesiac };
            foreach (var p in przebiegi)
                karta.Pozycje.Add(new PozycjaKartaDrogowa { KartaDrogowa = karta, Data = data, Przebieg = p });
            return karta;
        }

        // Car norms (TestDb.Samochod): 30 l/100 km, 2 l per cycle, 1.5 l per HDS stop; card add-on 10 %.
        // Norm = (20 km * 30 / 100 + 3 cycles * 2 + 3 stops * 1.5) * 1.10 = 18.15 l; real use = 52.34 + 20 - return fuel.
        [Theory]
        [InlineData(60.0, 12.34, 5.81, 0.0)]
        [InlineData(50.0, 22.34, 0.0, 4.19)]
        public void RoadCard_SavedWithPositions_ReadsBackWorkedOutValuesAndUpdatesTheCar(
            double stanPaliwaPowrot, double rzeczywiste, double oszczednosc, double przekroczenie)
        {
            TestDb.Reset();
            int samochodId = TestDb.Samochod();
            int id;
            using (var s = Open())
            {
                var samochod = ModelBase.SGetById<Samochod>(samochodId, s);
                var karta = Karta(samochod, new DateTime(2024, 3, 10), Miesiac.Marzec, 12, 8);
                karta.Pozycje[0].IloscPostojow = 2;
                karta.Pozycje[1].IloscPostojow = 1;
                karta.StanLicznikaWyjazd = 10000;
                karta.StanPaliwaWyjazd = 52.34;
                karta.PobranaIloscPaliwa = 20;
                karta.StanPaliwaPowrot = stanPaliwaPowrot;
                karta.IloscCykli = 3;
                karta.ProcentowyDodatekDoNormy = 10;
                karta.Save(s);
                id = karta.Id;
            }

            using (var s = Open())
            {
                var dto = Assert.Single(KartaDrogowa.LoadAll(s));
                var karta = dto.KartaDrogowa;
                Assert.Equal(id, dto.Id);
                Assert.Equal(2, karta.Pozycje.Count);
                Assert.Equal(20, karta.PrzebiegKarty);
                Assert.Equal(10020, karta.StanLicznikaPowrot);
                Assert.Equal(10020, dto.StanLicznikaPowrot);
                Assert.Equal(rzeczywiste, karta.ZuzycieRzeczywiste, 6);
                Assert.Equal(18.15, karta.ZuzycieNorma, 6);
                Assert.Equal(18.15, dto.ZuzycieNorma, 6);
                Assert.Equal(oszczednosc, karta.ZuzycieOszczednosciowe, 6);
                Assert.Equal(przekroczenie, karta.ZuzyciePrzekroczone, 6);
                Assert.Equal("Star", dto.SamochudMarka);
                Assert.Equal("KR 12345", dto.Samochod.ToString());
                Assert.Equal("Jan Kowalski", dto.Pracownik.ToString());
                Assert.Equal(10020, karta.Samochod.AktualnyPrzebieg);
                Assert.Equal(stanPaliwaPowrot, karta.Samochod.AktualnyStanPaliwa);

                // An edit saved through another session (the card form's) shows after the row's Refresh.
                using (var form = Open())
                {
                    var edytowana = ModelBase.SGetById<KartaDrogowa>(id, form);
                    edytowana.Pozycje.Add(new PozycjaKartaDrogowa { KartaDrogowa = edytowana, Przebieg = 5 });
                    edytowana.Save(form);
                }
                dto.Refresh(s);
                Assert.Equal(10025, dto.StanLicznikaPowrot);
                Assert.Equal(25, dto.PrzebiegKarty);
            }
        }

        [Fact]
        public void RoadCardLoads_PickTheMonthAndYearOrTheDateRange()
        {
            TestDb.Reset();
            int samochodId = TestDb.Samochod();
            using (var s = Open())
            {
                var samochod = ModelBase.SGetById<Samochod>(samochodId, s);
                Karta(samochod, new DateTime(2024, 3, 5), Miesiac.Marzec, 1).Save(s);
                Karta(samochod, new DateTime(2024, 3, 31), Miesiac.Kwiecien, 2).Save(s); // booked to the next month
                Karta(samochod, new DateTime(2023, 3, 15), Miesiac.Marzec, 3).Save(s);
                Karta(samochod, new DateTime(2024, 4, 10), Miesiac.Kwiecien, 4).Save(s);
            }

            using (var s = Open())
            {
                double[] Przebiegi(System.Collections.Generic.IEnumerable<KartaDrogowa> karty) =>
                    karty.Select(x => x.PrzebiegKarty).OrderBy(x => x).ToArray();

                Assert.Equal(new double[] { 1 }, Przebiegi(KartaDrogowa.LoadAll(s, Miesiac.Marzec, 2024)));
                Assert.Equal(new double[] { 2, 4 }, Przebiegi(KartaDrogowa.LoadAll(s, Miesiac.Kwiecien, 2024)));
                Assert.Equal(new double[] { 3 }, Przebiegi(KartaDrogowa.LoadAll(s, Miesiac.Marzec, 2023)));
                Assert.Equal(new double[] { 2, 4 },
                    PozycjaKartaDrogowa.LoadAll(s, Miesiac.Kwiecien, 2024).Select(x => x.Przebieg).OrderBy(x => x).ToArray());
                // Both ends of the range are included.
                Assert.Equal(new double[] { 1, 2 }, Przebiegi(KartaDrogowa.LoadAll(s, new DateTime(2024, 3, 5), new DateTime(2024, 3, 31))));
            }
        }

        [Fact]
        public void EquipmentCard_SumsHoursAsHoursAndMinutes_AndLoadsByMonthAndYear()
        {
            TestDb.Reset();
            using (var s = Open())
            {
                var sprzet = new Sprzet { Nazwa = "Koparka" };
                sprzet.Save(s);
                foreach (var rok in new[] { 2024, 2023 })
                {
                    var karta = new KartaSprzetu { Sprzet = sprzet, Data = new DateTime(rok, 3, 10), Miesiac = Miesiac.Marzec };
                    foreach (var czas in new[] { 7.45, 0.30 })
                        karta.Pozycje.Add(new PozycjaKartaSprzetu { KartaSprzetu = karta, CzasPracy = czas });
                    karta.Save(s);
                }
            }

            using (var s = Open())
            {
                var karta = Assert.Single(KartaSprzetu.LoadAll(s, Miesiac.Marzec, 2024));
                Assert.Equal(2024, karta.Data.Year);
                Assert.Equal(8.15, karta.IloscGodzinParacy, 6); // 7 h 45 min + 30 min
                Assert.All(KartaSprzetu.LoadAll(s), x => Assert.Equal(8.15, x.IloscGodzinParacy, 6));
                Assert.All(PozycjaKartaSprzetu.LoadAll(s, Miesiac.Marzec, 2024), x => Assert.Same(karta, x.KartaSprzetu));
                Assert.Equal(2, PozycjaKartaSprzetu.LoadAll(s, Miesiac.Marzec, 2024).Count);
                Assert.Empty(KartaSprzetu.LoadAll(s, Miesiac.Kwiecien, 2024));
            }
        }

        [Fact]
        public void Fee_SavesItsPositions_AndDeletesAPositionSavedOrNot()
        {
            TestDb.Reset();
            int id;
            using (var s = Open())
            {
                var oplata = new OpłataSrodowiskowa { Nazwa = "Spaliny" };
                foreach (var rok in new[] { 2023, 2024 })
                    oplata.Pozycje.Add(new PozycjaOplataSrodowsikowa { OpłataSrodowiskowa = oplata, Rok = new DateTime(rok, 1, 1), Kwota = rok - 2000 });
                oplata.Save(s);
                id = oplata.Id;
            }

            using (var s = Open())
            {
                var oplata = ModelBase.SGetById<OpłataSrodowiskowa>(id, s);
                Assert.Equal(new[] { 23.0, 24.0 }, oplata.Pozycje.Select(x => x.Kwota).OrderBy(x => x).ToArray());

                var nowa = new PozycjaOplataSrodowsikowa { OpłataSrodowiskowa = oplata, Rok = DateTime.Now };
                oplata.Pozycje.Add(nowa);
                nowa.Delete(s);
                oplata.Pozycje.Single(x => x.Rok.Year == 2023).Delete(s);
                Assert.Equal(new[] { 24.0 }, oplata.Pozycje.Select(x => x.Kwota).ToArray());
            }

            using (var s = Open())
            {
                var oplata = Assert.Single(OpłataSrodowiskowa.LoadAll(s));
                Assert.Equal(new[] { 24.0 }, oplata.Pozycje.Select(x => x.Kwota).ToArray());
                oplata.Delete(s);
                Assert.Empty(ModelBase.LoadAll<PozycjaOplataSrodowsikowa>(s));
            }
        }

        [Fact]
        public void GridLayout_IsFoundByUserAndTypeName_ElseNull()
        {
            TestDb.Reset();
            int janId, ewaId;
            using (var s = Open())
            {
                var jan = new User { Login = "jan" };
                var ewa = new User { Login = "ewa" };
                jan.Save(s);
                ewa.Save(s);
                new UstawieniaGrid { User = jan, NazwaTypu = "Transport.Model.Dto.KontoDto", PlikXml = new byte[] { 1, 2, 3 } }.Save(s);
                janId = jan.Id;
                ewaId = ewa.Id;
            }

            using (var s = Open())
            {
                Assert.Equal(new byte[] { 1, 2, 3 }, UstawieniaGrid.SGetById(janId, "Transport.Model.Dto.KontoDto", s).PlikXml);
                Assert.Null(UstawieniaGrid.SGetById(janId, "Transport.Model.Dto.SprzetDto", s));
                Assert.Null(UstawieniaGrid.SGetById(ewaId, "Transport.Model.Dto.KontoDto", s));
            }
        }

        [Fact]
        public void Delete_OfARowInUse_FailsOnTheForeignKey_WhileACardDeletesItsPositions()
        {
            TestDb.Reset();
            int samochodId = TestDb.Samochod();
            using (var s = Open())
            {
                var samochod = ModelBase.SGetById<Samochod>(samochodId, s);
                var konto = new Konto { NumerKonta = "501-01" };
                konto.Save(s);
                var karta = Karta(samochod, new DateTime(2024, 3, 10), Miesiac.Marzec, 12);
                karta.Pozycje[0].Konto = konto;
                karta.Save(s);
                var sprzet = new Sprzet { Nazwa = "Koparka" };
                sprzet.Save(s);
                new KartaSprzetu { Sprzet = sprzet }.Save(s);
            }

            using (var s = Open())
            {
                var wiersz = Konto.LoadAll(s).Single();
                Assert.ThrowsAny<Exception>(() => wiersz.Konto.Delete(s));
                // The grid goes on with its session: its row refreshes, and the next save does not retry the delete.
                wiersz.Refresh(s);
                new Konto { NumerKonta = "502-01" }.Save(s);
            }
            using (var s = Open())
                Assert.ThrowsAny<Exception>(() => Pracownik.LoadAll(s).Single().Pracownik.Delete(s));
            using (var s = Open())
                Assert.ThrowsAny<Exception>(() => Sprzet.LoadAll(s).Single().Sprzet.Delete(s));

            using (var s = Open())
            {
                Assert.Equal(new[] { "501-01", "502-01" }, Konto.LoadAll(s).Select(x => x.NumerKonta).OrderBy(x => x).ToArray());
                KartaDrogowa.LoadAll(s).Single().KartaDrogowa.Delete(s);
                Assert.Empty(ModelBase.LoadAll<PozycjaKartaDrogowa>(s));
                Konto.LoadAll(s).Single(x => x.NumerKonta == "501-01").Konto.Delete(s);
                Assert.Single(Konto.LoadAll(s));
            }
        }
    }
}
