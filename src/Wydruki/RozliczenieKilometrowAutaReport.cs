/*
 * Lays out an A4 report. The top margin holds the title, a month label bound to MiesiacRok, and a
 * header table. The detail band repeats one table row per data item, bound by name to Konto,
 * NumerRejestracyjny, Wartosc and KilometryZJazdLadownych.
 */
namespace Transport.Wydruki {
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Kilometres per account and car in a month (rows: Transport.Class.RozliczenieKilometrow).
    /// </summary>
    public class RozliczenieKilometrowAutaReport : DevExpress.XtraReports.UI.XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel tytul;
        private XRLabel miesiac;
        private XRTable naglowek;
        private XRTableRow naglowekRow;
        private XRTable tabela;
        private XRTableRow tabelaRow;
        private XRTableCell hKonto;
        private XRTableCell hNumerRejestracyjny;
        private XRTableCell hWartosc;
        private XRTableCell hKilometryZJazdLadownych;
        private XRTableCell cKonto;
        private XRTableCell cNumerRejestracyjny;
        private XRTableCell cWartosc;
        private XRTableCell cKilometryZJazdLadownych;

        public RozliczenieKilometrowAutaReport() {
            InitializeComponent();
        }

        /// <summary>
        /// Header and row tables share a width of 747 (827 − 40 − 40) and cell weights 2, 2, 1, 1,
        /// so the columns line up. Change both tables together.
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
            hKonto = new XRTableCell();
            hNumerRejestracyjny = new XRTableCell();
            hWartosc = new XRTableCell();
            hKilometryZJazdLadownych = new XRTableCell();
            cKonto = new XRTableCell();
            cNumerRejestracyjny = new XRTableCell();
            cWartosc = new XRTableCell();
            cKilometryZJazdLadownych = new XRTableCell();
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
            tytul.SizeF = new SizeF(747F, 25F);
            tytul.StylePriority.UseFont = false;
            tytul.Text = "Rozliczenie kilometrów konta";
            // 
            // miesiac
            // 
            miesiac.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "MiesiacRok", "Miesiąc: {0:MMMM yyyy}") });
            miesiac.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            miesiac.Name = "miesiac";
            miesiac.SizeF = new SizeF(373F, 20F);
            // 
            // naglowek
            // 
            naglowek.Borders = DevExpress.XtraPrinting.BorderSide.All;
            naglowek.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            naglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            naglowek.Name = "naglowek";
            naglowek.Rows.AddRange(new XRTableRow[] { naglowekRow });
            naglowek.SizeF = new SizeF(747F, 20F);
            naglowek.StylePriority.UseBorders = false;
            naglowek.StylePriority.UseFont = false;
            // 
            // naglowekRow
            // 
            naglowekRow.Cells.AddRange(new XRTableCell[] { hKonto, hNumerRejestracyjny, hWartosc, hKilometryZJazdLadownych });
            naglowekRow.Name = "naglowekRow";
            naglowekRow.Weight = 1D;
            hKonto.Name = "hKonto";
            hKonto.Text = "Konto";
            hKonto.Weight = 2D;
            hNumerRejestracyjny.Name = "hNumerRejestracyjny";
            hNumerRejestracyjny.Text = "Nr rejestracyjny";
            hNumerRejestracyjny.Weight = 2D;
            hWartosc.Name = "hWartosc";
            hWartosc.Text = "Kilometry";
            hWartosc.Weight = 1D;
            hKilometryZJazdLadownych.Name = "hKilometryZJazdLadownych";
            hKilometryZJazdLadownych.Text = "Jazdy ładowne";
            hKilometryZJazdLadownych.Weight = 1D;
            // 
            // tabela
            // 
            tabela.Borders = DevExpress.XtraPrinting.BorderSide.All;
            tabela.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F);
            tabela.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            tabela.Name = "tabela";
            tabela.Rows.AddRange(new XRTableRow[] { tabelaRow });
            tabela.SizeF = new SizeF(747F, 20F);
            tabela.StylePriority.UseBorders = false;
            tabela.StylePriority.UseFont = false;
            // 
            // tabelaRow
            // 
            tabelaRow.Cells.AddRange(new XRTableCell[] { cKonto, cNumerRejestracyjny, cWartosc, cKilometryZJazdLadownych });
            tabelaRow.Name = "tabelaRow";
            tabelaRow.Weight = 1D;
            cKonto.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Konto", "") });
            cKonto.Name = "cKonto";
            cKonto.Weight = 2D;
            cNumerRejestracyjny.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NumerRejestracyjny", "") });
            cNumerRejestracyjny.Name = "cNumerRejestracyjny";
            cNumerRejestracyjny.Weight = 2D;
            cWartosc.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Wartosc", "{0:n2}") });
            cWartosc.Name = "cWartosc";
            cWartosc.Weight = 1D;
            cKilometryZJazdLadownych.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "KilometryZJazdLadownych", "") });
            cKilometryZJazdLadownych.Name = "cKilometryZJazdLadownych";
            cKilometryZJazdLadownych.Weight = 1D;
            // 
            // RozliczenieKilometrowAutaReport
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 95F, 50F);
            PageHeight = 1169;
            PageWidth = 827;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "12.2";
            ((ISupportInitialize)(naglowek)).EndInit();
            ((ISupportInitialize)(tabela)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
