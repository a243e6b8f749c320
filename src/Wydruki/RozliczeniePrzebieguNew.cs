/*
 * Lays out a landscape A4 form of the mileage log with eight columns, adding the card date, the
 * driver and each position's start and end counter. The top margin carries the same summary labels
 * as RozliczeniePrzebiegu, and the detail band repeats one bound row per record.
 */
namespace Transport.Wydruki {
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Mileage log of one car in a month with each card's driver and running counter, one row per card
    /// position (rows: Transport.Class.RozliczeniePrzebiegu).
    /// </summary>
    public class RozliczeniePrzebieguNew : DevExpress.XtraReports.UI.XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel tytul;
        private XRLabel nrRejestracyjny;
        private XRLabel pojemnosc;
        private XRLabel stawkaKm;
        private XRLabel miesiac;
        /// <summary>
        /// The summary labels form two columns of width 544, at x 0 and x 544.
        /// </summary>
        private XRLabel stanPocz;
        private XRLabel stanKonc;
        private XRLabel dataWydruku;
        private XRTable naglowek;
        private XRTableRow naglowekRow;
        private XRTable tabela;
        private XRTableRow tabelaRow;
        private XRTableCell hDataKarty;
        private XRTableCell hPracownik;
        private XRTableCell hDataWyjazdu;
        private XRTableCell hCel;
        private XRTableCell hOpisTrasy;
        private XRTableCell hStanPoczPozycja;
        private XRTableCell hStanKoncPozycja;
        private XRTableCell hKilometry;
        private XRTableCell cDataKarty;
        private XRTableCell cPracownik;
        private XRTableCell cDataWyjazdu;
        private XRTableCell cCel;
        private XRTableCell cOpisTrasy;
        private XRTableCell cStanPoczPozycja;
        private XRTableCell cStanKoncPozycja;
        private XRTableCell cKilometry;

        public RozliczeniePrzebieguNew() {
            InitializeComponent();
        }

