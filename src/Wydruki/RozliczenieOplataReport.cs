/*
 * Lays out a landscape A4 report that prints one bordered 21-column row per bound record, under a
 * title, a month label and a bold header row in the top margin. The constructor only calls
 * InitializeComponent. That method creates every band, label, table and cell, then adds the header
 * cells to naglowekRow and the bound cells to tabelaRow in the same order. It finishes by setting
 * page size and margins. Nothing is computed here: each data cell shows one record property,
 * formatted by its binding string.
 */
namespace Transport.Wydruki {
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Fuel taken and environmental fee per car in a month (rows: Transport.Class.RozliczenieOplata).
    /// </summary>
    public class RozliczenieOplataReport : DevExpress.XtraReports.UI.XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel tytul;
        private XRLabel miesiac;
        /// <summary>
        /// The header table sits in the top margin band, which prints on every page. Its cell
        /// weights must match tabela's cell by cell, or the header and data columns stop lining up.
        /// </summary>
        private XRTable naglowek;
        private XRTableRow naglowekRow;
        private XRTable tabela;
        private XRTableRow tabelaRow;
        private XRTableCell hNrRejestracyjny;
        private XRTableCell hRodzakSamochodu;
        private XRTableCell hPracownik;
        private XRTableCell hRodzajPaliwa;
        private XRTableCell hTypSilnika;
        private XRTableCell hNormaNaSto;
        private XRTableCell hPrzebieg;
        private XRTableCell hStanLicznikaNaPoczatkuMiesiaca;
        private XRTableCell hStanLicznikaNaKoncuMiesiaca;
        private XRTableCell hStanPaliwomierzaNaPoczatkuMiesiaca;
        private XRTableCell hPobranePaliwa;
        private XRTableCell hRazemPaliwoDoRozliczenia;
        private XRTableCell hStanPaliwomierzaNaKoncuMiesiaca;
        private XRTableCell hZuzycieWgNormy;
        private XRTableCell hZuzycieRzeczywiste;
        private XRTableCell hPrzepalOszczednosc;
        private XRTableCell hIloscCykli;
        private XRTableCell hPrzelicznikNaTony;
        private XRTableCell hZuzycieWTonach;
        private XRTableCell hStawkaOplataSrod;
        private XRTableCell hRazemOplataSrodowiskowa;
        private XRTableCell cNrRejestracyjny;
        private XRTableCell cRodzakSamochodu;
        private XRTableCell cPracownik;
        private XRTableCell cRodzajPaliwa;
        private XRTableCell cTypSilnika;
        private XRTableCell cNormaNaSto;
        private XRTableCell cPrzebieg;
        private XRTableCell cStanLicznikaNaPoczatkuMiesiaca;
        private XRTableCell cStanLicznikaNaKoncuMiesiaca;
        private XRTableCell cStanPaliwomierzaNaPoczatkuMiesiaca;
        private XRTableCell cPobranePaliwa;
        private XRTableCell cRazemPaliwoDoRozliczenia;
        private XRTableCell cStanPaliwomierzaNaKoncuMiesiaca;
        private XRTableCell cZuzycieWgNormy;
        private XRTableCell cZuzycieRzeczywiste;
        private XRTableCell cPrzepalOszczednosc;
        private XRTableCell cIloscCykli;
        private XRTableCell cPrzelicznikNaTony;
        private XRTableCell cZuzycieWTonach;
        private XRTableCell cStawkaOplataSrod;
        private XRTableCell cRazemOplataSrodowiskowa;

        public RozliczenieOplataReport() {
            InitializeComponent();
        }

