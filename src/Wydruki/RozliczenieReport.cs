/*
 * Prints a monthly settlement for one vehicle as a landscape A4 DevExpress report built around a
 * pivot grid. The caller fills `list` before printing, and the two BeforePrint handlers bind it.
 * The report-level handler feeds `bindingSource1`, which supplies the top-margin labels. The
 * grid-level handler hands the same list straight to the pivot grid and then sizes the date
 * column. Rows are grouped by driver, then date, then the remaining per-day fields. Columns are
 * split by account number, and kilometres are summed in the cells.
 */
namespace Transport.Wydruki {
    using DevExpress.Data.PivotGrid;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.UI.PivotGrid;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Transport.Class;

    public class RozliczenieReport : DevExpress.XtraReports.UI.XtraReport {
        /// <summary>
        /// Must be set before printing, because both BeforePrint handlers read it as the data for
        /// the grid and the labels.
        /// </summary>
        public List<RozliczenieMiesiaca> list;
        private IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPivotGrid xrPivotGrid1;
        private BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldSprzet1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldData1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldNumerKonta1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldKilometry1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldKierowca1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldPrzebieg1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldObroty1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldHDS1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldStanPaliwaKoniec1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldPobrano1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldZuzycieWgNormy1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldZuzycieRzeczywiste1;
        private DevExpress.XtraReports.UI.PivotGrid.XRPivotGridField fieldPrzepalOszczednosc1;
        private FormattingRule formattingRule1;
        private CalculatedField calculatedField1;
        private XRLabel xrLabel2;
        private XRLabel xrLabel1;
        private XRLabel xrLabel3;
        private XRLabel xrLabel4;
        private XRLabel przebieg;
        private XRLabel xrLabel6;
        private XRLabel zuzycieNorma;
        private XRLabel zuzycieRzecz;
        private XRLabel xrLabel8;
        private XRLabel pobrano;
        private XRLabel xrLabel10;

        public RozliczenieReport() {
            InitializeComponent();
        }

        private void xrPivotGrid1_BeforePrint(object sender, CancelEventArgs e) {
            // Rebinds the grid from the design-time `bindingSource1` to the live list.
            this.xrPivotGrid1.DataSource = this.list;
            // Runs after binding, so the date column width fits the actual printed values.
            this.xrPivotGrid1.BestFit(fieldData1);
        }

