/*
 * Drives the equipment-card grid from the main window. Each test seeds the fixed data of Dane,
 * opens GridKartySprzetu, and answers KartaSrzetuForm, SamochudSelectForm, previews and message
 * boxes through callbacks set before the click that brings them up. Grid contents are compared as
 * sorted "name date" strings built from the DTO list bound to the view, and saved cards are read
 * back in a fresh session. The hours report on barLargeButtonItem1 and the card settlement on
 * barLargeButtonItem2 are checked through the rows handed to the preview callback. In those rows,
 * hours are typed as hours.minutes, so 7.45 means 7 h 45 min.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate;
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
    /// The equipment-card jobs of the main window. Dane(): Adam Nowak, Koparka (his by default), Walec,
    /// accounts 501 and 502; this month Koparka 7.45 + 0.30 on 501 and Walec 1.15 on 501 + 2.00 on 502;
    /// Koparka 4.00 on 501 in another month of this year and 3.00 on 501 a year ago. The grid and its
    /// hours report start on this month of this year.
    /// </summary>
    public class KartySprzetuTests
    {
        /// <summary>
        /// First day of the current month. Dane dates this month's cards on it, and expected rows
        /// are built from it.
        /// </summary>
        private static readonly DateTime Teraz = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        /// <summary>
        /// Month % 12 + 1, kept in Teraz's year, gives month 6 for month 5 and January of the same
        /// year for December. The card is therefore always in this year but never in this month.
        /// </summary>
        private static readonly DateTime InnyMiesiac = new DateTime(Teraz.Year, Teraz.Month % 12 + 1, 1);

        [Fact]
        public void Lista_FiltrySprzetuMiesiacaRoku_IOdswiez()
        {
            var (koparka, walec) = Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                var view = Ui.Get<GridView>(grid, "gridView");
                // The default filters leave out the other-month and year-back cards, so only this
                // month's two cards are shown.
                Assert.Equal(new[] { Wiersz("Koparka", Teraz), Wiersz("Walec", Teraz) }, Wiersze(view));

                Ui.Get<SearchLookUpEdit>(grid, "sprzetSearch").EditValue = koparka;
                Assert.Equal(new[] { Wiersz("Koparka", Teraz) }, Wiersze(view));
                // Index 0 drops the month filter, so Koparka's InnyMiesiac card joins. The
                // expected array is sorted the same way as Wiersze, by its yyyy-MM-dd text.
                Ui.Get<ComboBoxEdit>(grid, "miesiacComboBox").SelectedIndex = 0;
                Assert.Equal(new[] { Wiersz("Koparka", Teraz), Wiersz("Koparka", InnyMiesiac) }.OrderBy(x => x), Wiersze(view));
                var rok = Ui.Get<ComboBoxEdit>(grid, "rokComboBox");
                // With all months still chosen, last year shows only the card from a year ago.
                rok.SelectedItem = (Teraz.Year - 1).ToString();
                Assert.Equal(new[] { Wiersz("Koparka", Teraz.AddYears(-1)) }, Wiersze(view));
                rok.SelectedItem = Teraz.Year.ToString();
                // The month index equals the month number, with index 0 meaning all months, so
                // this restores the current-month filter before the reload.
                Ui.Get<ComboBoxEdit>(grid, "miesiacComboBox").SelectedIndex = Teraz.Month;

                using (var s = DataConnector.Instance.OpenSession())
                    Karta(s, ModelBase.SGetById<Sprzet>(koparka, s), null, Teraz.AddDays(1));
                Ui.Click(grid, "OdswiezButton");
                Ui.WaitLoaded(grid);
                // The reload must pick up that card, which still falls within this month's filter.
                Assert.Equal(new[] { Wiersz("Koparka", Teraz), Wiersz("Koparka", Teraz.AddDays(1)) }, Wiersze(view));
            }
        }

        /// <summary>The new card takes the filter's equipment and its employee; its hours follow the positions (7.45 + 0.30 = 8.15).</summary>
        [Fact]
        public void Dodaj_ZeSprzetemWFiltrze_KartaSprzetuZPracownikiemIPozycjami()
        {
            var (koparka, _) = Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                Ui.Get<SearchLookUpEdit>(grid, "sprzetSearch").EditValue = koparka;
                // godziny collects, in order: the employee editor's text, the hours with both
                // positions, and the hours after the first position is removed.
                var godziny = new List<string>();
                Ui.OnDialog<KartaSrzetuForm>(f =>
                {
                    // Read before any edit; it must be Nowak, from Koparka's default employee.
                    godziny.Add(Ui.Get<SearchLookUpEdit>(f, "pracownik").Text);
                    Ui.Get<SimpleButton>(f, "dodajButton").PerformClick();
                    Ui.Get<SimpleButton>(f, "dodajButton").PerformClick();
                    Wpisz(f, 0, "colKonto", "501");
                    // Values are written with the current culture's decimal separator, matching
                    // the 0.00 strings the test expects back.
                    Wpisz(f, 0, "colCzasPracy", 7.45.ToString());
                    Wpisz(f, 1, "colKonto", "502");
                    Wpisz(f, 1, "colCzasPracy", 0.30.ToString());
                    godziny.Add(Ui.Get<TextEdit>(f, "iloscGodzin").Text);
                    // Removing position 0 leaves only the 502 position with 0.30.
                    Ui.Get<GridView>(f, "gridPozycjeView").FocusedRowHandle = 0;
                    Ui.Get<SimpleButton>(f, "usunButton").PerformClick();
                    godziny.Add(Ui.Get<TextEdit>(f, "iloscGodzin").Text);
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);

                Assert.Equal(new[] { "Nowak", 8.15.ToString("0.00"), 0.30.ToString("0.00") }, godziny);
                // The new card is dated today, which lies in this month, so both Koparka cards
                // show under the kept filters.
                Assert.Equal(new[] { Wiersz("Koparka", Teraz), Wiersz("Koparka", DateTime.Today) }.OrderBy(x => x), Wiersze(Ui.Get<GridView>(grid, "gridView")));
                using (var s = DataConnector.Instance.OpenSession())
                {
                    // The newest card is the one with the highest Id.
                    var karta = ModelBase.LoadAll<KartaSprzetu>(s).OrderBy(x => x.Id).Last();
                    // Only the 502 position with 0.3 hours was saved, and the card's month comes
                    // from today. InvariantCulture keeps the dot in 0.3.
                    Assert.Equal(new object[] { "Koparka", "Adam Nowak", (Miesiac)DateTime.Today.Month, "502 0.3" },
                        new object[] { karta.Sprzet.Nazwa, karta.Pracownik.ToString(), karta.Miesiac, string.Join(";", karta.Pozycje.Select(x => x.Konto + " " + x.CzasPracy.ToString(System.Globalization.CultureInfo.InvariantCulture))) });
                }
            }
        }

        [Fact]
        public void Dodaj_BezSprzetuWFiltrze_ZapisDopieroPoWyborzeSprzetuIPracownika()
        {
            var (_, walec) = Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                var otwarty = false;
                Ui.OnDialog<KartaSrzetuForm>(f =>
                {
                    var sprzet = Ui.Get<SearchLookUpEdit>(f, "sprzet");
                    f.ZapiszZamknijItemClick(null, null);
                    // After a first save without equipment, DialogResult must still be None,
                    // meaning the form stayed open.
                    otwarty = f.DialogResult == DialogResult.None;
                    // Walec has no default employee, so an employee has to be picked as well; the
                    // lookup's source holds only Adam.
                    sprzet.EditValue = walec;
                    var pracownik = Ui.Get<SearchLookUpEdit>(f, "pracownik");
                    pracownik.EditValue = ((IEnumerable<Pracownik>)pracownik.Properties.DataSource).Single().Id;
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);

                Assert.True(otwarty);
                // Contains rather than Equal is used, because the list also shows the two seeded
                // cards of this month.
                Assert.Contains(Wiersz("Walec", DateTime.Today), Wiersze(Ui.Get<GridView>(grid, "gridView")));
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Otworz_IDwuklik_WierszPokazujeZmianeKartyIPozycji(bool dwuklik)
        {
            var (koparka, _) = Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                var view = Ui.Get<GridView>(grid, "gridView");
                // The row handle is taken as the index in the bound DTO list, which holds only
                // while the view keeps the list's order.
                view.FocusedRowHandle = Indeks(view, "Koparka");
                string godziny = null;
                Ui.OnDialog<KartaSrzetuForm>(f =>
                {
                    godziny = Ui.Get<TextEdit>(f, "iloscGodzin").Text;
                    // The callback sets status Zdana and changes the hours to 8.45 and 0.30: 8 h
                    // 45 min + 30 min = 9 h 15 min, written as 9.15.
                    Ui.Get<ComboBoxEdit>(f, "status").EditValue = StatusKarty.Zdana;
                    Wpisz(f, 0, "colCzasPracy", 8.45.ToString());
                    Wpisz(f, 1, "colCzasPracy", 0.30.ToString());
                    f.ZapiszZamknijItemClick(null, null);
                });
                if (dwuklik) Ui.DoubleClick(Ui.Get<GridControl>(grid, "grid"));
                else Ui.Click(grid, "EditButton");
                Ui.WaitLoaded(grid);

                // Before the edit, the form showed 7.45 + 0.30 = 8.15.
                Assert.Equal(8.15.ToString("0.00"), godziny);
                var karta = Karty(view)[Indeks(view, "Koparka")];
                Assert.Equal(new object[] { StatusKarty.Zdana, 9.15 }, new object[] { karta.Status, karta.IloscGodzinParacy });
            }
        }

        [Fact]
        public void Usun_KartaZPozycjamiZnikaZListyIBazy()
        {
            Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                var view = Ui.Get<GridView>(grid, "gridView");
                // Walec's card holds two positions.
                view.FocusedRowHandle = Indeks(view, "Walec");
                Ui.Click(grid, "DeleteButton");
                Ui.WaitLoaded(grid);

                Assert.Equal(new[] { Wiersz("Koparka", Teraz) }, Wiersze(view));
                using (var s = DataConnector.Instance.OpenSession())
                {
                    Assert.DoesNotContain(ModelBase.LoadAll<KartaSprzetu>(s), x => x.Sprzet.Nazwa == "Walec");
                    // Four positions remain: two on Koparka's card from this month, one in
                    // InnyMiesiac and one a year back. Walec's 1.15 and 2.00 went with its card.
                    Assert.Equal(4, ModelBase.LoadAll<PozycjaKartaSprzetu>(s).Count);
                }
            }
        }

        [Fact]
        public void Drukuj_ZFormularza_KartaSprzetuRaportZDanymiKarty()
        {
            Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                var view = Ui.Get<GridView>(grid, "gridView");
                view.FocusedRowHandle = Indeks(view, "Koparka");
                string[] tytuly = null;
                List<string[]> wiersze = null;
                Ui.OnDialog<KartaSrzetuForm>(f =>
                {
                    // Inside the card form, the preview callback is set before Drukuj, and a Yes
                    // answer is set before the form is closed with ZamknijItemClick.
                    Ui.OnPreview((t, w) => { tytuly = t; wiersze = w; });
                    Ui.Click(f, "Drukuj");
                    Ui.OnMessageBox(DialogResult.Yes);
                    f.ZamknijItemClick(null, null);
                });
                Ui.Click(grid, "EditButton");
                Ui.Pump();

                Assert.Contains("KARTA SPRZĘTU", tytuly);
                // The single data row must hold exactly these five values: employee, the literal
                // Bufor, equipment, month name and the card's date. Ordinal sorting of both sides
                // ignores column order.
                Assert.Equal(new[] { "Adam Nowak", "Bufor", "Koparka", ((Miesiac)Teraz.Month).ToString(), Teraz.ToString("yyyy-MM-dd") }.OrderBy(x => x, StringComparer.Ordinal),
                    wiersze.Single().OrderBy(x => x, StringComparer.Ordinal));
            }
        }

        [Fact]
        public void RozliczenieGodzin_WszystkieMiesiace_Odmowa()
        {
            Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                // Index 0 means all months, and with that filter the hours report must refuse with
                // the quoted message.
                Ui.Get<ComboBoxEdit>(grid, "miesiacComboBox").SelectedIndex = 0;
                Ui.OnMessageBox(DialogResult.OK);
                Ui.Click(grid, "barLargeButtonItem1");
                Ui.Pump();

                Assert.Contains("Nie można drukować rozliczenia dla wszystkich miesięcy naraz !", Ui.LastMessage);
            }
        }

        /// <summary>
        /// Koparka on 501: 7.45 + 0.30 = 465 + 30 min = 08:15; other months and years are left out. Walec on 502
        /// with a second card of 23.00: 2.00 + 23.00 = 25:00, past a whole day.
        /// </summary>
        [Fact]
        public void RozliczenieGodzin_MiesiacFiltra_GodzinyNaKontoISprzet()
        {
            var (_, walec) = Dane();
            using (var s = DataConnector.Instance.OpenSession())
                Karta(s, ModelBase.SGetById<Sprzet>(walec, s), null, Teraz, ("502", 23.00));
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                List<string[]> wiersze = null;
                Ui.OnPreview((t, w) => wiersze = w);
                Ui.Click(grid, "barLargeButtonItem1");
                Ui.Pump();

                // Each report row ends with the period, formatted as MM-yyyy.
                var m = Teraz.ToString("MM-yyyy");
                // Rows hold account, equipment, hours and period. Walec's 1.15 on 501 shows as
                // 01:15, and Koparka's 4.00 from another month and 3.00 from last year do not
                // enter its 08:15.
                Assert.Equal(new[] { "501|Koparka|08:15|" + m, "501|Walec|01:15|" + m, "502|Walec|25:00|" + m },
                    wiersze.Select(x => string.Join("|", x)).OrderBy(x => x, StringComparer.Ordinal));
            }
        }

        /// <summary>Koparka on 501 is 08:15; a card added with 1.00 on 501 makes it 09:15, and its deletion 08:15 again.</summary>
        [Fact]
        public void RozliczenieGodzin_LiczyKartyJakZapisanePrzyKazdymWydruku()
        {
            var (koparka, _) = Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                var view = Ui.Get<GridView>(grid, "gridView");
                // Prints the hours report and returns the hours in the 501 Koparka row. The
                // preview callback is set again for each print.
                string Koparka501()
                {
                    List<string[]> wiersze = null;
                    Ui.OnPreview((t, w) => wiersze = w);
                    Ui.Click(grid, "barLargeButtonItem1");
                    Ui.Pump();
                    return wiersze.Single(x => x[0] == "501" && x[1] == "Koparka")[2];
                }
                var godziny = new List<string> { Koparka501() };
                // The filter makes Koparka the equipment of the new card.
                Ui.Get<SearchLookUpEdit>(grid, "sprzetSearch").EditValue = koparka;
                Ui.OnDialog<KartaSrzetuForm>(f =>
                {
                    Ui.Get<SimpleButton>(f, "dodajButton").PerformClick();
                    Wpisz(f, 0, "colKonto", "501");
                    // A 1 h position on 501, which adds to Koparka's 08:15.
                    Wpisz(f, 0, "colCzasPracy", "1");
                    f.ZapiszZamknijItemClick(null, null);
                });
                Ui.Click(grid, "AddButton");
                Ui.WaitLoaded(grid);
                godziny.Add(Koparka501());
                // Focuses the card just added, the one with the greatest Id.
                view.FocusedRowHandle = Karty(view).FindIndex(x => x.Id == Karty(view).Max(k => k.Id));
                Ui.Click(grid, "DeleteButton");
                Ui.WaitLoaded(grid);
                godziny.Add(Koparka501());

                Assert.Equal(new[] { "08:15", "09:15", "08:15" }, godziny);
            }
        }

        /// <summary>
        /// Equipment: a row per position with its minutes (465, 30) and the card's hours (8.15).
        /// Car: a row per road-card position with its km (12, 8) and the card's km (20).
        /// Preview columns: Data, Nr konta, Kilometry, Kierowca, Przebieg, ...
        /// </summary>
        [Theory]
        [InlineData(1, "501|465|Adam Nowak|8.15", "501|30|Adam Nowak|8.15")]
        [InlineData(0, "501|12|Jan Kowalski|20", "502|8|Jan Kowalski|20")]
        public void RozliczenieKart_SprzetIAuto(int rodzaj, params string[] oczekiwane)
        {
            var (koparka, _) = Dane();
            // A car from TestDb.Samochod, whose default employee drives the road card and appears
            // as Jan Kowalski in the expected rows.
            var auto = TestDb.Samochod();
            using (var s = DataConnector.Instance.OpenSession())
            {
                var samochod = ModelBase.SGetById<Samochod>(auto, s);
                var karta = new KartaDrogowa { Samochod = samochod, Pracownik = samochod.DomyslnyPracownik, Data = Teraz, Miesiac = (Miesiac)Teraz.Month };
                // Two positions, 12 km on 501 and 8 km on 502, which make 20 km for the card.
                foreach (var (konto, km) in new[] { ("501", 12d), ("502", 8d) })
                    karta.Pozycje.Add(new PozycjaKartaDrogowa { KartaDrogowa = karta, Data = Teraz, Konto = Konto(s, konto), Przebieg = km });
                karta.Save(s);
            }
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                List<string[]> wiersze = null;
                // The selection dialog is answered with the kind under test: kind 1 with Koparka's
                // id, kind 0 with the car's id.
                Ui.OnDialog<SamochudSelectForm>(f => Wybierz(f, rodzaj, rodzaj == 1 ? koparka : auto));
                Ui.OnPreview((t, w) => wiersze = w);
                Ui.Click(grid, "barLargeButtonItem2");
                Ui.Pump();

                // Columns 1 to 4 are compared. The 8.15 in the expected text is replaced with
                // 8.15.ToString(), so the decimal separator follows the current culture; the
                // equipment rows are the 465 and 30 minute positions of Koparka's card from this
                // month.
                Assert.Equal(oczekiwane.Select(x => x.Replace("8.15", 8.15.ToString())).OrderBy(x => x, StringComparer.Ordinal),
                    wiersze.Select(x => string.Join("|", x[1], x[2], x[3], x[4])).OrderBy(x => x, StringComparer.Ordinal));
            }
        }

        /// <summary>
        /// A road card without a driver prints its rows with the driver left empty; an equipment card without an
        /// employee is reported as an error, not printed as an empty settlement.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void RozliczenieKart_KartaBezPracownika(int rodzaj)
        {
            var (koparka, _) = Dane();
            var auto = TestDb.Samochod();
            using (var s = DataConnector.Instance.OpenSession())
            {
                // A road card with no Pracownik and a single 12 km position on 501.
                var karta = new KartaDrogowa { Samochod = ModelBase.SGetById<Samochod>(auto, s), Data = Teraz, Miesiac = (Miesiac)Teraz.Month };
                karta.Pozycje.Add(new PozycjaKartaDrogowa { KartaDrogowa = karta, Data = Teraz, Konto = Konto(s, "501"), Przebieg = 12 });
                karta.Save(s);
                // A second Koparka card with no employee, holding 1.00 on 502.
                Karta(s, ModelBase.SGetById<Sprzet>(koparka, s), null, Teraz, ("502", 1.00));
            }
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                List<string[]> wiersze = null;
                Ui.OnDialog<SamochudSelectForm>(f => Wybierz(f, rodzaj, rodzaj == 1 ? koparka : auto));
                // Only the expected outcome is set up: a preview for the car case, and an OK
                // answer to the error box for the equipment case.
                if (rodzaj == 0) Ui.OnPreview((t, w) => wiersze = w);
                else Ui.OnMessageBox(DialogResult.OK);
                Ui.Click(grid, "barLargeButtonItem2");
                Ui.Pump();

                // Skip(1).Take(4) keeps account, km, driver and card km, giving 501|12||12 with
                // the driver cell empty.
                if (rodzaj == 0) Assert.Equal("501|12||12", string.Join("|", wiersze.Single().Skip(1).Take(4)));
                else Assert.Contains("Błąd", Ui.LastMessage);
            }
        }

        [Fact]
        public void RozliczenieKart_AnulowanyWybor_BezWydruku()
        {
            Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartySprzetu>(main, "Karty sprzętu");
                var pokazany = false;
                Ui.OnDialog<SamochudSelectForm>(f =>
                {
                    // The dialog is cancelled at once; pokazany shows that it was displayed.
                    pokazany = true;
                    Ui.Get<SimpleButton>(f, "anulujButton").PerformClick();
                });
                // An unarmed preview would fail the test.
                Ui.Click(grid, "barLargeButtonItem2");
                Ui.Pump();

                Assert.True(pokazany);
            }
        }

        private static (int Koparka, int Walec) Dane()
        {
            // Resets the database and saves the fixed data described on the class in one session,
            // returning the two equipment ids. Only Koparka gets a default employee.
            TestDb.Reset();
            using (var s = DataConnector.Instance.OpenSession())
            {
                var adam = new Pracownik { Imię = "Adam", Nazwisko = "Nowak" };
                adam.Save(s);
                var koparka = new Sprzet { Nazwa = "Koparka", DomyslnyPracownik = adam };
                koparka.Save(s);
                var walec = new Sprzet { Nazwa = "Walec" };
                walec.Save(s);
                new Konto { NumerKonta = "501" }.Save(s);
                new Konto { NumerKonta = "502" }.Save(s);
                Karta(s, koparka, adam, Teraz, ("501", 7.45), ("501", 0.30));
                Karta(s, walec, adam, Teraz, ("501", 1.15), ("502", 2.00));
                // The InnyMiesiac and year-back cards let the month filter and the year filter be
                // told apart.
                Karta(s, koparka, adam, InnyMiesiac, ("501", 4.00));
                Karta(s, koparka, adam, Teraz.AddYears(-1), ("501", 3.00));
                return (koparka.Id, walec.Id);
            }
        }

        private static void Karta(ISession s, Sprzet sprzet, Pracownik pracownik, DateTime data, params (string Konto, double Czas)[] pozycje)
        {
            // Miesiac is taken from the date's month, each (Konto, Czas) pair becomes a position
            // linked back to the card, and pracownik may be null.
            var karta = new KartaSprzetu { Sprzet = sprzet, Pracownik = pracownik, Data = data, Miesiac = (Miesiac)data.Month };
            foreach (var p in pozycje)
                karta.Pozycje.Add(new PozycjaKartaSprzetu { KartaSprzetu = karta, Konto = Konto(s, p.Konto), CzasPracy = p.Czas });
            karta.Save(s);
        }

        /// <summary>
        /// Finds an account saved by Dane by its number; Single throws if it is missing or was
        /// saved twice.
        /// </summary>
        private static Konto Konto(ISession s, string numer) => ModelBase.LoadAll<Konto>(s).Single(x => x.NumerKonta == numer);

        /// <summary>Answers the settlement dialog: the kind of card (0 car, 1 equipment) and the car's or equipment's id.</summary>
        private static void Wybierz(SamochudSelectForm f, int rodzaj, int id)
        {
            // The kind is chosen first, then the lookup for that kind: sprzet for kind 1, samochod
            // otherwise.
            Ui.Get<ComboBoxEdit>(f, "rodzajKarty").SelectedIndex = rodzaj;
            Ui.Get<SearchLookUpEdit>(f, rodzaj == 1 ? "sprzet" : "samochod").EditValue = id;
            Ui.Get<SimpleButton>(f, "okButton").PerformClick();
        }

        /// <summary>
        /// Row key made of the name, a space and the date as yyyy-MM-dd, which sorts in date order.
        /// </summary>
        private static string Wiersz(string sprzet, DateTime data) => sprzet + " " + data.ToString("yyyy-MM-dd");

        /// <summary>
        /// The DTO list bound to the view's grid control; the cast fails if a list of another type
        /// is bound.
        /// </summary>
        private static List<KartaSprzetuDto> Karty(GridView view) => (List<KartaSprzetuDto>)view.GridControl.DataSource;

        /// <summary>
        /// Keys of every card in the bound list, sorted.
        /// </summary>
        private static IEnumerable<string> Wiersze(GridView view) => Karty(view).Select(x => Wiersz(x.Sprzet.Nazwa, x.Data)).OrderBy(x => x).ToArray();

        /// <summary>
        /// Index of the first card for that equipment, or -1 if there is none.
        /// </summary>
        private static int Indeks(GridView view, string sprzet) => Karty(view).FindIndex(x => x.Sprzet.Nazwa == sprzet);

        /// <summary>Types <paramref name="tekst"/> into a cell of the positions grid, as the user does.</summary>
        private static void Wpisz(Form f, int wiersz, string kolumna, string tekst)
        {
            // The positions grid's inner DataGridView named table; the row must have been added
            // before a cell is written.
            var tabela = Ui.Get<GridControl>(f, "gridPozycje").Controls.Find("table", true).OfType<DataGridView>().Single();
            tabela.Rows[wiersz].Cells[kolumna].Value = tekst;
        }
    }
}