        /// <summary>
        /// Both tables are 1089 wide: the 1169 landscape page width less the 40 + 40 side margins.
        /// The weights sum to 20.9, so a weight 1 column gets about 52 units and Nr rej. about
        /// 62.5. The header ends at y 80, inside the 95-high top margin.
        /// </summary>
        private void InitializeComponent() {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            tytul = new XRLabel();
            miesiac = new XRLabel();
            naglowek = new XRTable();
            naglowekRow = new XRTableRow();
            tabela = new XRTable();
            tabelaRow = new XRTableRow();
            hNrRejestracyjny = new XRTableCell();
            hRodzakSamochodu = new XRTableCell();
            hPracownik = new XRTableCell();
            hRodzajPaliwa = new XRTableCell();
            hTypSilnika = new XRTableCell();
            hNormaNaSto = new XRTableCell();
            hPrzebieg = new XRTableCell();
            hStanLicznikaNaPoczatkuMiesiaca = new XRTableCell();
            hStanLicznikaNaKoncuMiesiaca = new XRTableCell();
            hStanPaliwomierzaNaPoczatkuMiesiaca = new XRTableCell();
            hPobranePaliwa = new XRTableCell();
            hRazemPaliwoDoRozliczenia = new XRTableCell();
            hStanPaliwomierzaNaKoncuMiesiaca = new XRTableCell();
            hZuzycieWgNormy = new XRTableCell();
            hZuzycieRzeczywiste = new XRTableCell();
            hPrzepalOszczednosc = new XRTableCell();
            hIloscCykli = new XRTableCell();
            hPrzelicznikNaTony = new XRTableCell();
            hZuzycieWTonach = new XRTableCell();
            hStawkaOplataSrod = new XRTableCell();
            hRazemOplataSrodowiskowa = new XRTableCell();
            cNrRejestracyjny = new XRTableCell();
            cRodzakSamochodu = new XRTableCell();
            cPracownik = new XRTableCell();
            cRodzajPaliwa = new XRTableCell();
            cTypSilnika = new XRTableCell();
            cNormaNaSto = new XRTableCell();
            cPrzebieg = new XRTableCell();
            cStanLicznikaNaPoczatkuMiesiaca = new XRTableCell();
            cStanLicznikaNaKoncuMiesiaca = new XRTableCell();
            cStanPaliwomierzaNaPoczatkuMiesiaca = new XRTableCell();
            cPobranePaliwa = new XRTableCell();
            cRazemPaliwoDoRozliczenia = new XRTableCell();
            cStanPaliwomierzaNaKoncuMiesiaca = new XRTableCell();
            cZuzycieWgNormy = new XRTableCell();
            cZuzycieRzeczywiste = new XRTableCell();
            cPrzepalOszczednosc = new XRTableCell();
            cIloscCykli = new XRTableCell();
            cPrzelicznikNaTony = new XRTableCell();
            cZuzycieWTonach = new XRTableCell();
            cStawkaOplataSrod = new XRTableCell();
            cRazemOplataSrodowiskowa = new XRTableCell();
            ((ISupportInitialize)(naglowek)).BeginInit();
            ((ISupportInitialize)(tabela)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { tabela });
            Detail.HeightF = 20F;
            Detail.Name = "Detail";
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { tytul, miesiac, naglowek });
            TopMargin.HeightF = 95F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 50F;
            BottomMargin.Name = "BottomMargin";
            // 
            // tytul
            // 
            tytul.Font = new DevExpress.Drawing.DXFont("Times New Roman", 14F, DevExpress.Drawing.DXFontStyle.Bold);
            tytul.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            tytul.Name = "tytul";
            tytul.SizeF = new SizeF(1089F, 25F);
            tytul.StylePriority.UseFont = false;
            tytul.Text = "Rozliczenie ilości pobranego paliwa i opłaty środowiskowej";
            // 
            // miesiac
            // 
            miesiac.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Data", "Miesiąc: {0:MMMM yyyy}") });
            miesiac.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            miesiac.Name = "miesiac";
            miesiac.SizeF = new SizeF(544F, 20F);
            // 
            // naglowek
            // 
            naglowek.Borders = DevExpress.XtraPrinting.BorderSide.All;
            naglowek.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7F, DevExpress.Drawing.DXFontStyle.Bold);
            naglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            naglowek.Name = "naglowek";
            naglowek.Rows.AddRange(new XRTableRow[] { naglowekRow });
            naglowek.SizeF = new SizeF(1089F, 20F);
            naglowek.StylePriority.UseBorders = false;
            naglowek.StylePriority.UseFont = false;
            // 
            // naglowekRow
            // 
            naglowekRow.Cells.AddRange(new XRTableCell[] { hNrRejestracyjny, hRodzakSamochodu, hPracownik, hRodzajPaliwa, hTypSilnika, hNormaNaSto, hPrzebieg, hStanLicznikaNaPoczatkuMiesiaca, hStanLicznikaNaKoncuMiesiaca, hStanPaliwomierzaNaPoczatkuMiesiaca, hPobranePaliwa, hRazemPaliwoDoRozliczenia, hStanPaliwomierzaNaKoncuMiesiaca, hZuzycieWgNormy, hZuzycieRzeczywiste, hPrzepalOszczednosc, hIloscCykli, hPrzelicznikNaTony, hZuzycieWTonach, hStawkaOplataSrod, hRazemOplataSrodowiskowa });
            naglowekRow.Name = "naglowekRow";
            naglowekRow.Weight = 1D;
            hNrRejestracyjny.Name = "hNrRejestracyjny";
            hNrRejestracyjny.Text = "Nr rej.";
            hNrRejestracyjny.Weight = 1.2D;
            hRodzakSamochodu.Name = "hRodzakSamochodu";
            hRodzakSamochodu.Text = "Marka";
            hRodzakSamochodu.Weight = 1.2D;
            hPracownik.Name = "hPracownik";
            hPracownik.Text = "Kierowca";
            hPracownik.Weight = 1.5D;
            hRodzajPaliwa.Name = "hRodzajPaliwa";
            hRodzajPaliwa.Text = "Paliwo";
            hRodzajPaliwa.Weight = 0.7D;
            hTypSilnika.Name = "hTypSilnika";
            hTypSilnika.Text = "Silnik";
            hTypSilnika.Weight = 0.9D;
            hNormaNaSto.Name = "hNormaNaSto";
            hNormaNaSto.Text = "Norma /100 km";
            hNormaNaSto.Weight = 1D;
            hPrzebieg.Name = "hPrzebieg";
            hPrzebieg.Text = "Przebieg";
            hPrzebieg.Weight = 1D;
            hStanLicznikaNaPoczatkuMiesiaca.Name = "hStanLicznikaNaPoczatkuMiesiaca";
            hStanLicznikaNaPoczatkuMiesiaca.Text = "Licznik pocz.";
            hStanLicznikaNaPoczatkuMiesiaca.Weight = 1D;
            hStanLicznikaNaKoncuMiesiaca.Name = "hStanLicznikaNaKoncuMiesiaca";
            hStanLicznikaNaKoncuMiesiaca.Text = "Licznik kon.";
            hStanLicznikaNaKoncuMiesiaca.Weight = 1D;
            hStanPaliwomierzaNaPoczatkuMiesiaca.Name = "hStanPaliwomierzaNaPoczatkuMiesiaca";
            hStanPaliwomierzaNaPoczatkuMiesiaca.Text = "Paliwo pocz.";
            hStanPaliwomierzaNaPoczatkuMiesiaca.Weight = 1D;
            hPobranePaliwa.Name = "hPobranePaliwa";
            hPobranePaliwa.Text = "Pobrano";
            hPobranePaliwa.Weight = 1D;
            hRazemPaliwoDoRozliczenia.Name = "hRazemPaliwoDoRozliczenia";
            hRazemPaliwoDoRozliczenia.Text = "Razem do rozl.";
            hRazemPaliwoDoRozliczenia.Weight = 1D;
            hStanPaliwomierzaNaKoncuMiesiaca.Name = "hStanPaliwomierzaNaKoncuMiesiaca";
            hStanPaliwomierzaNaKoncuMiesiaca.Text = "Paliwo kon.";
            hStanPaliwomierzaNaKoncuMiesiaca.Weight = 1D;
            hZuzycieWgNormy.Name = "hZuzycieWgNormy";
            hZuzycieWgNormy.Text = "Zużycie norma";
            hZuzycieWgNormy.Weight = 1D;
            hZuzycieRzeczywiste.Name = "hZuzycieRzeczywiste";
            hZuzycieRzeczywiste.Text = "Zużycie rzecz.";
            hZuzycieRzeczywiste.Weight = 1D;
            hPrzepalOszczednosc.Name = "hPrzepalOszczednosc";
            hPrzepalOszczednosc.Text = "P / O";
            hPrzepalOszczednosc.Weight = 0.8D;
            hIloscCykli.Name = "hIloscCykli";
            hIloscCykli.Text = "Cykle";
            hIloscCykli.Weight = 0.6D;
            hPrzelicznikNaTony.Name = "hPrzelicznikNaTony";
            hPrzelicznikNaTony.Text = "Przelicznik na tony";
            hPrzelicznikNaTony.Weight = 1D;
            hZuzycieWTonach.Name = "hZuzycieWTonach";
            hZuzycieWTonach.Text = "Zużycie w tonach";
            hZuzycieWTonach.Weight = 1D;
            hStawkaOplataSrod.Name = "hStawkaOplataSrod";
            hStawkaOplataSrod.Text = "Stawka";
            hStawkaOplataSrod.Weight = 1D;
            hRazemOplataSrodowiskowa.Name = "hRazemOplataSrodowiskowa";
            hRazemOplataSrodowiskowa.Text = "Opłata";
            hRazemOplataSrodowiskowa.Weight = 1D;
            // 
            // tabela
            // 
            tabela.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tabela.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7F);
            tabela.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tabela.Name = "tabela";
            tabela.Rows.AddRange(new XRTableRow[] { tabelaRow });
            tabela.SizeF = new SizeF(1089F, 20F);
            tabela.StylePriority.UseBorders = false;
            tabela.StylePriority.UseFont = false;
            // 
            // tabelaRow
            // 
            tabelaRow.Cells.AddRange(new XRTableCell[] { cNrRejestracyjny, cRodzakSamochodu, cPracownik, cRodzajPaliwa, cTypSilnika, cNormaNaSto, cPrzebieg, cStanLicznikaNaPoczatkuMiesiaca, cStanLicznikaNaKoncuMiesiaca, cStanPaliwomierzaNaPoczatkuMiesiaca, cPobranePaliwa, cRazemPaliwoDoRozliczenia, cStanPaliwomierzaNaKoncuMiesiaca, cZuzycieWgNormy, cZuzycieRzeczywiste, cPrzepalOszczednosc, cIloscCykli, cPrzelicznikNaTony, cZuzycieWTonach, cStawkaOplataSrod, cRazemOplataSrodowiskowa });
            tabelaRow.Name = "tabelaRow";
            tabelaRow.Weight = 1D;
            cNrRejestracyjny.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NrRejestracyjny", "") });
            cNrRejestracyjny.Name = "cNrRejestracyjny";
            cNrRejestracyjny.Weight = 1.2D;
            cRodzakSamochodu.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "RodzakSamochodu", "") });
            cRodzakSamochodu.Name = "cRodzakSamochodu";
            cRodzakSamochodu.Weight = 1.2D;
            cPracownik.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pracownik", "") });
            cPracownik.Name = "cPracownik";
            cPracownik.Weight = 1.5D;
            cRodzajPaliwa.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "RodzajPaliwa", "") });
            cRodzajPaliwa.Name = "cRodzajPaliwa";
            cRodzajPaliwa.Weight = 0.7D;
            cTypSilnika.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "TypSilnika", "") });
            cTypSilnika.Name = "cTypSilnika";
            cTypSilnika.Weight = 0.9D;
            cNormaNaSto.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NormaNaSto", "{0:n2}") });
            cNormaNaSto.Name = "cNormaNaSto";
            cNormaNaSto.Weight = 1D;
            cPrzebieg.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Przebieg", "{0:n2}") });
            cPrzebieg.Name = "cPrzebieg";
            cPrzebieg.Weight = 1D;
            cStanLicznikaNaPoczatkuMiesiaca.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanLicznikaNaPoczatkuMiesiaca", "{0:n2}") });
            cStanLicznikaNaPoczatkuMiesiaca.Name = "cStanLicznikaNaPoczatkuMiesiaca";
            cStanLicznikaNaPoczatkuMiesiaca.Weight = 1D;
            cStanLicznikaNaKoncuMiesiaca.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanLicznikaNaKoncuMiesiaca", "{0:n2}") });
            cStanLicznikaNaKoncuMiesiaca.Name = "cStanLicznikaNaKoncuMiesiaca";
            cStanLicznikaNaKoncuMiesiaca.Weight = 1D;
            cStanPaliwomierzaNaPoczatkuMiesiaca.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanPaliwomierzaNaPoczatkuMiesiaca", "{0:n2}") });
            cStanPaliwomierzaNaPoczatkuMiesiaca.Name = "cStanPaliwomierzaNaPoczatkuMiesiaca";
            cStanPaliwomierzaNaPoczatkuMiesiaca.Weight = 1D;
            cPobranePaliwa.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "PobranePaliwa", "{0:n2}") });
            cPobranePaliwa.Name = "cPobranePaliwa";
            cPobranePaliwa.Weight = 1D;
            cRazemPaliwoDoRozliczenia.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "RazemPaliwoDoRozliczenia", "{0:n2}") });
            cRazemPaliwoDoRozliczenia.Name = "cRazemPaliwoDoRozliczenia";
            cRazemPaliwoDoRozliczenia.Weight = 1D;
            cStanPaliwomierzaNaKoncuMiesiaca.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanPaliwomierzaNaKoncuMiesiaca", "{0:n2}") });
            cStanPaliwomierzaNaKoncuMiesiaca.Name = "cStanPaliwomierzaNaKoncuMiesiaca";
            cStanPaliwomierzaNaKoncuMiesiaca.Weight = 1D;
            cZuzycieWgNormy.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ZuzycieWgNormy", "{0:n2}") });
            cZuzycieWgNormy.Name = "cZuzycieWgNormy";
            cZuzycieWgNormy.Weight = 1D;
            cZuzycieRzeczywiste.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ZuzycieRzeczywiste", "{0:n2}") });
            cZuzycieRzeczywiste.Name = "cZuzycieRzeczywiste";
            cZuzycieRzeczywiste.Weight = 1D;
            cPrzepalOszczednosc.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "PrzepalOszczednosc", "{0:n1}") });
            cPrzepalOszczednosc.Name = "cPrzepalOszczednosc";
            cPrzepalOszczednosc.Weight = 0.8D;
            cIloscCykli.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "IloscCykli", "") });
            cIloscCykli.Name = "cIloscCykli";
            cIloscCykli.Weight = 0.6D;
            cPrzelicznikNaTony.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "PrzelicznikNaTony", "{0:n5}") });
            cPrzelicznikNaTony.Name = "cPrzelicznikNaTony";
            cPrzelicznikNaTony.Weight = 1D;
            cZuzycieWTonach.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "ZuzycieWTonach", "{0:n2}") });
            cZuzycieWTonach.Name = "cZuzycieWTonach";
            cZuzycieWTonach.Weight = 1D;
            cStawkaOplataSrod.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StawkaOplataSrod", "{0:n2}") });
            cStawkaOplataSrod.Name = "cStawkaOplataSrod";
            cStawkaOplataSrod.Weight = 1D;
            cRazemOplataSrodowiskowa.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "RazemOplataSrodowiskowa", "{0:n2}") });
            cRazemOplataSrodowiskowa.Name = "cRazemOplataSrodowiskowa";
            cRazemOplataSrodowiskowa.Weight = 1D;
            // 
            // RozliczenieOplataReport
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            DefaultPrinterSettingsUsing.UseLandscape = true;
            Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 95F, 50F);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4Rotated;
            Version = "12.2";
            ((ISupportInitialize)(naglowek)).EndInit();
            ((ISupportInitialize)(tabela)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
