namespace Transport.Wydruki {
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>
    /// Mileage log of one car over a date range, one row per card position (rows: Transport.Class.RozliczeniePrzebiegu).
    /// </summary>
    public class RozliczeniePrzebieguOkres : DevExpress.XtraReports.UI.XtraReport {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel tytul;
        private XRLabel nrRejestracyjny;
        private XRLabel pojemnosc;
        private XRLabel stawkaKm;
        private XRLabel dataOd;
        private XRLabel dataDo;
        private XRLabel stanPocz;
        private XRLabel stanKonc;
        private XRLabel dataWydruku;
        private XRTable naglowek;
        private XRTableRow naglowekRow;
        private XRTable tabela;
        private XRTableRow tabelaRow;
        private XRTableCell hDataWyjazdu;
        private XRTableCell hCel;
        private XRTableCell hOpisTrasy;
        private XRTableCell hKilometry;
        private XRTableCell cDataWyjazdu;
        private XRTableCell cCel;
        private XRTableCell cOpisTrasy;
        private XRTableCell cKilometry;

        public RozliczeniePrzebieguOkres() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            Detail = new DetailBand();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            tytul = new XRLabel();
            nrRejestracyjny = new XRLabel();
            pojemnosc = new XRLabel();
            stawkaKm = new XRLabel();
            dataOd = new XRLabel();
            dataDo = new XRLabel();
            stanPocz = new XRLabel();
            stanKonc = new XRLabel();
            dataWydruku = new XRLabel();
            naglowek = new XRTable();
            naglowekRow = new XRTableRow();
            tabela = new XRTable();
            tabelaRow = new XRTableRow();
            hDataWyjazdu = new XRTableCell();
            hCel = new XRTableCell();
            hOpisTrasy = new XRTableCell();
            hKilometry = new XRTableCell();
            cDataWyjazdu = new XRTableCell();
            cCel = new XRTableCell();
            cOpisTrasy = new XRTableCell();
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
            TopMargin.Controls.AddRange(new XRControl[] { tytul, nrRejestracyjny, pojemnosc, stawkaKm, dataOd, dataDo, stanPocz, stanKonc, dataWydruku, naglowek });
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
            tytul.SizeF = new SizeF(747F, 25F);
            tytul.StylePriority.UseFont = false;
            tytul.Text = "Ewidencja przebiegu pojazdu w okresie";
            // 
            // nrRejestracyjny
            // 
            nrRejestracyjny.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "NrRejestracyjny", "Nr rejestracyjny: {0}") });
            nrRejestracyjny.LocationFloat = new DevExpress.Utils.PointFloat(0F, 40F);
            nrRejestracyjny.Name = "nrRejestracyjny";
            nrRejestracyjny.SizeF = new SizeF(373F, 20F);
            // 
            // pojemnosc
            // 
            pojemnosc.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Pojemność", "Pojemność silnika: {0:n0}") });
            pojemnosc.LocationFloat = new DevExpress.Utils.PointFloat(373F, 40F);
            pojemnosc.Name = "pojemnosc";
            pojemnosc.SizeF = new SizeF(373F, 20F);
            // 
            // stawkaKm
            // 
            stawkaKm.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StawkaKm", "Stawka za 1 km: {0:n4}") });
            stawkaKm.LocationFloat = new DevExpress.Utils.PointFloat(0F, 60F);
            stawkaKm.Name = "stawkaKm";
            stawkaKm.SizeF = new SizeF(373F, 20F);
            // 
            // dataOd
            // 
            dataOd.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataOd", "Od: {0:yyyy-MM-dd}") });
            dataOd.LocationFloat = new DevExpress.Utils.PointFloat(373F, 60F);
            dataOd.Name = "dataOd";
            dataOd.SizeF = new SizeF(373F, 20F);
            // 
            // dataDo
            // 
            dataDo.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataDo", "Do: {0:yyyy-MM-dd}") });
            dataDo.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            dataDo.Name = "dataDo";
            dataDo.SizeF = new SizeF(373F, 20F);
            // 
            // stanPocz
            // 
            stanPocz.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanPocz", "Stan licznika na początku: {0:n2}") });
            stanPocz.LocationFloat = new DevExpress.Utils.PointFloat(373F, 80F);
            stanPocz.Name = "stanPocz";
            stanPocz.SizeF = new SizeF(373F, 20F);
            // 
            // stanKonc
            // 
            stanKonc.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "StanKonc", "Stan licznika na końcu: {0:n2}") });
            stanKonc.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            stanKonc.Name = "stanKonc";
            stanKonc.SizeF = new SizeF(373F, 20F);
            // 
            // dataWydruku
            // 
            dataWydruku.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Data", "Data wydruku: {0:yyyy-MM-dd}") });
            dataWydruku.LocationFloat = new DevExpress.Utils.PointFloat(373F, 100F);
            dataWydruku.Name = "dataWydruku";
            dataWydruku.SizeF = new SizeF(373F, 20F);
            // 
            // naglowek
            // 
            naglowek.Borders = DevExpress.XtraPrinting.BorderSide.All;
            naglowek.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Bold);
            naglowek.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            naglowek.Name = "naglowek";
            naglowek.Rows.AddRange(new XRTableRow[] { naglowekRow });
            naglowek.SizeF = new SizeF(747F, 20F);
            naglowek.StylePriority.UseBorders = false;
            naglowek.StylePriority.UseFont = false;
            // 
            // naglowekRow
            // 
            naglowekRow.Cells.AddRange(new XRTableCell[] { hDataWyjazdu, hCel, hOpisTrasy, hKilometry });
            naglowekRow.Name = "naglowekRow";
            naglowekRow.Weight = 1D;
            hDataWyjazdu.Name = "hDataWyjazdu";
            hDataWyjazdu.Text = "Data wyjazdu";
            hDataWyjazdu.Weight = 1D;
            hCel.Name = "hCel";
            hCel.Text = "Cel wyjazdu";
            hCel.Weight = 1.5D;
            hOpisTrasy.Name = "hOpisTrasy";
            hOpisTrasy.Text = "Opis trasy";
            hOpisTrasy.Weight = 3D;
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
            tabela.SizeF = new SizeF(747F, 20F);
            tabela.StylePriority.UseBorders = false;
            tabela.StylePriority.UseFont = false;
            // 
            // tabelaRow
            // 
            tabelaRow.Cells.AddRange(new XRTableCell[] { cDataWyjazdu, cCel, cOpisTrasy, cKilometry });
            tabelaRow.Name = "tabelaRow";
            tabelaRow.Weight = 1D;
            cDataWyjazdu.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "DataWyjazdu", "{0:yyyy-MM-dd}") });
            cDataWyjazdu.Name = "cDataWyjazdu";
            cDataWyjazdu.Weight = 1D;
            cCel.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Cel", "") });
            cCel.Name = "cCel";
            cCel.Weight = 1.5D;
            cOpisTrasy.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "OpisTrasy", "") });
            cOpisTrasy.Name = "cOpisTrasy";
            cOpisTrasy.Weight = 3D;
            cKilometry.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", null, "Kilometry", "{0:n2}") });
            cKilometry.Name = "cKilometry";
            cKilometry.Weight = 1D;
            // 
            // RozliczeniePrzebieguOkres
            // 
            Bands.AddRange(new Band[] { Detail, TopMargin, BottomMargin });
            Margins = new DevExpress.Drawing.DXMargins(40F, 40F, 155F, 50F);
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