        /// <summary>
        /// Tables span 1089, which is 1169 less two 40 margins. The weights sum to 11, so a weight
        /// 1 column is 99 wide and Opis trasy is 297.
        /// </summary>
        private void InitializeComponent() {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            tytul = new XRLabel();
            nrRejestracyjny = new XRLabel();
            pojemnosc = new XRLabel();
            stawkaKm = new XRLabel();
            miesiac = new XRLabel();
            stanPocz = new XRLabel();
            stanKonc = new XRLabel();
            dataWydruku = new XRLabel();
            naglowek = new XRTable();
            naglowekRow = new XRTableRow();
            tabela = new XRTable();
            tabelaRow = new XRTableRow();
            hDataKarty = new XRTableCell();
            hPracownik = new XRTableCell();
            hDataWyjazdu = new XRTableCell();
            hCel = new XRTableCell();
            hOpisTrasy = new XRTableCell();
            hStanPoczPozycja = new XRTableCell();
            hStanKoncPozycja = new XRTableCell();
            hKilometry = new XRTableCell();
            cDataKarty = new XRTableCell();
            cPracownik = new XRTableCell();
            cDataWyjazdu = new XRTableCell();
            cCel = new XRTableCell();
            cOpisTrasy = new XRTableCell();
            cStanPoczPozycja = new XRTableCell();
            cStanKoncPozycja = new XRTableCell();
            cKilometry = new XRTableCell();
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
            TopMargin.Controls.AddRange(new XRControl[] { tytul, nrRejestracyjny, pojemnosc, stawkaKm, miesiac, stanPocz, stanKonc, dataWydruku, naglowek });
            TopMargin.HeightF = 155F;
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
            tytul.Text = "Ewidencja przebiegu pojazdu";
            // 
            // nrRejestracyjny
            // 
            nrRejestracyjny.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NrRejestracyjny", "Nr rejestracyjny: {0}") });
            nrRejestracyjny.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            nrRejestracyjny.Name = "nrRejestracyjny";
            nrRejestracyjny.SizeF = new SizeF(544F, 20F);
            // 
            // pojemnosc
            // 
            pojemnosc.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pojemność", "Pojemność silnika: {0:n0}") });
            pojemnosc.LocationFloat = new DevExpress.Utils.PointFloat(544F, 40F);
            pojemnosc.Name = "pojemnosc";
            pojemnosc.SizeF = new SizeF(544F, 20F);
            // 
            // stawkaKm
            // 
            stawkaKm.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StawkaKm", "Stawka za 1 km: {0:n4}") });
            stawkaKm.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            stawkaKm.Name = "stawkaKm";
            stawkaKm.SizeF = new SizeF(544F, 20F);
            // 
            // miesiac
            // 
            miesiac.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataMiesicac", "Miesiąc: {0:MMMM yyyy}") });
            miesiac.LocationFloat = new DevExpress.Utils.PointFloat(544F, 60F);
            miesiac.Name = "miesiac";
            miesiac.SizeF = new SizeF(544F, 20F);
            // 
            // stanPocz
            // 
            stanPocz.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanPocz", "Stan licznika na początku: {0:n2}") });
            stanPocz.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            stanPocz.Name = "stanPocz";
            stanPocz.SizeF = new SizeF(544F, 20F);
            // 
            // stanKonc
            // 
            stanKonc.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanKonc", "Stan licznika na końcu: {0:n2}") });
            stanKonc.LocationFloat = new DevExpress.Utils.PointFloat(544F, 80F);
            stanKonc.Name = "stanKonc";
            stanKonc.SizeF = new SizeF(544F, 20F);
            // 
            // dataWydruku
            // 
            dataWydruku.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Data", "Data wydruku: {0:yyyy-MM-dd}") });
            dataWydruku.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            dataWydruku.Name = "dataWydruku";
            dataWydruku.SizeF = new SizeF(544F, 20F);
            // 
            // naglowek
            // 
            naglowek.Borders = DevExpress.XtraPrinting.BorderSide.All;
            naglowek.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            naglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            naglowek.Name = "naglowek";
            naglowek.Rows.AddRange(new XRTableRow[] { naglowekRow });
            naglowek.SizeF = new SizeF(1089F, 20F);
            naglowek.StylePriority.UseBorders = false;
            naglowek.StylePriority.UseFont = false;
            // 
            // naglowekRow
            // 
            naglowekRow.Cells.AddRange(new XRTableCell[] { hDataKarty, hPracownik, hDataWyjazdu, hCel, hOpisTrasy, hStanPoczPozycja, hStanKoncPozycja, hKilometry });
            naglowekRow.Name = "naglowekRow";
            naglowekRow.Weight = 1D;
            hDataKarty.Name = "hDataKarty";
            hDataKarty.Text = "Data karty";
            hDataKarty.Weight = 1D;
            hPracownik.Name = "hPracownik";
            hPracownik.Text = "Kierowca";
            hPracownik.Weight = 1.5D;
            hDataWyjazdu.Name = "hDataWyjazdu";
            hDataWyjazdu.Text = "Data wyjazdu";
            hDataWyjazdu.Weight = 1D;
            hCel.Name = "hCel";
            hCel.Text = "Cel wyjazdu";
            hCel.Weight = 1.5D;
            hOpisTrasy.Name = "hOpisTrasy";
            hOpisTrasy.Text = "Opis trasy";
            hOpisTrasy.Weight = 3D;
            hStanPoczPozycja.Name = "hStanPoczPozycja";
            hStanPoczPozycja.Text = "Stan pocz.";
            hStanPoczPozycja.Weight = 1D;
            hStanKoncPozycja.Name = "hStanKoncPozycja";
            hStanKoncPozycja.Text = "Stan kon.";
            hStanKoncPozycja.Weight = 1D;
            hKilometry.Name = "hKilometry";
            hKilometry.Text = "Liczba km";
            hKilometry.Weight = 1D;
            // 
            // tabela
            // 
            tabela.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tabela.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            tabela.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tabela.Name = "tabela";
            tabela.Rows.AddRange(new XRTableRow[] { tabelaRow });
            tabela.SizeF = new SizeF(1089F, 20F);
            tabela.StylePriority.UseBorders = false;
            tabela.StylePriority.UseFont = false;
            // 
            // tabelaRow
            // 
            tabelaRow.Cells.AddRange(new XRTableCell[] { cDataKarty, cPracownik, cDataWyjazdu, cCel, cOpisTrasy, cStanPoczPozycja, cStanKoncPozycja, cKilometry });
            tabelaRow.Name = "tabelaRow";
            tabelaRow.Weight = 1D;
            cDataKarty.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataKarty", "{0:yyyy-MM-dd}") });
            cDataKarty.Name = "cDataKarty";
            cDataKarty.Weight = 1D;
            cPracownik.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pracownik", "") });
            cPracownik.Name = "cPracownik";
            cPracownik.Weight = 1.5D;
            cDataWyjazdu.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataWyjazdu", "{0:yyyy-MM-dd}") });
            cDataWyjazdu.Name = "cDataWyjazdu";
            cDataWyjazdu.Weight = 1D;
            cCel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Cel", "") });
            cCel.Name = "cCel";
            cCel.Weight = 1.5D;
            cOpisTrasy.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "OpisTrasy", "") });
            cOpisTrasy.Name = "cOpisTrasy";
            cOpisTrasy.Weight = 3D;
            cStanPoczPozycja.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanPoczPozycja", "{0:n2}") });
            cStanPoczPozycja.Name = "cStanPoczPozycja";
            cStanPoczPozycja.Weight = 1D;
            cStanKoncPozycja.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanKoncPozycja", "{0:n2}") });
            cStanKoncPozycja.Name = "cStanKoncPozycja";
            cStanKoncPozycja.Weight = 1D;
            cKilometry.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Kilometry", "{0:n2}") });
            cKilometry.Name = "cKilometry";
            cKilometry.Weight = 1D;
            // 
            // RozliczeniePrzebieguNew
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            DefaultPrinterSettingsUsing.UseLandscape = true;
            Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 155F, 50F);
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
