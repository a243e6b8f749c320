/*
 * Tests of the "Karty drogowe" grid's printouts, run through a UI harness rather than by calling
 * the report code. Each test rebuilds the database with Dane, then Drukuj opens the main window,
 * sets March 2025 on the grid, registers answers for the car dialog and the preview, clicks a
 * button and gathers the preview's rows. Rows are compared as single strings joined with "|",
 * built from figures worked out by hand. Numbers go through N, M and ToString, so the expected
 * text uses the current culture, as the printout does. Static state is shared between tests, which
 * run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Transport.Forms;
using Transport.Grids;
using Transport.Model.Class;
using Transport.Model.Entities;
using Transport.Model.Enums;
using Xunit;

namespace Transport.Tests
{
    /// <summary>
    /// The six settlement printouts of the "Karty drogowe" grid, checked against figures worked out by
    /// hand from the cards of <see cref="Dane"/> (March 2025; car KR 1 with norms 30 l/100 km, 2 l per
    /// cycle, 1.5 l per HDS stop, add-on 10 %, fee 300 for 2025).
    /// </summary>
    public class KartyDrogoweRaportyTests
    {
        /// <summary>
        /// Karta counts days from this date, so day 5 is 5 March and day 33 is 2 April.
        /// </summary>
        private static readonly DateTime Marzec = new DateTime(2025, 3, 1);
        /// <summary>
        /// Set by the preview callback in Drukuj and read after Drukuj returns. It is static, so it
        /// keeps the last printout's texts until the next preview replaces them.
        /// </summary>
        private static string[] Tytuly;

        [Fact]
        public void RozliczenieKilometrowKonta_KmNaKontoISamochod_TerenowyRazy20()
        {
            // Dane comes first in every test, because it resets the database and rebuilds the
            // data.
            Dane();
            // No dialog action is passed, so this printout has only the grid's month and year
            // combos, which Drukuj sets to March 2025. The rows are sorted before comparing, so
            // their order in the preview does not matter.
            var wiersze = Drukuj("barLargeButtonItem1");
            // KR 1 on 501-01: 12 + 100 km (loaded 2 + 3); KR 2 off-road: 5 km x 20; KR 1 on 502-02: 8 km.
            Assert.Equal(new[]
            {
                Wiersz("501-01", "KR 1", N(112), "5", M(Marzec)),
                Wiersz("501-01", "KR 2", N(100), "1", M(Marzec)),
                Wiersz("502-02", "KR 1", N(8), "1", M(Marzec))
            }, wiersze.Select(Wiersz).OrderBy(x => x));
        }

        [Fact]
        public void RozliczeniePaliwa_NaSamochodNiezablokowany_OplataZeStawkiRoku()
        {
            Dane();
            // Cars first used after March 2025 (April, and January of the next year) are left out.
            using (var s = DataConnector.Instance.OpenSession())
                foreach (var (nr, od) in new[] { ("KR 4", new DateTime(2025, 4, 10)), ("KR 5", new DateTime(2026, 1, 10)) })
                {
                    // TestDb.Samochod inserts a new car each time it is called, so KR 4 and KR 5
                    // exist only in this test. They have no cards.
                    var auto = ModelBase.SGetById<Samochod>(TestDb.Samochod(nr), s);
                    auto.DataRozpoczeciaUzytkowania = od;
                    auto.Save(s);
                }
            var wiersze = Drukuj("barLargeButtonItem2");
            // KR 3 is also absent, because Dane blocks it. Only KR 1 and KR 2 are left.
            Assert.Equal(new[] { "KR 1", "KR 2" }, wiersze.Select(x => x[0]).OrderBy(x => x));
            // Cards: 10000 + 20 km (fuel 50 + 80 - 60 = 70, norm (6 + 2 + 3) x 1.1 = 12.1) and
            // 10020 + 100 km (60 - 50 = 10, norm 30 x 1.1 = 33); 80 l ON x 0.00075 = 0.06 t x 300 = 18.
            Assert.Equal(Wiersz("KR 1", "Star", "Jan Kowalski", "ON", "EURO 5", N(30), N(120), N(10000), N(10120), N(50), N(80),
                    N(130), N(50), N(45.1), N(80), (-34.9).ToString("n1"), "1", 0.00075.ToString("n5"), N(0.06), N(300), N(18), M(Marzec)),
                Wiersz(wiersze.Single(x => x[0] == "KR 1")));
        }

        /// <summary>
        /// In the expected cells below, 130 is 50 + 80 litres, 45.1 is 12.1 + 33, and -34.9 is 45.1
        /// - 80. The fee 300 is the 2025 rate, not the 250 set for 2024.
        /// </summary>
        [Fact]
        public void RozliczenieKart_Samochodu_WierszNaPozycjePodSamochodemIMiesiacem()
        {
            var a = Dane();
            // The dialog is answered before the click. Wybierz picks KR 1, March and 2025.
            var wiersze = Drukuj("barLargeButtonItem3", () => Ui.OnDialog<SamochudSelectForm>(f => Wybierz(f, a)));
            // Data, Nr konta, Kilometry, Kierowca, Przebieg, HDS, Stan paliwa, Pobrano, norm, actual, P / O.
            string d5 = new DateTime(2025, 3, 5).ToString("d"), d20 = new DateTime(2025, 3, 20).ToString("d");
            // Both positions of the 5 March card repeat that card's totals: 20 km (12 + 8), 2 HDS
            // stops, and 12.1 - 70 = -57.9. The last row gives 33 - 10 = 23. These cells use plain
            // ToString(), not N, so they have no grouping and no fixed decimals.
            Assert.Equal(new[]
            {
                Wiersz(d5, "501-01", "12", "Jan Kowalski", "20", "2", "60", "80", 12.1.ToString(), "70", (-57.9).ToString()),
                Wiersz(d5, "502-02", "8", "Jan Kowalski", "20", "2", "60", "80", 12.1.ToString(), "70", (-57.9).ToString()),
                Wiersz(d20, "501-01", "100", "Jan Kowalski", "100", "0", "50", "0", "33", "10", "23")
            }, wiersze.Select(Wiersz));
            // Tytuly must hold the car's number and the month formatted as "MMMM-yyyy" in the
            // current culture.
            Assert.Contains("KR 1", Tytuly);
            Assert.Contains(Marzec.ToString("MMMM-yyyy"), Tytuly);
        }

        [Fact]
        public void RozliczeniePrzebiegu_MiesiacSamochodu()
        {
            var a = Dane();
            var wiersze = Drukuj("barButtonItem5", () => Ui.OnDialog<AutoSelectForm>(f => Wybierz(f, a)));
            // Only the first four cells of each row are compared. The April card of KR 1 must not
            // appear.
            Assert.Equal(new[]
            {
                Wiersz("2025-03-05", "501-01", "Kraków - Wieliczka", N(12)),
                Wiersz("2025-03-05", "502-02", "Wieliczka - Kraków", N(8)),
                Wiersz("2025-03-20", "501-01", "Kraków - Tarnów", N(100))
            }, wiersze.Select(x => Wiersz(x.Take(4).ToArray())));
            // The header cells are checked on the first row only. The start reading, 10000, is the
            // 5 March card's; the end reading is 10020 + 100 = 10120.
            Assert.Equal(Naglowek(10000, 10120, M(Marzec)), Wiersz(wiersze[0].Skip(4).ToArray()));
        }

        [Fact]
        public void RozliczeniePrzebieguWOkresie_KartyZOkresu()
        {
            var a = Dane();
            // The period runs from 10 to 31 March. The 5 March card falls before it, KR 2's card
            // is for another car and the April card falls after, so a single row remains.
            var wiersze = Drukuj("barButtonItem6", () => Ui.OnDialog<AutoOkresSelectForm>(f => Wybierz(f, a)));
            Assert.Equal(Wiersz("2025-03-20", "501-01", "Kraków - Tarnów", N(100), Naglowek(10020, 10120, "Od: 2025-03-10", "Do: 2025-03-31")),
                Wiersz(wiersze.Single()));
        }

        [Fact]
        public void RozliczeniePrzebieguNowe_LicznikNarastajacyWKarcie()
        {
            var a = Dane();
            // The running counter goes 10000 + 12 = 10012, then + 8 = 10020. The 20 March card
            // starts at 10020 and ends at 10120.
            var wiersze = Drukuj("barButtonItem7", () => Ui.OnDialog<AutoSelectForm>(f => Wybierz(f, a)));
            // Data karty, Kierowca, then the position, its card's start reading and the running counter.
            Assert.Equal(new[]
            {
                Wiersz("2025-03-05", "Jan Kowalski", "2025-03-05", "501-01", "Kraków - Wieliczka", N(10000), N(10012), N(12)),
                Wiersz("2025-03-05", "Jan Kowalski", "2025-03-05", "502-02", "Wieliczka - Kraków", N(10000), N(10020), N(8)),
                Wiersz("2025-03-20", "Jan Kowalski", "2025-03-20", "501-01", "Kraków - Tarnów", N(10020), N(10120), N(100))
            }, wiersze.Select(x => Wiersz(x.Take(8).ToArray())));
            Assert.Equal(Naglowek(10000, 10120, M(Marzec)), Wiersz(wiersze[0].Skip(8).ToArray()));
        }

        /// <summary>A March card of KR 1 with no driver and a position with no account prints as "Brak konta".</summary>
        [Theory]
        [InlineData("barLargeButtonItem3")]
        [InlineData("barButtonItem5")]
        [InlineData("barButtonItem6")]
        [InlineData("barButtonItem7")]
        public void PozycjaBezKontaKartaBezKierowcy_WierszBrakKonta(string przycisk)
        {
            var a = Dane();
            using (var s = DataConnector.Instance.OpenSession())
            {
                // No Pracownik is set and the position gets no Konto. The card is saved in its own
                // session before the grid opens, so the printout reads it from the database.
                var karta = new KartaDrogowa { Samochod = ModelBase.SGetById<Samochod>(a, s), Data = new DateTime(2025, 3, 25), Miesiac = Miesiac.Marzec, StanLicznikaWyjazd = 10120 };
                karta.Pozycje.Add(new PozycjaKartaDrogowa { KartaDrogowa = karta, Data = karta.Data, OpisPrzejazdu = "Bez konta", Przebieg = 10 });
                karta.Save(s);
            }
            var wiersze = Drukuj(przycisk, () =>
            {
                // Each button gets the dialog type it opens. The 25 March date lies inside the
                // 10–31 March period that Wybierz gives the period form.
                if (przycisk == "barLargeButtonItem3") Ui.OnDialog<SamochudSelectForm>(f => Wybierz(f, a));
                else if (przycisk == "barButtonItem6") Ui.OnDialog<AutoOkresSelectForm>(f => Wybierz(f, a));
                else Ui.OnDialog<AutoSelectForm>(f => Wybierz(f, a));
            });
            // Contains on a string array matches whole cells, so some row must have a cell equal
            // to "Brak konta".
            Assert.Contains(wiersze, x => x.Contains("Brak konta"));
        }

        [Theory]
        [InlineData("barLargeButtonItem1")]
        [InlineData("barLargeButtonItem2")]
        public void DlaWszystkichMiesiecy_Odmowa(string przycisk)
        {
            Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                // Index 0 is Wszystkie, which comes first in Miesiac's declaration order.
                Ui.Get<ComboBoxEdit>(grid, "miesiacComboBox").SelectedIndex = 0;
                // The OK answer is registered before the click, so the message box the click
                // raises can be closed.
                Ui.OnMessageBox(DialogResult.OK);
                Ui.Click(grid, przycisk);
                Ui.Pump();
                // Assert.Contains on strings checks for a substring of the last message shown.
                Assert.Contains("Nie można drukować rozliczenia dla wszystkich miesięcy naraz !", Ui.LastMessage);
            }
        }

        [Theory]
        [InlineData("barLargeButtonItem3")]
        [InlineData("barButtonItem5")]
        [InlineData("barButtonItem6")]
        [InlineData("barButtonItem7")]
        public void AnulowanyDialog_BezWydruku(string przycisk)
        {
            Dane();
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                var pokazany = false;
                // pokazany records that the dialog really appeared. Without the check at the end,
                // the test would also pass if the click never opened a dialog.
                void Anuluj(Form f) { pokazany = true; f.DialogResult = DialogResult.Cancel; }
                if (przycisk == "barLargeButtonItem3") Ui.OnDialog<SamochudSelectForm>(Anuluj);
                else if (przycisk == "barButtonItem6") Ui.OnDialog<AutoOkresSelectForm>(Anuluj);
                else Ui.OnDialog<AutoSelectForm>(Anuluj);
                // A preview that shows up anyway is unarmed: the harness closes it and fails the test.
                Ui.Click(grid, przycisk);
                Ui.Pump();
                Assert.True(pokazany);
            }
        }

        /// <summary>Opens the grid on March 2025, arms the dialog's answer, clicks the printout and returns the preview's rows (its texts in Tytuly).</summary>
        private static List<string[]> Drukuj(string przycisk, Action dialog = null)
        {
            // This stays null if no preview is shown, which fails the NotNull check below.
            List<string[]> wiersze = null;
            using (var main = Ui.Start())
            {
                var grid = Ui.OpenGrid<GridKartyDrogowe>(main, "Karty drogowe");
                // Index 3 is Marzec in Miesiac's declaration order.
                Ui.Get<ComboBoxEdit>(grid, "miesiacComboBox").SelectedIndex = 3;
                // The year combo is set by its item text, not by an index.
                Ui.Get<ComboBoxEdit>(grid, "rokComboBox").SelectedItem = "2025";
                // Both answers are registered before the click, in the order dialog, then preview.
                dialog?.Invoke();
                Ui.OnPreview((t, w) => { Tytuly = t; wiersze = w; });
                Ui.Click(grid, przycisk);
                Ui.Pump();
            }
            // The check runs after main is disposed; wiersze and Tytuly keep what the callback
            // stored.
            Assert.NotNull(wiersze);
            return wiersze;
        }

        /// <summary>
        /// Answers a car dialog: the car, March 2025 (when it asks for a month) or 2025-03-10 to 2025-03-31 (when it
        /// asks for a period), print date 2025-04-01 (when it asks for one).
        /// </summary>
        private static void Wybierz(Form f, int samochod)
        {
            // The lookup's value is the car's id, as Dane returns it.
            Ui.Get<SearchLookUpEdit>(f, "samochod").EditValue = samochod;
            // The period form has a start and an end date instead of month and year combos.
            if (f is AutoOkresSelectForm)
            {
                Ui.Get<DateEdit>(f, "dataOd").DateTime = new DateTime(2025, 3, 10);
                Ui.Get<DateEdit>(f, "dataDo").DateTime = new DateTime(2025, 3, 31);
            }
            else
            {
                Ui.Get<ComboBoxEdit>(f, "miesiac").SelectedIndex = 3;
                Ui.Get<SpinEdit>(f, "rok").Value = 2025;
            }
            // SamochudSelectForm has no print date field and its button is named okButton. The
            // other forms take the print date that Naglowek expects, 2025-04-01.
            if (f is SamochudSelectForm)
                Ui.Get<SimpleButton>(f, "okButton").PerformClick();
            else
            {
                Ui.Get<DateEdit>(f, "dataWydruku").DateTime = new DateTime(2025, 4, 1);
                Ui.Get<SimpleButton>(f, "ok").PerformClick();
            }
        }

        /// <summary>The header labels of the mileage printouts for KR 1, with the month or the period.</summary>
        private static string Naglowek(double stanPocz, double stanKonc, params string[] okres) =>
            Wiersz("Nr rejestracyjny: KR 1", $"Pojemność silnika: {2400:n0}", $"Stawka za 1 km: {0.8358:n4}", Wiersz(okres),
                $"Stan licznika na początku: {stanPocz:n2}", $"Stan licznika na końcu: {stanKonc:n2}", "Data wydruku: 2025-04-01");

        /// <summary>
        /// Nested calls flatten: Naglowek passes Wiersz(okres) as one cell, and its result joins
        /// into the row the same way.
        /// </summary>
        private static string Wiersz(params string[] komorki) => string.Join("|", komorki);
        /// <summary>
        /// "n2" uses the current culture's group and decimal separators, so 10120 prints as
        /// "10,120.00" under en-US.
        /// </summary>
        private static string N(double d) => d.ToString("n2");
        /// <summary>
        /// The month name comes from the current culture.
        /// </summary>
        private static string M(DateTime d) => $"Miesiąc: {d:MMMM yyyy}";

        /// <summary>
        /// Cars KR 1 (fee 250 for 2024, 300 for 2025), KR 2 (off-road) and KR 3 (blocked); accounts
        /// 501-01 and 502-02; March 2025 cards: KR 1 on the 5th (12 + 8 km) and the 20th (100 km), KR 2 on
        /// the 10th (5 km); an April card of KR 1 that no March printout may count.
        /// </summary>
        private static int Dane()
        {
            // The reset restarts ids at 1 and removes the rows of earlier tests, which share this
            // database.
            TestDb.Reset();
            // Each call also inserts its own driver, Jan Kowalski.
            int a = TestDb.Samochod("KR 1"), b = TestDb.Samochod("KR 2"), c = TestDb.Samochod("KR 3");
            using (var s = DataConnector.Instance.OpenSession())
            {
                var k1 = new Konto { NumerKonta = "501-01" };
                var k2 = new Konto { NumerKonta = "502-02" };
                // The accounts are saved before the cards below refer to them.
                k1.Save(s);
                k2.Save(s);
                var oplata = new OpłataSrodowiskowa { Nazwa = "Opłata ON" };
                // Rok is set to 1 January, since only its year matters.
                oplata.Pozycje.Add(new PozycjaOplataSrodowsikowa { OpłataSrodowiskowa = oplata, Rok = new DateTime(2024, 1, 1), Kwota = 250 });
                oplata.Pozycje.Add(new PozycjaOplataSrodowsikowa { OpłataSrodowiskowa = oplata, Rok = new DateTime(2025, 1, 1), Kwota = 300 });
                oplata.Save(s);
                // The cars are read again in this session so their edits can be saved in it.
                var autoA = ModelBase.SGetById<Samochod>(a, s);
                autoA.TypSilnika = TypSilnika.Euro5;
                autoA.PojemnośćŚilnika = 2400;
                autoA.StawkaZaKmPrzebiegu = 0.8358;
                autoA.OpłataSrodowiskowa = oplata;
                var autoB = ModelBase.SGetById<Samochod>(b, s);
                autoB.RodzajPrzebiegu = RodzajPrzebiegu.Jazdaterenowa;
                var autoC = ModelBase.SGetById<Samochod>(c, s);
                autoC.Zablokowany = true;
                foreach (var auto in new[] { autoA, autoB, autoC })
                    auto.Save(s);
                // The arguments are day, start reading, fuel at departure, fuel taken, fuel at
                // return and cycles, then positions as (account, description, km, loaded trips,
                // stops).
                Karta(s, autoA, 5, 10000, 50, 80, 60, 1, (k1, "Kraków - Wieliczka", 12, 2, 2), (k2, "Wieliczka - Kraków", 8, 1, 0));
                Karta(s, autoA, 20, 10020, 60, 0, 50, 0, (k1, "Kraków - Tarnów", 100, 3, 0));
                Karta(s, autoB, 10, 10000, 50, 0, 45, 0, (k1, "Budowa", 5, 1, 0));
                // Day 33 falls on 2 April, so the card gets Miesiac Kwiecien and no March printout
                // may count it.
                Karta(s, autoA, 33, 10120, 50, 0, 40, 0, (k1, "Kwiecień", 50, 0, 0));
            }
            // The id of KR 1 is returned; the dialogs select this car.
            return a;
        }

        /// <summary>A card of the car dated <paramref name="dzien"/> days after February's end of 2025.</summary>
        private static void Karta(NHibernate.ISession s, Samochod auto, int dzien, double licznik, double paliwo, double pobrano,
            double powrot, int cykle, params (Konto Konto, string Opis, double Km, int Ladowne, int Postoje)[] pozycje)
        {
            var data = Marzec.AddDays(dzien - 1);
            // Miesiac is taken from the date's month. The driver and the norm add-on are copied
            // from the car, so every card uses its default driver and 10 %.
            var karta = new KartaDrogowa
            {
                Samochod = auto, Pracownik = auto.DomyslnyPracownik, Data = data, Miesiac = (Miesiac)data.Month,
                StanLicznikaWyjazd = licznik, StanPaliwaWyjazd = paliwo, PobranaIloscPaliwa = pobrano, StanPaliwaPowrot = powrot,
                IloscCykli = cykle, ProcentowyDodatekDoNormy = auto.ProcentowyDodatekDoNormy
            };
            // Every position gets its card's date.
            foreach (var p in pozycje)
                karta.Pozycje.Add(new PozycjaKartaDrogowa
                {
                    KartaDrogowa = karta, Data = data, Konto = p.Konto, OpisPrzejazdu = p.Opis, Przebieg = p.Km,
                    IloscJazdLadownych = p.Ladowne, IloscPostojow = p.Postoje
                });
            karta.Save(s);
        }
    }
}