        private void RozliczenieReport_BeforePrint(object sender, CancelEventArgs e) {
            // Feeds the top-margin labels that show the month (formatted `MMMM-yyyy`) and
            // `Sprzet`.
            this.bindingSource1.DataSource = this.list;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls and bindings are configured between BeginInit and EndInit, so the settings
        /// apply together once EndInit runs.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            Detail = new DetailBand();
            xrPivotGrid1 = new XRPivotGrid();
            fieldSprzet1 = new XRPivotGridField();
            fieldData1 = new XRPivotGridField();
            fieldNumerKonta1 = new XRPivotGridField();
            fieldKilometry1 = new XRPivotGridField();
            fieldKierowca1 = new XRPivotGridField();
            fieldPrzebieg1 = new XRPivotGridField();
            fieldObroty1 = new XRPivotGridField();
            fieldHDS1 = new XRPivotGridField();
            fieldStanPaliwaKoniec1 = new XRPivotGridField();
            fieldPobrano1 = new XRPivotGridField();
            fieldZuzycieWgNormy1 = new XRPivotGridField();
            fieldZuzycieRzeczywiste1 = new XRPivotGridField();
            fieldPrzepalOszczednosc1 = new XRPivotGridField();
            TopMargin = new TopMarginBand();
            BottomMargin = new BottomMarginBand();
            formattingRule1 = new FormattingRule();
            calculatedField1 = new CalculatedField();
            xrLabel1 = new XRLabel();
            xrLabel2 = new XRLabel();
            xrLabel3 = new XRLabel();
            xrLabel4 = new XRLabel();
            przebieg = new XRLabel();
            xrLabel6 = new XRLabel();
            zuzycieNorma = new XRLabel();
            xrLabel8 = new XRLabel();
            zuzycieRzecz = new XRLabel();
            xrLabel10 = new XRLabel();
            pobrano = new XRLabel();
            bindingSource1 = new BindingSource(components);
            ((ISupportInitialize)(bindingSource1)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[] {
            xrPivotGrid1});
            Detail.HeightF = 110.4167F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrPivotGrid1
            // 
            this.xrPivotGrid1.Appearance.Cell.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.Appearance.CustomTotalCell.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.Appearance.FieldHeader.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.Appearance.FieldValue.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.Appearance.FieldValueGrandTotal.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.Appearance.FieldValueTotal.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.Appearance.GrandTotalCell.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.Appearance.Lines.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.Appearance.TotalCell.Font = new Font("Times New Roman", 6.75F);
            this.xrPivotGrid1.DataSource = bindingSource1;
            this.xrPivotGrid1.Fields.AddRange(new XRPivotGridField[] {
            fieldSprzet1,
            fieldData1,
            fieldNumerKonta1,
            fieldKilometry1,
            fieldKierowca1,
            fieldPrzebieg1,
            fieldObroty1,
            fieldHDS1,
            fieldStanPaliwaKoniec1,
            fieldPobrano1,
            fieldZuzycieWgNormy1,
            fieldZuzycieRzeczywiste1,
            fieldPrzepalOszczednosc1});
            xrPivotGrid1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrPivotGrid1.Name = "xrPivotGrid1";
            xrPivotGrid1.OptionsPrint.FilterSeparatorBarPadding = 3;
            xrPivotGrid1.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.False;
            xrPivotGrid1.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.False;
            xrPivotGrid1.OptionsPrint.PrintHeadersOnEveryPage = true;
            xrPivotGrid1.OptionsPrint.PrintHorzLines = DevExpress.Utils.DefaultBoolean.True;
            xrPivotGrid1.OptionsPrint.PrintRowHeaders = DevExpress.Utils.DefaultBoolean.True;
            xrPivotGrid1.OptionsPrint.PrintUnusedFilterFields = false;
            xrPivotGrid1.OptionsView.ColumnTotalsLocation = DevExpress.XtraPivotGrid.PivotTotalsLocation.Near;
            xrPivotGrid1.OptionsView.GroupFieldsInCustomizationWindow = false;
            xrPivotGrid1.OptionsView.RowTreeOffset = 19;
            xrPivotGrid1.OptionsView.RowTreeWidth = 60;
            xrPivotGrid1.OptionsView.ShowGrandTotalsForSingleValues = true;
            xrPivotGrid1.SizeF = new System.Drawing.SizeF(1074F, 104.1667F);
            xrPivotGrid1.BeforePrint += new BeforePrintEventHandler(this.xrPivotGrid1_BeforePrint);
            // 
            // fieldSprzet1
            // 
            fieldSprzet1.AreaIndex = 0;
            fieldSprzet1.FieldName = "Sprzet";
            fieldSprzet1.Name = "fieldSprzet1";
            fieldSprzet1.Visible = false;
            // 
            // fieldData1
            // 
            fieldData1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldData1.AreaIndex = 1;
            fieldData1.CellFormat.FormatString = "d";
            fieldData1.CellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            fieldData1.FieldName = "Data";
            fieldData1.Name = "fieldData1";
            fieldData1.TotalCellFormat.FormatString = "d";
            fieldData1.TotalCellFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            fieldData1.TotalValueFormat.FormatString = "d";
            fieldData1.TotalValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            fieldData1.ValueFormat.FormatString = "d";
            fieldData1.ValueFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            fieldData1.Width = 76;
            // 
            // fieldNumerKonta1
            // 
            fieldNumerKonta1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            fieldNumerKonta1.AreaIndex = 0;
            fieldNumerKonta1.Caption = "Nr konta";
            fieldNumerKonta1.FieldName = "NumerKonta";
            fieldNumerKonta1.Name = "fieldNumerKonta1";
            // 
            // fieldKilometry1
            // 
            fieldKilometry1.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            fieldKilometry1.AreaIndex = 0;
            fieldKilometry1.FieldName = "Kilometry";
            fieldKilometry1.Name = "fieldKilometry1";
            // 
            // fieldKierowca1
            // 
            fieldKierowca1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldKierowca1.AreaIndex = 0;
            fieldKierowca1.FieldName = "Kierowca";
            fieldKierowca1.Name = "fieldKierowca1";
            // 
            // fieldPrzebieg1
            // 
            fieldPrzebieg1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldPrzebieg1.AreaIndex = 2;
            fieldPrzebieg1.FieldName = "Przebieg";
            fieldPrzebieg1.Name = "fieldPrzebieg1";
            fieldPrzebieg1.SummaryDisplayType = PivotSummaryDisplayType.Index;
            fieldPrzebieg1.Tag = "Przebieg";
            fieldPrzebieg1.TopValueShowOthers = true;
            fieldPrzebieg1.TopValueType = DevExpress.XtraPivotGrid.PivotTopValueType.Sum;
            fieldPrzebieg1.TotalsVisibility = DevExpress.XtraPivotGrid.PivotTotalsVisibility.CustomTotals;
            // 
            // fieldObroty1
            // 
            fieldObroty1.AreaIndex = 2;
            fieldObroty1.FieldName = "Obroty";
            fieldObroty1.Name = "fieldObroty1";
            fieldObroty1.Visible = false;
            // 
            // fieldHDS1
            // 
            fieldHDS1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldHDS1.AreaIndex = 3;
            fieldHDS1.FieldName = "HDS";
            fieldHDS1.Name = "fieldHDS1";
            // 
            // fieldStanPaliwaKoniec1
            // 
            fieldStanPaliwaKoniec1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldStanPaliwaKoniec1.AreaIndex = 4;
            fieldStanPaliwaKoniec1.Caption = "Stan paliwa";
            fieldStanPaliwaKoniec1.FieldName = "StanPaliwaKoniec";
            fieldStanPaliwaKoniec1.Name = "fieldStanPaliwaKoniec1";
            // 
            // fieldPobrano1
            // 
            fieldPobrano1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldPobrano1.AreaIndex = 5;
            fieldPobrano1.FieldName = "Pobrano";
            fieldPobrano1.Name = "fieldPobrano1";
            // 
            // fieldZuzycieWgNormy1
            // 
            fieldZuzycieWgNormy1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldZuzycieWgNormy1.AreaIndex = 6;
            fieldZuzycieWgNormy1.Caption = "Zużycie norma";
            fieldZuzycieWgNormy1.FieldName = "ZuzycieWgNormy";
            fieldZuzycieWgNormy1.Name = "fieldZuzycieWgNormy1";
            // 
            // fieldZuzycieRzeczywiste1
            // 
            fieldZuzycieRzeczywiste1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldZuzycieRzeczywiste1.AreaIndex = 7;
            fieldZuzycieRzeczywiste1.Caption = "Zużycie rzecz.";
            fieldZuzycieRzeczywiste1.FieldName = "ZuzycieRzeczywiste";
            fieldZuzycieRzeczywiste1.Name = "fieldZuzycieRzeczywiste1";
            // 
            // fieldPrzepalOszczednosc1
            // 
            fieldPrzepalOszczednosc1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            fieldPrzepalOszczednosc1.AreaIndex = 8;
            fieldPrzepalOszczednosc1.Caption = "P / O ";
            fieldPrzepalOszczednosc1.FieldName = "PrzepalOszczednosc";
            fieldPrzepalOszczednosc1.Name = "fieldPrzepalOszczednosc1";
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[] {
            xrLabel3,
            xrLabel2,
            xrLabel1});
            TopMargin.HeightF = 93.83335F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[] {
            pobrano,
            xrLabel10,
            zuzycieRzecz,
            xrLabel8,
            zuzycieNorma,
            xrLabel6,
            przebieg,
            xrLabel4});
            BottomMargin.HeightF = 137.6664F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // formattingRule1
            // 
            formattingRule1.Name = "formattingRule1";
            // 
            // calculatedField1
            // 
            calculatedField1.DataSource = bindingSource1;
            calculatedField1.Expression = "[].Sum([Przebieg])";
            calculatedField1.FieldType = FieldType.Double;
            calculatedField1.Name = "calculatedField1";
            // 
            // xrLabel1
            // 
            xrLabel1.Font = new Font("Times New Roman", 12F);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(250.4061F, 25.00002F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(315.1113F, 23F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.Text = "Rozliczenie miesiąca - samochód";
            // 
            // xrLabel2
            // 
            xrLabel2.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", bindingSource1, "Data", "{0:MMMM-yyyy}")});
            xrLabel2.Font = new Font("Times New Roman", 12F);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(565.5175F, 25.00002F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(137.2431F, 23F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "xrLabel2";
            // 
            // xrLabel3
            // 
            xrLabel3.DataBindings.AddRange(new XRBinding[] {
            new XRBinding("Text", bindingSource1, "Sprzet")});
            xrLabel3.Font = new Font("Times New Roman", 12F);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(702.7606F, 25.00002F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(139.5834F, 23F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "xrLabel3";
            // 
            // xrLabel4
            // 
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(9.999974F, 10.00001F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel4.Text = "Przebieg razem:";
            xrLabel4.Visible = false;
            // 
            // przebieg
            // 
            przebieg.LocationFloat = new DevExpress.Utils.PointFloat(110F, 10.00001F);
            przebieg.Name = "przebieg";
            przebieg.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            przebieg.SizeF = new System.Drawing.SizeF(100F, 23F);
            przebieg.Text = "przebieg";
            przebieg.Visible = false;
            // 
            // xrLabel6
            // 
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(250.4061F, 10.00001F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(132.2916F, 23F);
            xrLabel6.Text = "Zużycie norma razem:";
            xrLabel6.Visible = false;
            // 
            // zuzycieNorma
            // 
            zuzycieNorma.LocationFloat = new DevExpress.Utils.PointFloat(382.6978F, 10.00001F);
            zuzycieNorma.Name = "zuzycieNorma";
            zuzycieNorma.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            zuzycieNorma.SizeF = new System.Drawing.SizeF(100F, 23F);
            zuzycieNorma.Text = "zuzycieNorma";
            zuzycieNorma.Visible = false;
            // 
            // xrLabel8
            // 
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(526.5834F, 10.00001F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(162.5F, 23F);
            xrLabel8.Text = "Zużycie rzeczywiste razem:";
            xrLabel8.Visible = false;
            // 
            // zuzycieRzecz
            // 
            zuzycieRzecz.LocationFloat = new DevExpress.Utils.PointFloat(689.0834F, 10.00001F);
            zuzycieRzecz.Name = "zuzycieRzecz";
            zuzycieRzecz.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            zuzycieRzecz.SizeF = new System.Drawing.SizeF(100F, 23F);
            zuzycieRzecz.Text = "zuzycieRzecz";
            zuzycieRzecz.Visible = false;
            // 
            // xrLabel10
            // 
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(822.9167F, 10.00001F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(127.0833F, 23F);
            xrLabel10.Text = "Pobrano paliwa razem";
            xrLabel10.Visible = false;
            // 
            // pobrano
            // 
            pobrano.LocationFloat = new DevExpress.Utils.PointFloat(950F, 10.00001F);
            pobrano.Name = "pobrano";
            pobrano.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            pobrano.SizeF = new System.Drawing.SizeF(100F, 23F);
            pobrano.Text = "pobrano";
            pobrano.Visible = false;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Transport.Class.RozliczenieMiesiaca);
            // 
            // RozliczenieReport
            // 
            this.Bands.AddRange(new Band[] {
            Detail,
            TopMargin,
            BottomMargin});
            this.CalculatedFields.AddRange(new CalculatedField[] {
            calculatedField1});
            this.DefaultPrinterSettingsUsing.UseLandscape = true;
            this.FormattingRuleSheet.AddRange(new FormattingRule[] {
            formattingRule1});
            this.Margins = new DevExpress.Drawing.DXMargins(51F, 44F, 94F, 138F);
            this.PageHeight = 827;
            this.PageWidth = 1169;
            this.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4Rotated;
            this.Version = "12.2";
            this.VerticalContentSplitting = DevExpress.XtraPrinting.VerticalContentSplitting.Smart;
            this.BeforePrint += new BeforePrintEventHandler(this.RozliczenieReport_BeforePrint);
            ((ISupportInitialize)(bindingSource1)).EndInit();
            ((ISupportInitialize)(this)).EndInit();

        }
    }
}
