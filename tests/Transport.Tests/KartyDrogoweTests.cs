/*
 * Drives the road-card grid and KartaDrogowaForm from the main window. Each test resets the
 * database, saves cars and cards through the Karta helper, opens the grid, and answers the card
 * form in a callback passed to Ui.OnDialog before the button that opens it is clicked. Results are
 * checked in three ways: the invoice numbers in the grid's data source, the focused row's DTO, and
 * the car and cards read back in a fresh NHibernate session. The last test builds the form on its
 * own and checks its worked-out fields after each edit of the positions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Transport.Forms;
using Transport.Grids;
using Transport.Model.Class;
using Transport.Model.Dto;
using Transport.Model.Entities;
using Transport.Model.Enums;
using Xunit;

namespace Transport.Tests
{
    /// <summary>
    /// The road-card jobs of the main window: the list and its filters, Dodaj, Otwórz, Usuń, and the
    /// card form's worked-out values. Cars come from TestDb.Samochod (readings 10000 km, 50 l).
    /// </summary>
    public class KartyDrogoweTests
    {
        [Fact]
        public void Lista_FiltrySamochoduMiesiacaRoku_IOdswiez()
        {
            TestDb.Reset();
            int a = TestDb.Samochod("KR 1"), b = TestDb.Samochod("KR 2");
            var dzis = DateTime.Today;
            Karta(a, dzis, "A teraz");
            // Month % 12 + 1 gives the next month in the same year, and January when the current
            // month is December. This card therefore stays in this year but never falls in this
            // month.
            Karta(a, new DateTime(dzis.Year, dzis.Month % 12 + 1, 1), "A inny miesiąc");
            Karta(b, dzis, "B teraz");
            Karta(a, dzis.AddYears(-1), "A rok temu");
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                // The default filters show only this month of this year: the next-month and
                // year-back cards are left out, and both cars are shown. Faktury sorts, so the
                // grid's row order does not matter.
                Assert.Equal(new[] { "A teraz", "B teraz" }, Faktury(grid));

                Ui.Get<SearchLookUpEdit>(grid, "samochodSearch").EditValue = a;
                // Setting the car filter to car a drops B teraz.
                Assert.Equal(new[] { "A teraz" }, Faktury(grid));
                Ui.Get<ComboBoxEdit>(grid, "miesiacComboBox").SelectedIndex = 0;
                // Index 0 of miesiacComboBox lifts the month filter and brings in A inny miesiąc,
                // while the year filter still hides A rok temu.
                Assert.Equal(new[] { "A inny miesiąc", "A teraz" }, Faktury(grid));
                var rok = Ui.Get<ComboBoxEdit>(grid, "rokComboBox");
                // With all months still chosen, switching to last year leaves only the year-back
                // card.
                rok.SelectedItem = (dzis.Year - 1).ToString();
                Assert.Equal(new[] { "A rok temu" }, Faktury(grid));
                // The year goes back to this one while the month filter is still on index 0, ahead
                // of the reload below.
                rok.SelectedItem = dzis.Year.ToString();

                // The reload puts the month filter back on the current month when "Wszystkie" is chosen.
                Karta(a, dzis, "A nowa");
                Ui.Click(grid, "OdswiezButton");
                Ui.WaitLoaded(grid);
                // A inny miesiąc is gone even though all months were chosen before the reload, and
                // the card saved behind the grid appears.
                Assert.Equal(new[] { "A nowa", "A teraz" }, Faktury(grid));
            }
        }

        [Fact]
        public void Dodaj_ZSamochodemWFiltrze_KartaStartujeZSamochodu_SamochodBierzeOdczytyKarty()
        {
            TestDb.Reset();
            var id = TestDb.Samochod();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                // The car filter is set before Dodaj, so the new card starts from that car.
                Ui.Get<SearchLookUpEdit>(grid, "samochodSearch").EditValue = id;
                object kierowca = null;
                var start = new decimal[0];
                // The callback first records what the form starts with. It then sets a 20 l
                // return, adds one position of 120 km and saves.
                Ui.OnDialog<KartaDrogowaForm>(f =>
                {
                    kierowca = Ui.Get<SearchLookUpEdit>(f, "pracownik").EditValue;
                    // The starting values are read in this order: departure odometer, departure
                    // fuel, percentage add-on.
                    start = new[] { "stanLicznikaWyjazd", "stanPaliwaWyjazd", "procentowyDodatekDoNormy" }.Select(x => Ui.Get<SpinEdit>(f, x).Value).ToArray();
                    Ui.Get<SpinEdit>(f, "stanPaliwaPowrot").Value = 20;
                    Ui.Get<SimpleButton>(f, "dodajButton").PerformClick();
                    Wpisz(f, 0, "colPrzebieg", "120");
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);

                // The driver must be preset to Jan Kowalski, who is the default employee of the
                // test car in these tests.
                Assert.Equal("Jan Kowalski", kierowca?.ToString());
                Assert.Equal(new[] { 10000m, 50m, 10m }, start);
                Assert.Equal(1, Ui.Get<GridView>(grid, "gridView").RowCount);
                using (var session = DataConnector.Instance.OpenSession())
                {
                    var samochod = ModelBase.SGetById<Samochod>(id, session);
                    // The car takes the card's return readings: 10000 + 120 km gives 10120, and
                    // the return fuel is the 20 l entered.
                    Assert.Equal(new[] { 10120d, 20d }, new[] { samochod.AktualnyPrzebieg, samochod.AktualnyStanPaliwa });
                }
            }
        }

        [Fact]
        public void Dodaj_BezSamochoduWFiltrze_ZapisDopieroPoWyborzeSamochodu()
        {
            TestDb.Reset();
            var id = TestDb.Samochod();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                // otwarty records whether the first save, made with no car chosen, left the form
                // open, that is, with DialogResult still None.
                var otwarty = false;
                decimal licznik = 0;
                Ui.OnDialog<KartaDrogowaForm>(f =>
                {
                    var samochod = Ui.Get<SearchLookUpEdit>(f, "samochod");
                    f.ZapiszZamknijItemClick(null, null);
                    otwarty = f.DialogResult == DialogResult.None;
                    // The car lookup's data source holds the single car saved after the reset;
                    // Single fails if there is any other number of cars.
                    samochod.EditValue = ((IEnumerable<Samochod>)samochod.Properties.DataSource).Single();
                    // Choosing the car must fill the departure odometer with the car's 10000 km
                    // reading before the second save.
                    licznik = Ui.Get<SpinEdit>(f, "stanLicznikaWyjazd").Value;
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);

                Assert.True(otwarty);
                Assert.Equal(10000m, licznik);
                Assert.Equal(1, Ui.Get<GridView>(grid, "gridView").RowCount);
                using (var session = DataConnector.Instance.OpenSession())
                    Assert.Equal(id, ModelBase.LoadAll<KartaDrogowa>(session).Single().Samochod.Id);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Otworz_IDwuklik_WierszPokazujeZmianeKartyIPozycji(bool dwuklik)
        {
            TestDb.Reset();
            Karta(TestDb.Samochod(), DateTime.Today, "FV 1");
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                Ui.OnDialog<KartaDrogowaForm>(f =>
                {
                    // The callback changes the invoice to FV 2 and the first position's distance
                    // from 10 to 20 km, then saves.
                    Ui.Get<TextEdit>(f, "numerFakturyTankowania").Text = "FV 2";
                    Wpisz(f, 0, "colPrzebieg", "20");
                    f.ZapiszZamknijItemClick(null, null);
                });
                if (dwuklik)
                {
                    // In the double-click case, the protected OnCellDoubleClick of the inner
                    // DataGridView is called through reflection for column 0, row 0, which is the
                    // only card.
                    var tabela = Ui.Get<GridControl>(grid, "grid").Controls.Find("table", true).OfType<DataGridView>().Single();
                    typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(tabela, new object[] { new DataGridViewCellEventArgs(0, 0) });
                    Ui.Pump();
                }
                else Ui.Click(grid, "EditButton");
                Ui.WaitLoaded(grid);

                Assert.Equal(new[] { "FV 2" }, Faktury(grid));
                // The card was saved with StanLicznikaWyjazd 0, so a 20 km position gives a return
                // reading of 0 + 20 = 20 in the reloaded DTO.
                Assert.Equal(20, ((KartaDrogowaDto)Ui.Get<GridView>(grid, "gridView").GetFocusedRow()).StanLicznikaPowrot);
            }
        }

        /// <summary>Saving January's card again after February's leaves the car on February's return reading.</summary>
        [Fact]
        public void ZapisStarszejKarty_SamochodZostajePrzyOdczytachOstatniejKarty()
        {
            TestDb.Reset();
            var id = TestDb.Samochod();
            var rok = DateTime.Today.Year;
            // January's card runs from 10000 to 10010 over its 10 km position; February's runs
            // from 10010 to 10020.
            Karta(id, new DateTime(rok, 1, 1), "Styczeń", 10000);
            Karta(id, new DateTime(rok, 2, 1), "Luty", 10010);
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                // Index 0 shows all months, since January and February may both lie outside the
                // current month.
                Ui.Get<ComboBoxEdit>(grid, "miesiacComboBox").SelectedIndex = 0;
                var view = Ui.Get<GridView>(grid, "gridView");
                view.FocusedRowHandle = 0;
                // Row 0 must be January's card before it is opened and saved unchanged.
                Assert.Equal("Styczeń", ((KartaDrogowaDto)view.GetFocusedRow()).NumerFakturyTankowania);
                Ui.OnDialog<KartaDrogowaForm>(f => f.ZapiszZamknijItemClick(null, null));
                Ui.Click(grid, "EditButton");
                Ui.WaitLoaded(grid);

                using (var session = DataConnector.Instance.OpenSession())
                    Assert.Equal(10020, ModelBase.SGetById<Samochod>(id, session).AktualnyPrzebieg);
            }
        }

        [Fact]
        public void Usun_KartaZPozycjamiZnikaZListyIBazy()
        {
            TestDb.Reset();
            Karta(TestDb.Samochod(), DateTime.Today, "FV 1");
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                Ui.Click(grid, "DeleteButton");
                Ui.WaitLoaded(grid);

                Assert.Equal(0, Ui.Get<GridView>(grid, "gridView").RowCount);
                using (var session = DataConnector.Instance.OpenSession())
                {
                    // Both the card and the position that Karta saved with it must be gone from
                    // the database.
                    Assert.Empty(ModelBase.LoadAll<KartaDrogowa>(session));
                    Assert.Empty(ModelBase.LoadAll<PozycjaKartaDrogowa>(session));
                }
            }
        }

        /// <summary>
        /// Car norms 30 l/100 km, 2 l per cycle, 1.5 l per stop, add-on 10 %; card from 10000 km and 50 l.
        /// Positions 120 km with 2 stops and 80 km, 3 cycles, 40 l taken, 30 l back: 200 km, 10200 km,
        /// 60 l used, norm (60 + 6 + 3) x 1.1 = 75.9 l, 15.9 l saved. Without the first position:
        /// 80 km, norm (24 + 6) x 1.1 = 33 l, 27 l over.
        /// </summary>
        [Fact]
        public void Formularz_PokazujeWyliczeniaPoKazdejZmianie()
        {
            TestDb.Reset();
            // The form is built directly, for a freshly saved car and today, outside the main
            // window. It is shown so that its editors exist before any typing.
            var f = new KartaDrogowaForm(TestDb.Samochod(), DateTime.Today);
            try
            {
                f.Show();
                Ui.Pump();
                // Two empty positions are added before their cells are typed into.
                Ui.Get<SimpleButton>(f, "dodajButton").PerformClick();
                Ui.Get<SimpleButton>(f, "dodajButton").PerformClick();
                Wpisz(f, 0, "colPrzebieg", "120");
                Wpisz(f, 0, "colIloscPostojow", "2");
                Wpisz(f, 1, "colPrzebieg", "80");
                Ui.Get<SpinEdit>(f, "iloscCykli").Value = 3;
                Ui.Get<SpinEdit>(f, "pobranaIloscPaliwa").Value = 40;
                Ui.Get<SpinEdit>(f, "stanPaliwaPowrot").Value = 30;
                // Wyliczenia reads six fields in a fixed order. Teksty formats the expected
                // numbers with n2, so they match the form's text in the current culture.
                Assert.Equal(Teksty(200, 10200, 60, 75.9, 15.9, 0), Wyliczenia(f));

                // Removing position 0 drops the 120 km row together with its 2 stops.
                Ui.Get<GridView>(f, "gridPozycjeView").FocusedRowHandle = 0;
                Ui.Get<SimpleButton>(f, "usunButton").PerformClick();
                Assert.Equal(Teksty(80, 10080, 60, 33, 0, 27), Wyliczenia(f));
            }
            finally
            {
                // A Yes answer is set up before Close. Because this runs in finally, the form is
                // closed and disposed even when an assert fails.
                Ui.OnMessageBox(DialogResult.Yes);
                f.Close();
                f.Dispose();
            }
        }

        /// <summary>
        /// Saves one road card with a single 10 km position linked back to it, starting from
        /// odometer reading licznik (default 0). Each call uses its own session.
        /// </summary>
        private static void Karta(int samochodId, DateTime data, string faktura, double licznik = 0)
        {
            using (var session = DataConnector.Instance.OpenSession())
            {
                var karta = new KartaDrogowa
                {
                    Samochod = ModelBase.SGetById<Samochod>(samochodId, session),
                    Data = data, Miesiac = (Miesiac)data.Month, NumerFakturyTankowania = faktura, StanLicznikaWyjazd = licznik
                };
                karta.Pozycje.Add(new PozycjaKartaDrogowa { KartaDrogowa = karta, Przebieg = 10 });
                karta.Save(session);
            }
        }

        /// <summary>
        /// Invoice numbers of the cards in the grid's data source, sorted so that tests compare
        /// contents rather than display order.
        /// </summary>
        private static string[] Faktury(Control grid) =>
            ((IEnumerable<KartaDrogowaDto>)Ui.Get<GridControl>(grid, "grid").DataSource).Select(x => x.NumerFakturyTankowania).OrderBy(x => x).ToArray();

        /// <summary>Types <paramref name="tekst"/> into a cell of the positions grid, as the user does.</summary>
        private static void Wpisz(Form f, int wiersz, string kolumna, string tekst)
        {
            // The position grid's DataGridView named table is found recursively, and the cell is
            // picked by column name; the row must already exist.
            var tabela = Ui.Get<GridControl>(f, "gridPozycje").Controls.Find("table", true).OfType<DataGridView>().Single();
            tabela.Rows[wiersz].Cells[kolumna].Value = tekst;
        }

        private static string[] Wyliczenia(Form f) =>
            new[] { "przebiegKarty", "stanLicznikaPowrot", "zuzycieRzeczywiste", "zuzycieNorma", "zuzycieOszczednosciowe", "zuzyciePrzekroczone" }
                .Select(x => Ui.Get<TextEdit>(f, x).Text).ToArray();

        /// <summary>
        /// n2 formats with two decimals and group separators in the current culture; under en-US,
        /// 75.9 gives 75.90 and 10200 gives 10,200.00.
        /// </summary>
        private static string[] Teksty(params double[] wartosci) => wartosci.Select(x => x.ToString("n2")).ToArray();
    }
}
