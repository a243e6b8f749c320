/*
 * Lays out a plain A4 report: a title in the top margin and one detail line per data row, with
 * Konto, NumerRejestracyjny, Wartosc and MiesiacRok labels side by side.
 */
namespace Transport.Wydruki
{
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Working hours of each piece of equipment on each account for one month. Rows are
    /// Transport.Class.RozliczenieSprzetu set as DataSource; Wartosc is printed as hours:minutes.
    /// </summary>
    public class RozliczenieKilometrowSprzetReport : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabel1;
        private XRLabel konto;
        private XRLabel sprzet;
        private XRLabel wartosc;
        private XRLabel miesiacRok;

        public RozliczenieKilometrowSprzetReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Labels start at x 10, 160, 410 and 510 with widths 150, 250, 100 and 100, so each begins
        /// where the previous one ends. MiesiacRok repeats on every row as MM-yyyy.
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            xrLabel1 = new XRLabel();
            konto = new XRLabel();
            sprzet = new XRLabel();
            wartosc = new XRLabel();
            miesiacRok = new XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] { konto, sprzet, wartosc, miesiacRok });
            Detail.HeightF = 23F;
            Detail.Name = "Detail";
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] { xrLabel1 });
            TopMargin.HeightF = 60F;
            TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 30F;
            BottomMargin.Name = "BottomMargin";
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new System.Drawing.Font("Times New Roman", 12F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(10F, 25F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.SizeF = new System.Drawing.SizeF(400F, 23F);
            xrLabel1.Text = "Rozliczenie godzin pracy sprzętu";
            // 
            // konto
            // 
            konto.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Konto", "") });
            konto.LocationFloat = new DevExpress.Utils.PointFloat(10F, 0F);
            konto.Name = "konto";
            konto.SizeF = new System.Drawing.SizeF(150F, 23F);
            // 
            // sprzet
            // 
            sprzet.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NumerRejestracyjny", "") });
            sprzet.LocationFloat = new DevExpress.Utils.PointFloat(160F, 0F);
            sprzet.Name = "sprzet";
            sprzet.SizeF = new System.Drawing.SizeF(250F, 23F);
            // 
            // wartosc
            // 
            wartosc.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Wartosc", "") });
            wartosc.LocationFloat = new DevExpress.Utils.PointFloat(410F, 0F);
            wartosc.Name = "wartosc";
            wartosc.SizeF = new System.Drawing.SizeF(100F, 23F);
            // 
            // miesiacRok
            // 
            miesiacRok.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "MiesiacRok", "{0:MM-yyyy}") });
            miesiacRok.LocationFloat = new DevExpress.Utils.PointFloat(510F, 0F);
            miesiacRok.Name = "miesiacRok";
            miesiacRok.SizeF = new System.Drawing.SizeF(100F, 23F);
            // 
            // RozliczenieKilometrowSprzetReport
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            Margins = new DevExpress.Drawing.DXMargins(50F, 50F, 60F, 30F);
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "12.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
