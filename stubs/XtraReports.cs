// Stand-in for DevExpress XtraReports (reports, bands, report controls, pivot grid): outside code that
// can't be had here; it is a renderer, so this is a plain stand-in. ReportPrintTool.ShowPreviewDialog
// raises the report's and its controls' BeforePrint, then shows a modal window ("ReportPreview") with the
// report's fixed texts and a table ("rows") of its rows, one column per field that it binds; a pivot
// report shows its row, column and data fields flat, and its labels bound to data with the first row's values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI.PivotGrid;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotTopValueType { Absolute, Percent, Sum }
    public enum PivotTotalsLocation { Near, Far, Tree }
    public enum PivotTotalsVisibility { AutomaticTotals, CustomTotals, None }
}

namespace DevExpress.XtraReports.UI.PivotGrid
{
    public class XRPivotGridField : Component
    {
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; } = PivotArea.FilterArea;
        public int AreaIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public object Tag { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo TotalValueFormat { get; } = new FormatInfo();
        public DevExpress.Data.PivotGrid.PivotSummaryDisplayType SummaryDisplayType { get; set; }
        public bool TopValueShowOthers { get; set; }
        public PivotTopValueType TopValueType { get; set; }
        public PivotTotalsVisibility TotalsVisibility { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum FieldType { None, DateTime, TimeSpan, Byte, Int16, Int32, Float, Double, Decimal, Boolean, String, Guid, Char, UInt16, UInt32, UInt64, Int64, SByte }
    public delegate void BeforePrintEventHandler(object sender, CancelEventArgs e);

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; }
        public object DataSource { get; }
        public string DataMember { get; }
        public string FormatString { get; set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
    }

    public class XRControlCollection : List<XRControl>
    {
    }

    public class XRControlStyle
    {
        public bool UseFont { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderDashStyle { get; set; } = true;
    }

    public class XRControl : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public DXFont Font { get; set; }
        public Color BackColor { get; set; }
        public BorderSide Borders { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public float HeightF { get => SizeF.Height; set => SizeF = new SizeF(SizeF.Width, value); }
        public bool CanGrow { get; set; } = true;
        public XRControlStyle StylePriority { get; } = new XRControlStyle();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public event BeforePrintEventHandler BeforePrint;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        internal virtual IEnumerable<XRControl> Children => Controls;
        internal IEnumerable<XRControl> Descendants() => Children.SelectMany(c => new[] { c }.Concat(c.Descendants()));
        internal bool RaiseBeforePrint()
        {
            var e = new CancelEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRPanel : XRControl
    {
    }

    public class XRLine : XRControl
    {
        public DXDashStyle LineStyle { get; set; }
    }

    public class XRTableCell : XRLabel
    {
        public double Weight { get; set; } = 1;
    }

    public class XRTableCellCollection : List<XRTableCell>
    {
    }

    public class XRTableRow : XRControl
    {
        public XRTableCellCollection Cells { get; } = new XRTableCellCollection();
        public double Weight { get; set; } = 1;
        internal override IEnumerable<XRControl> Children => Cells;
    }

    public class XRTableRowCollection : List<XRTableRow>
    {
    }

    public class XRTable : XRControl
    {
        public XRTableRowCollection Rows { get; } = new XRTableRowCollection();
        internal override IEnumerable<XRControl> Children => Rows;
    }

    public class PivotGridAppearances
    {
        public class Appearance { public DXFont Font { get; set; } }
        public Appearance Cell { get; } = new Appearance();
        public Appearance CustomTotalCell { get; } = new Appearance();
        public Appearance FieldHeader { get; } = new Appearance();
        public Appearance FieldValue { get; } = new Appearance();
        public Appearance FieldValueGrandTotal { get; } = new Appearance();
        public Appearance FieldValueTotal { get; } = new Appearance();
        public Appearance GrandTotalCell { get; } = new Appearance();
        public Appearance Lines { get; } = new Appearance();
        public Appearance TotalCell { get; } = new Appearance();
    }

    public class PivotGridOptionsPrint
    {
        public int FilterSeparatorBarPadding { get; set; }
        public DefaultBoolean PrintDataHeaders { get; set; }
        public DefaultBoolean PrintFilterHeaders { get; set; }
        public bool PrintHeadersOnEveryPage { get; set; }
        public DefaultBoolean PrintHorzLines { get; set; }
        public DefaultBoolean PrintRowHeaders { get; set; }
        public bool PrintUnusedFilterFields { get; set; }
    }

    public class PivotGridOptionsView
    {
        public PivotTotalsLocation ColumnTotalsLocation { get; set; }
        public bool GroupFieldsInCustomizationWindow { get; set; }
        public int RowTreeOffset { get; set; }
        public int RowTreeWidth { get; set; }
        public bool ShowGrandTotalsForSingleValues { get; set; }
    }

    public class XRPivotGridFieldCollection : List<XRPivotGridField>
    {
    }

    public class XRPivotGrid : XRControl
    {
        public object DataSource { get; set; }
        public XRPivotGridFieldCollection Fields { get; } = new XRPivotGridFieldCollection();
        public PivotGridAppearances Appearance { get; } = new PivotGridAppearances();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        /// <summary>
        /// Does nothing in this stub, unlike XtraReports, where BestFit resizes the field to fit
        /// its content, so here Width keeps whatever value was set (100 unless changed).
        /// </summary>
        public void BestFit(XRPivotGridField field) { }
    }

    public class Band : XRControl
    {
    }

    public class DetailBand : Band
    {
    }

    public class TopMarginBand : Band
    {
    }

    public class BottomMarginBand : Band
    {
    }

    public class BandCollection : List<Band>
    {
    }

    public class CalculatedField : Component
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string Expression { get; set; }
        public FieldType FieldType { get; set; }
    }

    public class CalculatedFieldCollection : List<CalculatedField>
    {
    }

    public class FormattingRule : Component
    {
        public string Name { get; set; }
    }

    public class FormattingRuleSheet : List<FormattingRule>
    {
    }

    public class PrinterSettingsUsing
    {
        public bool UseLandscape { get; set; }
    }

    public class XtraReport : Band
    {
        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public bool RequestParameters { get; set; } = true;
        public CalculatedFieldCollection CalculatedFields { get; } = new CalculatedFieldCollection();
        public FormattingRuleSheet FormattingRuleSheet { get; } = new FormattingRuleSheet();
        public PrinterSettingsUsing DefaultPrinterSettingsUsing { get; } = new PrinterSettingsUsing();
        public DXMargins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public DXPaperKind PaperKind { get; set; }
        public bool Landscape { get; set; }
        public string Version { get; set; }
        public VerticalContentSplitting VerticalContentSplitting { get; set; }
        internal override IEnumerable<XRControl> Children => Bands;
    }

    public class ReportPrintTool
    {
        public ReportPrintTool(XtraReport report) : this(report, true) { }
        /// <summary>
        /// forceDocumentCreation is ignored here and no document is built before ShowPreviewDialog,
        /// while in XtraReports true makes the tool create the report document at once.
        /// </summary>
        public ReportPrintTool(XtraReport report, bool forceDocumentCreation) { Report = report; }
        public XtraReport Report { get; }

        /// <summary>Raises BeforePrint (report, then its controls), then shows the modal preview window.</summary>
        public DialogResult ShowPreviewDialog()
        {
            if (!Report.RaiseBeforePrint()) return DialogResult.Cancel;
            var controls = Report.Descendants().ToList();
            // Each control's BeforePrint is raised once here and its Cancel result is dropped, so
            // a cancelled control still shows in the preview. In XtraReports, a control in a
            // detail band gets BeforePrint for each record it prints, and setting Cancel keeps it
            // from printing.
            foreach (var c in controls) c.RaiseBeforePrint();
            using (var form = BuildPreview(controls)) return form.ShowDialog();
        }

        /// <summary>
        /// In place of the XtraReports print preview with rendered pages, this builds a plain
        /// WinForms window holding a list of texts and a grid of bound values.
        /// </summary>
        private Form BuildPreview(List<XRControl> controls)
        {
            var form = new Form { Name = "ReportPreview", Text = Report.Name ?? Report.GetType().Name, Size = new Size(1000, 650), StartPosition = FormStartPosition.CenterScreen };
            var titles = new ListBox { Name = "titles", Dock = DockStyle.Top, Height = 120, IntegralHeight = false };
            foreach (var c in controls)
                if (c.Visible && !(c is XtraReport) && !(c is Band) && c.DataBindings.Count == 0 && !string.IsNullOrEmpty(c.Text)) titles.Items.Add(c.Text);
            var rows = new DataGridView
            {
                Name = "rows", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                RowHeadersVisible = false, BackgroundColor = SystemColors.Window
            };
            var pivot = controls.OfType<XRPivotGrid>().FirstOrDefault();
            List<object> data;
            var columns = new List<(string Header, string Path, string Format)>();
            if (pivot != null)
            {
                // The pivot's rows are listed flat, one per data item, with no grouping, totals or
                // summaries, unlike an XtraReports pivot grid, which aggregates its data fields
                // over its row and column fields.
                data = Reflect.Rows(pivot.DataSource);
                foreach (var f in pivot.Fields.Where(f => f.Visible && f.Area != PivotArea.FilterArea))
                    columns.Add((string.IsNullOrEmpty(f.Caption) ? f.FieldName : f.Caption, f.FieldName, f.CellFormat.FormatString));
                // The labels bound to data (a header's car and month, say) show their value from the first row.
                foreach (var b in controls.Where(c => c.Visible && !(c is Band)).SelectMany(c => c.DataBindings))
                    titles.Items.Add(FormatInfo.Format(Reflect.GetPath(Reflect.Rows(b.DataSource).FirstOrDefault(), b.DataMember), b.FormatString));
            }
            else
            {
                data = Reflect.Rows(Report.DataSource);
                foreach (var b in controls.SelectMany(c => c.DataBindings))
                    if (!string.IsNullOrEmpty(b.DataMember) && !columns.Any(c => c.Path == b.DataMember))
                        columns.Add((b.DataMember, b.DataMember, b.FormatString));
            }
            foreach (var c in columns) rows.Columns.Add("c" + rows.Columns.Count, c.Header);
            if (columns.Count > 0)
                foreach (var row in data)
                    rows.Rows.Add(columns.Select(c => (object)FormatInfo.Format(Reflect.GetPath(row, c.Path), c.Format)).ToArray());
            form.Controls.Add(rows);
            form.Controls.Add(titles);
            return form;
        }
    }
}
