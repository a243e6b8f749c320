namespace Transport.Wydruki
{
    partial class KartaSprzetuRaport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel462 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel463 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel460 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel461 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel464 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel443 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel441 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel445 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel425 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel422 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel423 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel426 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel407 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel387 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel384 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel385 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel388 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel349 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel346 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel347 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel350 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel311 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel308 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel309 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel312 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel273 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel270 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel271 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel274 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel235 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel232 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel233 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel236 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel196 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel193 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel194 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel197 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel120 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel117 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel118 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel121 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel482 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel495 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel493 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel492 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel78 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel77 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel76 = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            bindingSource1 = new System.Windows.Forms.BindingSource(components);
            xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel29, xrLabel28, xrLabel31, xrLabel30, xrLabel25, xrLabel24, xrLabel27, xrLabel26, xrLine4, xrLine3, xrLine2, xrLabel23, xrLabel22, xrLabel21, xrLine1, xrLabel20, xrLabel19, xrLabel18, xrLabel17, xrLabel15, xrLabel16, xrLabel14, xrLabel12, xrLabel11, xrLabel10, xrLabel9, xrLabel462, xrLabel463, xrLabel460, xrLabel461, xrLabel464, xrLabel443, xrLabel441, xrLabel445, xrLabel425, xrLabel422, xrLabel423, xrLabel426, xrLabel407, xrLabel387, xrLabel384, xrLabel385, xrLabel388, xrLabel349, xrLabel346, xrLabel347, xrLabel350, xrLabel311, xrLabel308, xrLabel309, xrLabel312, xrLabel273, xrLabel270, xrLabel271, xrLabel274, xrLabel235, xrLabel232, xrLabel233, xrLabel236, xrLabel196, xrLabel193, xrLabel194, xrLabel197, xrLabel120, xrLabel117, xrLabel118, xrLabel121, xrLabel482, xrLabel495, xrLabel493, xrLabel492, xrLabel78, xrLabel77, xrLabel76 });
            Detail.HeightF = 639.5835F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            Detail.StylePriority.UseBorderDashStyle = false;
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLine4
            // 
            xrLine4.LineStyle = DevExpress.Drawing.DXDashStyle.Dash;
            xrLine4.LocationFloat = new DevExpress.Utils.PointFloat(681.2499F, 550.0001F);
            xrLine4.Name = "xrLine4";
            xrLine4.SizeF = new System.Drawing.SizeF(404.1666F, 23F);
            // 
            // xrLine3
            // 
            xrLine3.LineStyle = DevExpress.Drawing.DXDashStyle.Dash;
            xrLine3.LocationFloat = new DevExpress.Utils.PointFloat(792.7082F, 489.5001F);
            xrLine3.Name = "xrLine3";
            xrLine3.SizeF = new System.Drawing.SizeF(292.7083F, 23.00006F);
            // 
            // xrLine2
            // 
            xrLine2.LineStyle = DevExpress.Drawing.DXDashStyle.Dash;
            xrLine2.LocationFloat = new DevExpress.Utils.PointFloat(792.7082F, 425.0001F);
            xrLine2.Name = "xrLine2";
            xrLine2.SizeF = new System.Drawing.SizeF(292.7083F, 23F);
            // 
            // xrLabel23
            // 
            xrLabel23.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel23.LocationFloat = new DevExpress.Utils.PointFloat(632.2912F, 539.5834F);
            xrLabel23.Name = "xrLabel23";
            xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel23.SizeF = new System.Drawing.SizeF(179.1667F, 23F);
            xrLabel23.StylePriority.UseFont = false;
            xrLabel23.Text = "INNE:";
            // 
            // xrLabel22
            // 
            xrLabel22.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel22.LocationFloat = new DevExpress.Utils.PointFloat(632.2912F, 475.0001F);
            xrLabel22.Name = "xrLabel22";
            xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel22.SizeF = new System.Drawing.SizeF(179.1667F, 23F);
            xrLabel22.StylePriority.UseFont = false;
            xrLabel22.Text = "STAN PALIWA:";
            // 
            // xrLabel21
            // 
            xrLabel21.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel21.LocationFloat = new DevExpress.Utils.PointFloat(632.2913F, 414.5001F);
            xrLabel21.Name = "xrLabel21";
            xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel21.SizeF = new System.Drawing.SizeF(179.1667F, 23F);
            xrLabel21.StylePriority.UseFont = false;
            xrLabel21.Text = "STAN TECHNICZNY:";
            // 
            // xrLine1
            // 
            xrLine1.LineStyle = DevExpress.Drawing.DXDashStyle.Dash;
            xrLine1.LocationFloat = new DevExpress.Utils.PointFloat(632.2913F, 340.5417F);
            xrLine1.Name = "xrLine1";
            xrLine1.SizeF = new System.Drawing.SizeF(453.1253F, 23F);
            // 
            // xrLabel20
            // 
            xrLabel20.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(632.2914F, 261.4583F);
            xrLabel20.Name = "xrLabel20";
            xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel20.SizeF = new System.Drawing.SizeF(246.875F, 52.08334F);
            xrLabel20.StylePriority.UseFont = false;
            xrLabel20.Text = "SPRAWDZIŁ STAN MASZYNY PO ZAKOŃCZENIU PRACY:";
            // 
            // xrLabel19
            // 
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(632.2916F, 152F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel19.SizeF = new System.Drawing.SizeF(377.0834F, 23F);
            xrLabel19.Text = "Jeśli karta nie została zdana - ma status BUFOR";
            // 
            // xrLabel18
            // 
            xrLabel18.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            xrLabel18.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Status", "") });
            xrLabel18.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel18.LocationFloat = new DevExpress.Utils.PointFloat(915.6248F, 126.0417F);
            xrLabel18.Name = "xrLabel18";
            xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel18.SizeF = new System.Drawing.SizeF(126.0417F, 23F);
            xrLabel18.StylePriority.UseBackColor = false;
            xrLabel18.StylePriority.UseFont = false;
            xrLabel18.Text = "xrLabel18";
            // 
            // xrLabel17
            // 
            xrLabel17.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(632.2915F, 126.0417F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel17.SizeF = new System.Drawing.SizeF(246.875F, 23F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.Text = "Zdano kartę - Status";
            // 
            // xrLabel15
            // 
            xrLabel15.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(632.2916F, 89.58334F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel15.SizeF = new System.Drawing.SizeF(246.8749F, 23F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.Text = "Rozliczenie karty:";
            // 
            // xrLabel16
            // 
            xrLabel16.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel16.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pracownik", "") });
            xrLabel16.Font = new DevExpress.Drawing.DXFont("Times New Roman", 16F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(749.9998F, 23.91669F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel16.SizeF = new System.Drawing.SizeF(335.4166F, 22.99998F);
            xrLabel16.StylePriority.UseBorders = false;
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "xrLabel5";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel14
            // 
            xrLabel14.Font = new DevExpress.Drawing.DXFont("Times New Roman", 16F);
            xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(632.2915F, 23.91669F);
            xrLabel14.Name = "xrLabel14";
            xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel14.SizeF = new System.Drawing.SizeF(100F, 23F);
            xrLabel14.StylePriority.UseFont = false;
            xrLabel14.Text = "Otrzymał:";
            // 
            // xrLabel12
            // 
            xrLabel12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(12.50016F, 502.1669F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel12.SizeF = new System.Drawing.SizeF(163.5415F, 37.5F);
            xrLabel12.StylePriority.UseBorders = false;
            // 
            // xrLabel11
            // 
            xrLabel11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(12.50016F, 464.6669F);
            xrLabel11.Name = "xrLabel11";
            xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel11.SizeF = new System.Drawing.SizeF(163.5415F, 37.5F);
            xrLabel11.StylePriority.UseBorders = false;
            // 
            // xrLabel10
            // 
            xrLabel10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(12.50019F, 427.1669F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel10.SizeF = new System.Drawing.SizeF(163.5415F, 37.50006F);
            xrLabel10.StylePriority.UseBorders = false;
            // 
            // xrLabel9
            // 
            xrLabel9.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            xrLabel9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel9.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(485.4167F, 0F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel9.SizeF = new System.Drawing.SizeF(125F, 87.58337F);
            xrLabel9.StylePriority.UseBackColor = false;
            xrLabel9.StylePriority.UseBorders = false;
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "Czas ogółem";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel462
            // 
            xrLabel462.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel462.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 502.1669F);
            xrLabel462.Name = "xrLabel462";
            xrLabel462.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel462.SizeF = new System.Drawing.SizeF(124.9998F, 37.5F);
            xrLabel462.StylePriority.UseBorders = false;
            // 
            // xrLabel463
            // 
            xrLabel463.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel463.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 427.1669F);
            xrLabel463.Name = "xrLabel463";
            xrLabel463.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel463.SizeF = new System.Drawing.SizeF(124.9998F, 37.5F);
            xrLabel463.StylePriority.UseBorders = false;
            // 
            // xrLabel460
            // 
            xrLabel460.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel460.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 502.1669F);
            xrLabel460.Name = "xrLabel460";
            xrLabel460.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel460.SizeF = new System.Drawing.SizeF(184.3749F, 37.5F);
            xrLabel460.StylePriority.UseBorders = false;
            // 
            // xrLabel461
            // 
            xrLabel461.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel461.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 427.1669F);
            xrLabel461.Name = "xrLabel461";
            xrLabel461.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel461.SizeF = new System.Drawing.SizeF(184.3749F, 37.5F);
            xrLabel461.StylePriority.UseBorders = false;
            // 
            // xrLabel464
            // 
            xrLabel464.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel464.LocationFloat = new DevExpress.Utils.PointFloat(485.4167F, 502.1669F);
            xrLabel464.Name = "xrLabel464";
            xrLabel464.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel464.SizeF = new System.Drawing.SizeF(124.9998F, 37.5F);
            xrLabel464.StylePriority.UseBorders = false;
            // 
            // xrLabel443
            // 
            xrLabel443.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel443.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 464.6669F);
            xrLabel443.Name = "xrLabel443";
            xrLabel443.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel443.SizeF = new System.Drawing.SizeF(125.0001F, 37.5F);
            xrLabel443.StylePriority.UseBorders = false;
            // 
            // xrLabel441
            // 
            xrLabel441.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel441.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 464.6669F);
            xrLabel441.Name = "xrLabel441";
            xrLabel441.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel441.SizeF = new System.Drawing.SizeF(184.3749F, 37.5F);
            xrLabel441.StylePriority.UseBorders = false;
            // 
            // xrLabel445
            // 
            xrLabel445.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel445.LocationFloat = new DevExpress.Utils.PointFloat(485.4167F, 464.6669F);
            xrLabel445.Name = "xrLabel445";
            xrLabel445.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel445.SizeF = new System.Drawing.SizeF(124.9998F, 37.5F);
            xrLabel445.StylePriority.UseBorders = false;
            // 
            // xrLabel425
            // 
            xrLabel425.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel425.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 389.6669F);
            xrLabel425.Name = "xrLabel425";
            xrLabel425.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel425.SizeF = new System.Drawing.SizeF(124.9999F, 37.50003F);
            xrLabel425.StylePriority.UseBorders = false;
            // 
            // xrLabel422
            // 
            xrLabel422.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel422.LocationFloat = new DevExpress.Utils.PointFloat(12.50016F, 389.6669F);
            xrLabel422.Name = "xrLabel422";
            xrLabel422.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel422.SizeF = new System.Drawing.SizeF(163.5415F, 37.50003F);
            xrLabel422.StylePriority.UseBorders = false;
            // 
            // xrLabel423
            // 
            xrLabel423.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel423.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 389.6669F);
            xrLabel423.Name = "xrLabel423";
            xrLabel423.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel423.SizeF = new System.Drawing.SizeF(184.3748F, 37.50006F);
            xrLabel423.StylePriority.UseBorders = false;
            // 
            // xrLabel426
            // 
            xrLabel426.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel426.LocationFloat = new DevExpress.Utils.PointFloat(485.4164F, 427.1669F);
            xrLabel426.Name = "xrLabel426";
            xrLabel426.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel426.SizeF = new System.Drawing.SizeF(125F, 37.5F);
            xrLabel426.StylePriority.UseBorders = false;
            // 
            // xrLabel407
            // 
            xrLabel407.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel407.LocationFloat = new DevExpress.Utils.PointFloat(485.4167F, 389.6669F);
            xrLabel407.Name = "xrLabel407";
            xrLabel407.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel407.SizeF = new System.Drawing.SizeF(124.9998F, 37.50003F);
            xrLabel407.StylePriority.UseBorders = false;
            // 
            // xrLabel387
            // 
            xrLabel387.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel387.LocationFloat = new DevExpress.Utils.PointFloat(360.4162F, 352.1667F);
            xrLabel387.Name = "xrLabel387";
            xrLabel387.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel387.SizeF = new System.Drawing.SizeF(124.9999F, 37.50006F);
            xrLabel387.StylePriority.UseBorders = false;
            // 
            // xrLabel384
            // 
            xrLabel384.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel384.LocationFloat = new DevExpress.Utils.PointFloat(12.50016F, 352.1669F);
            xrLabel384.Name = "xrLabel384";
            xrLabel384.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel384.SizeF = new System.Drawing.SizeF(163.5415F, 37.5F);
            xrLabel384.StylePriority.UseBorders = false;
            // 
            // xrLabel385
            // 
            xrLabel385.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel385.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 352.1669F);
            xrLabel385.Name = "xrLabel385";
            xrLabel385.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel385.SizeF = new System.Drawing.SizeF(184.3745F, 37.50003F);
            xrLabel385.StylePriority.UseBorders = false;
            // 
            // xrLabel388
            // 
            xrLabel388.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel388.LocationFloat = new DevExpress.Utils.PointFloat(485.4164F, 352.1667F);
            xrLabel388.Name = "xrLabel388";
            xrLabel388.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel388.SizeF = new System.Drawing.SizeF(125F, 37.50009F);
            xrLabel388.StylePriority.UseBorders = false;
            // 
            // xrLabel349
            // 
            xrLabel349.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel349.LocationFloat = new DevExpress.Utils.PointFloat(360.4162F, 315.7084F);
            xrLabel349.Name = "xrLabel349";
            xrLabel349.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel349.SizeF = new System.Drawing.SizeF(125.0001F, 36.45834F);
            xrLabel349.StylePriority.UseBorders = false;
            // 
            // xrLabel346
            // 
            xrLabel346.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel346.LocationFloat = new DevExpress.Utils.PointFloat(12.50016F, 315.7084F);
            xrLabel346.Name = "xrLabel346";
            xrLabel346.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel346.SizeF = new System.Drawing.SizeF(163.5415F, 36.45834F);
            xrLabel346.StylePriority.UseBorders = false;
            // 
            // xrLabel347
            // 
            xrLabel347.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel347.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 315.7084F);
            xrLabel347.Name = "xrLabel347";
            xrLabel347.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel347.SizeF = new System.Drawing.SizeF(184.3745F, 36.45837F);
            xrLabel347.StylePriority.UseBorders = false;
            // 
            // xrLabel350
            // 
            xrLabel350.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel350.LocationFloat = new DevExpress.Utils.PointFloat(485.4164F, 315.7084F);
            xrLabel350.Name = "xrLabel350";
            xrLabel350.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel350.SizeF = new System.Drawing.SizeF(125F, 36.45834F);
            xrLabel350.StylePriority.UseBorders = false;
            // 
            // xrLabel311
            // 
            xrLabel311.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel311.LocationFloat = new DevExpress.Utils.PointFloat(360.4164F, 277.1669F);
            xrLabel311.Name = "xrLabel311";
            xrLabel311.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel311.SizeF = new System.Drawing.SizeF(124.9999F, 38.54166F);
            xrLabel311.StylePriority.UseBorders = false;
            // 
            // xrLabel308
            // 
            xrLabel308.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel308.LocationFloat = new DevExpress.Utils.PointFloat(12.50003F, 277.1667F);
            xrLabel308.Name = "xrLabel308";
            xrLabel308.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel308.SizeF = new System.Drawing.SizeF(163.5417F, 38.54163F);
            xrLabel308.StylePriority.UseBorders = false;
            // 
            // xrLabel309
            // 
            xrLabel309.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel309.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 277.1667F);
            xrLabel309.Name = "xrLabel309";
            xrLabel309.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel309.SizeF = new System.Drawing.SizeF(184.3746F, 38.54166F);
            xrLabel309.StylePriority.UseBorders = false;
            // 
            // xrLabel312
            // 
            xrLabel312.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel312.LocationFloat = new DevExpress.Utils.PointFloat(485.4164F, 277.1667F);
            xrLabel312.Name = "xrLabel312";
            xrLabel312.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel312.SizeF = new System.Drawing.SizeF(125F, 38.54166F);
            xrLabel312.StylePriority.UseBorders = false;
            // 
            // xrLabel273
            // 
            xrLabel273.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel273.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 237.5834F);
            xrLabel273.Name = "xrLabel273";
            xrLabel273.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel273.SizeF = new System.Drawing.SizeF(125.0001F, 39.58334F);
            xrLabel273.StylePriority.UseBorders = false;
            // 
            // xrLabel270
            // 
            xrLabel270.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel270.LocationFloat = new DevExpress.Utils.PointFloat(12.50003F, 237.5832F);
            xrLabel270.Name = "xrLabel270";
            xrLabel270.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel270.SizeF = new System.Drawing.SizeF(163.5417F, 39.5834F);
            xrLabel270.StylePriority.UseBorders = false;
            // 
            // xrLabel271
            // 
            xrLabel271.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel271.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 237.5834F);
            xrLabel271.Name = "xrLabel271";
            xrLabel271.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel271.SizeF = new System.Drawing.SizeF(184.3749F, 39.58334F);
            xrLabel271.StylePriority.UseBorders = false;
            // 
            // xrLabel274
            // 
            xrLabel274.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel274.LocationFloat = new DevExpress.Utils.PointFloat(485.4167F, 237.5834F);
            xrLabel274.Name = "xrLabel274";
            xrLabel274.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel274.SizeF = new System.Drawing.SizeF(125F, 39.58334F);
            xrLabel274.StylePriority.UseBorders = false;
            // 
            // xrLabel235
            // 
            xrLabel235.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel235.LocationFloat = new DevExpress.Utils.PointFloat(360.4164F, 202.1667F);
            xrLabel235.Name = "xrLabel235";
            xrLabel235.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel235.SizeF = new System.Drawing.SizeF(125F, 35.41663F);
            xrLabel235.StylePriority.UseBorders = false;
            // 
            // xrLabel232
            // 
            xrLabel232.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel232.LocationFloat = new DevExpress.Utils.PointFloat(12.50003F, 202.1667F);
            xrLabel232.Name = "xrLabel232";
            xrLabel232.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel232.SizeF = new System.Drawing.SizeF(163.5417F, 35.41666F);
            xrLabel232.StylePriority.UseBorders = false;
            // 
            // xrLabel233
            // 
            xrLabel233.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel233.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 202.1667F);
            xrLabel233.Name = "xrLabel233";
            xrLabel233.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel233.SizeF = new System.Drawing.SizeF(184.3745F, 35.41663F);
            xrLabel233.StylePriority.UseBorders = false;
            // 
            // xrLabel236
            // 
            xrLabel236.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel236.LocationFloat = new DevExpress.Utils.PointFloat(485.4165F, 202.1667F);
            xrLabel236.Name = "xrLabel236";
            xrLabel236.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel236.SizeF = new System.Drawing.SizeF(125F, 35.41666F);
            xrLabel236.StylePriority.UseBorders = false;
            // 
            // xrLabel196
            // 
            xrLabel196.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel196.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 162.5834F);
            xrLabel196.Name = "xrLabel196";
            xrLabel196.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel196.SizeF = new System.Drawing.SizeF(125.0001F, 39.58331F);
            xrLabel196.StylePriority.UseBorders = false;
            // 
            // xrLabel193
            // 
            xrLabel193.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel193.LocationFloat = new DevExpress.Utils.PointFloat(12.50003F, 162.5834F);
            xrLabel193.Name = "xrLabel193";
            xrLabel193.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel193.SizeF = new System.Drawing.SizeF(163.5417F, 39.58327F);
            xrLabel193.StylePriority.UseBorders = false;
            // 
            // xrLabel194
            // 
            xrLabel194.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel194.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 162.5834F);
            xrLabel194.Name = "xrLabel194";
            xrLabel194.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel194.SizeF = new System.Drawing.SizeF(184.3748F, 39.58327F);
            xrLabel194.StylePriority.UseBorders = false;
            // 
            // xrLabel197
            // 
            xrLabel197.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel197.LocationFloat = new DevExpress.Utils.PointFloat(485.4167F, 162.5834F);
            xrLabel197.Name = "xrLabel197";
            xrLabel197.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel197.SizeF = new System.Drawing.SizeF(125F, 39.58333F);
            xrLabel197.StylePriority.UseBorders = false;
            // 
            // xrLabel120
            // 
            xrLabel120.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel120.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 125.0834F);
            xrLabel120.Name = "xrLabel120";
            xrLabel120.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel120.SizeF = new System.Drawing.SizeF(125F, 37.5F);
            xrLabel120.StylePriority.UseBorders = false;
            // 
            // xrLabel117
            // 
            xrLabel117.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel117.LocationFloat = new DevExpress.Utils.PointFloat(12.50003F, 125.0834F);
            xrLabel117.Name = "xrLabel117";
            xrLabel117.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel117.SizeF = new System.Drawing.SizeF(163.5417F, 37.5F);
            xrLabel117.StylePriority.UseBorders = false;
            // 
            // xrLabel118
            // 
            xrLabel118.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel118.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 125.0834F);
            xrLabel118.Name = "xrLabel118";
            xrLabel118.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel118.SizeF = new System.Drawing.SizeF(184.375F, 37.5F);
            xrLabel118.StylePriority.UseBorders = false;
            // 
            // xrLabel121
            // 
            xrLabel121.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel121.LocationFloat = new DevExpress.Utils.PointFloat(485.4167F, 125.0834F);
            xrLabel121.Name = "xrLabel121";
            xrLabel121.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel121.SizeF = new System.Drawing.SizeF(125F, 37.5F);
            xrLabel121.StylePriority.UseBorders = false;
            // 
            // xrLabel482
            // 
            xrLabel482.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel482.LocationFloat = new DevExpress.Utils.PointFloat(485.4167F, 87.58338F);
            xrLabel482.Name = "xrLabel482";
            xrLabel482.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel482.SizeF = new System.Drawing.SizeF(125F, 37.5F);
            xrLabel482.StylePriority.UseBorders = false;
            // 
            // xrLabel495
            // 
            xrLabel495.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel495.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 87.58338F);
            xrLabel495.Name = "xrLabel495";
            xrLabel495.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel495.SizeF = new System.Drawing.SizeF(125F, 37.5F);
            xrLabel495.StylePriority.UseBorders = false;
            // 
            // xrLabel493
            // 
            xrLabel493.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel493.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 87.58338F);
            xrLabel493.Name = "xrLabel493";
            xrLabel493.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel493.SizeF = new System.Drawing.SizeF(184.3749F, 37.5F);
            xrLabel493.StylePriority.UseBorders = false;
            // 
            // xrLabel492
            // 
            xrLabel492.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel492.LocationFloat = new DevExpress.Utils.PointFloat(12.50003F, 87.58338F);
            xrLabel492.Name = "xrLabel492";
            xrLabel492.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel492.SizeF = new System.Drawing.SizeF(163.5417F, 37.5F);
            xrLabel492.StylePriority.UseBorders = false;
            // 
            // xrLabel78
            // 
            xrLabel78.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            xrLabel78.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel78.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel78.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 0F);
            xrLabel78.Name = "xrLabel78";
            xrLabel78.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel78.SizeF = new System.Drawing.SizeF(125F, 87.58337F);
            xrLabel78.StylePriority.UseBackColor = false;
            xrLabel78.StylePriority.UseBorders = false;
            xrLabel78.StylePriority.UseFont = false;
            xrLabel78.StylePriority.UseTextAlignment = false;
            xrLabel78.Text = "Nr konta";
            xrLabel78.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel77
            // 
            xrLabel77.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel77.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel77.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 0F);
            xrLabel77.Name = "xrLabel77";
            xrLabel77.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel77.SizeF = new System.Drawing.SizeF(184.375F, 87.58338F);
            xrLabel77.StylePriority.UseBorders = false;
            xrLabel77.StylePriority.UseFont = false;
            xrLabel77.StylePriority.UseTextAlignment = false;
            xrLabel77.Text = "Nazwa zadania";
            xrLabel77.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel76
            // 
            xrLabel76.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel76.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9F, DevExpress.Drawing.DXFontStyle.Regular, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel76.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 0F);
            xrLabel76.Name = "xrLabel76";
            xrLabel76.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel76.SizeF = new System.Drawing.SizeF(163.5417F, 87.58338F);
            xrLabel76.StylePriority.UseBorders = false;
            xrLabel76.StylePriority.UseFont = false;
            xrLabel76.StylePriority.UseTextAlignment = false;
            xrLabel76.Text = "Data";
            xrLabel76.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrTable1, xrPanel3, xrPanel1, xrPanel4 });
            TopMargin.HeightF = 135.5F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            TopMargin.StylePriority.UseTextAlignment = false;
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTable1
            // 
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 86.54156F);
            xrTable1.Name = "xrTable1";
            xrTable1.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRow1, xrTableRow2 });
            xrTable1.SizeF = new System.Drawing.SizeF(184.375F, 48.9584F);
            xrTable1.StylePriority.UseBorders = false;
            // 
            // xrTableRow1
            // 
            xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell1, xrTableCell2, xrTableCell3 });
            xrTableRow1.Name = "xrTableRow1";
            xrTableRow1.Weight = 1D;
            // 
            // xrTableCell1
            // 
            xrTableCell1.CanGrow = false;
            xrTableCell1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 5.5F);
            xrTableCell1.Name = "xrTableCell1";
            xrTableCell1.StylePriority.UseFont = false;
            xrTableCell1.StylePriority.UseTextAlignment = false;
            xrTableCell1.Text = "Czas rozp. pracy";
            xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell1.Weight = 1D;
            // 
            // xrTableCell2
            // 
            xrTableCell2.CanGrow = false;
            xrTableCell2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 5.5F);
            xrTableCell2.Name = "xrTableCell2";
            xrTableCell2.StylePriority.UseFont = false;
            xrTableCell2.StylePriority.UseTextAlignment = false;
            xrTableCell2.Text = "Czas uk. pracy";
            xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleJustify;
            xrTableCell2.Weight = 1D;
            // 
            // xrTableCell3
            // 
            xrTableCell3.CanGrow = false;
            xrTableCell3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 5.5F);
            xrTableCell3.Name = "xrTableCell3";
            xrTableCell3.StylePriority.UseFont = false;
            xrTableCell3.StylePriority.UseTextAlignment = false;
            xrTableCell3.Text = "Ilość godz. pracy kierowcy";
            xrTableCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell3.Weight = 1D;
            // 
            // xrTableRow2
            // 
            xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCell4, xrTableCell5, xrTableCell6 });
            xrTableRow2.Name = "xrTableRow2";
            xrTableRow2.Weight = 1D;
            // 
            // xrTableCell4
            // 
            xrTableCell4.CanGrow = false;
            xrTableCell4.Name = "xrTableCell4";
            xrTableCell4.Weight = 1D;
            // 
            // xrTableCell5
            // 
            xrTableCell5.CanGrow = false;
            xrTableCell5.Name = "xrTableCell5";
            xrTableCell5.StylePriority.UseTextAlignment = false;
            xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            xrTableCell5.Weight = 1D;
            // 
            // xrTableCell6
            // 
            xrTableCell6.CanGrow = false;
            xrTableCell6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 7F);
            xrTableCell6.Name = "xrTableCell6";
            xrTableCell6.StylePriority.UseFont = false;
            xrTableCell6.StylePriority.UseTextAlignment = false;
            xrTableCell6.Text = "0:00:00";
            xrTableCell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCell6.Weight = 1D;
            // 
            // xrPanel3
            // 
            xrPanel3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel8 });
            xrPanel3.LocationFloat = new DevExpress.Utils.PointFloat(176.0417F, 25F);
            xrPanel3.Name = "xrPanel3";
            xrPanel3.SizeF = new System.Drawing.SizeF(184.375F, 61.54156F);
            xrPanel3.StylePriority.UseBorders = false;
            // 
            // xrLabel8
            // 
            xrLabel8.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel8.CanGrow = false;
            xrLabel8.Font = new DevExpress.Drawing.DXFont("Times New Roman", 6F);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(10.00001F, 36.54156F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel8.SizeF = new System.Drawing.SizeF(137.5F, 25F);
            xrLabel8.StylePriority.UseBorders = false;
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "Pieczęć jednostki organizacyjnej  ";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPanel1
            // 
            xrPanel1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel7, xrLabel6, xrLabel3, xrLabel2, xrLabel1, xrLabel4, xrLabel5 });
            xrPanel1.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 25F);
            xrPanel1.Name = "xrPanel1";
            xrPanel1.SizeF = new System.Drawing.SizeF(163.5417F, 110.5F);
            xrPanel1.StylePriority.UseBorders = false;
            // 
            // xrLabel7
            // 
            xrLabel7.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Data", "{0:yyyy-MM-dd}") });
            xrLabel7.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(62.5F, 49.99995F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel7.SizeF = new System.Drawing.SizeF(91.04166F, 25F);
            xrLabel7.StylePriority.UseBorders = false;
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "xrLabel7";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel6
            // 
            xrLabel6.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Miesiac", "") });
            xrLabel6.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(62.5F, 25F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel6.SizeF = new System.Drawing.SizeF(91.04166F, 25F);
            xrLabel6.StylePriority.UseBorders = false;
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "xrLabel6";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel3
            // 
            xrLabel3.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel3.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(1.041667F, 50.00003F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel3.SizeF = new System.Drawing.SizeF(50F, 25F);
            xrLabel3.StylePriority.UseBorders = false;
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.Text = "Data:";
            // 
            // xrLabel2
            // 
            xrLabel2.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel2.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel2.SizeF = new System.Drawing.SizeF(51.04167F, 25F);
            xrLabel2.StylePriority.UseBorders = false;
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.Text = "Seria:";
            // 
            // xrLabel1
            // 
            xrLabel1.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
            xrLabel1.Font = new DevExpress.Drawing.DXFont("Times New Roman", 9.75F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel1.SizeF = new System.Drawing.SizeF(163.5417F, 24.00001F);
            xrLabel1.StylePriority.UseBorders = false;
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "KARTA SPRZĘTU";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel4
            // 
            xrLabel4.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel4.CanGrow = false;
            xrLabel4.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8F);
            xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(3.147125E-05F, 74.99994F);
            xrLabel4.Name = "xrLabel4";
            xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel4.SizeF = new System.Drawing.SizeF(163.5417F, 12.02089F);
            xrLabel4.StylePriority.UseBorders = false;
            xrLabel4.StylePriority.UseFont = false;
            xrLabel4.StylePriority.UseTextAlignment = false;
            xrLabel4.Text = "Imię i nazwisko kierowcy";
            xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel5
            // 
            xrLabel5.Borders = DevExpress.XtraPrinting.BorderSide.None;
            xrLabel5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Pracownik", "") });
            xrLabel5.Font = new DevExpress.Drawing.DXFont("Times New Roman", 8.25F, DevExpress.Drawing.DXFontStyle.Bold, DevExpress.Drawing.DXGraphicsUnit.Point, new DevExpress.Drawing.DXFontAdditionalProperty[] { new DevExpress.Drawing.DXFontAdditionalProperty("GdiCharSet", ((byte)(238))) });
            xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.50003F);
            xrLabel5.Name = "xrLabel5";
            xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel5.SizeF = new System.Drawing.SizeF(163.5417F, 22.99998F);
            xrLabel5.StylePriority.UseBorders = false;
            xrLabel5.StylePriority.UseFont = false;
            xrLabel5.StylePriority.UseTextAlignment = false;
            xrLabel5.Text = "xrLabel5";
            xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrPanel4
            // 
            xrPanel4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabel13 });
            xrPanel4.LocationFloat = new DevExpress.Utils.PointFloat(360.4167F, 25F);
            xrPanel4.Name = "xrPanel4";
            xrPanel4.SizeF = new System.Drawing.SizeF(250F, 110.5F);
            xrPanel4.StylePriority.UseBorders = false;
            // 
            // xrLabel13
            // 
            xrLabel13.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrLabel13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "Sprzet.Nazwa", "") });
            xrLabel13.Font = new DevExpress.Drawing.DXFont("Times New Roman", 12F, DevExpress.Drawing.DXFontStyle.Bold);
            xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel13.Name = "xrLabel13";
            xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel13.SizeF = new System.Drawing.SizeF(250.0001F, 110.5F);
            xrLabel13.StylePriority.UseBorders = false;
            xrLabel13.StylePriority.UseFont = false;
            xrLabel13.StylePriority.UseTextAlignment = false;
            xrLabel13.Text = "xrLabel13";
            xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            BottomMargin.HeightF = 30F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(Model.Entities.KartaSprzetu);
            // 
            // xrLabel24
            // 
            xrLabel24.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel24.LocationFloat = new DevExpress.Utils.PointFloat(485.4166F, 539.6669F);
            xrLabel24.Name = "xrLabel24";
            xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel24.SizeF = new System.Drawing.SizeF(124.9998F, 37.5F);
            xrLabel24.StylePriority.UseBorders = false;
            // 
            // xrLabel25
            // 
            xrLabel25.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel25.LocationFloat = new DevExpress.Utils.PointFloat(176.0415F, 539.6669F);
            xrLabel25.Name = "xrLabel25";
            xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel25.SizeF = new System.Drawing.SizeF(184.3749F, 37.5F);
            xrLabel25.StylePriority.UseBorders = false;
            // 
            // xrLabel26
            // 
            xrLabel26.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel26.LocationFloat = new DevExpress.Utils.PointFloat(360.4166F, 539.6669F);
            xrLabel26.Name = "xrLabel26";
            xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel26.SizeF = new System.Drawing.SizeF(125.0001F, 37.5F);
            xrLabel26.StylePriority.UseBorders = false;
            // 
            // xrLabel27
            // 
            xrLabel27.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel27.LocationFloat = new DevExpress.Utils.PointFloat(485.4166F, 577.1669F);
            xrLabel27.Name = "xrLabel27";
            xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel27.SizeF = new System.Drawing.SizeF(124.9998F, 37.5F);
            xrLabel27.StylePriority.UseBorders = false;
            // 
            // xrLabel28
            // 
            xrLabel28.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel28.LocationFloat = new DevExpress.Utils.PointFloat(176.0415F, 577.1669F);
            xrLabel28.Name = "xrLabel28";
            xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel28.SizeF = new System.Drawing.SizeF(184.3749F, 37.5F);
            xrLabel28.StylePriority.UseBorders = false;
            // 
            // xrLabel29
            // 
            xrLabel29.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel29.LocationFloat = new DevExpress.Utils.PointFloat(360.4166F, 577.1669F);
            xrLabel29.Name = "xrLabel29";
            xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel29.SizeF = new System.Drawing.SizeF(124.9998F, 37.5F);
            xrLabel29.StylePriority.UseBorders = false;
            // 
            // xrLabel30
            // 
            xrLabel30.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel30.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 539.6669F);
            xrLabel30.Name = "xrLabel30";
            xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel30.SizeF = new System.Drawing.SizeF(163.5415F, 37.5F);
            xrLabel30.StylePriority.UseBorders = false;
            // 
            // xrLabel31
            // 
            xrLabel31.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrLabel31.LocationFloat = new DevExpress.Utils.PointFloat(12.5F, 577.1669F);
            xrLabel31.Name = "xrLabel31";
            xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            xrLabel31.SizeF = new System.Drawing.SizeF(163.5415F, 37.5F);
            xrLabel31.StylePriority.UseBorders = false;
            // 
            // KartaSprzetuRaport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            DataSource = bindingSource1;
            Landscape = true;
            Margins = new DevExpress.Drawing.DXMargins(21, 29, 136, 30);
            PageHeight = 827;
            PageWidth = 1169;
            PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
            Version = "12.2";
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel78;
        private DevExpress.XtraReports.UI.XRLabel xrLabel77;
        private DevExpress.XtraReports.UI.XRLabel xrLabel76;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel482;
        private DevExpress.XtraReports.UI.XRLabel xrLabel495;
        private DevExpress.XtraReports.UI.XRLabel xrLabel493;
        private DevExpress.XtraReports.UI.XRLabel xrLabel492;
        private DevExpress.XtraReports.UI.XRLabel xrLabel443;
        private DevExpress.XtraReports.UI.XRLabel xrLabel441;
        private DevExpress.XtraReports.UI.XRLabel xrLabel445;
        private DevExpress.XtraReports.UI.XRLabel xrLabel425;
        private DevExpress.XtraReports.UI.XRLabel xrLabel422;
        private DevExpress.XtraReports.UI.XRLabel xrLabel423;
        private DevExpress.XtraReports.UI.XRLabel xrLabel426;
        private DevExpress.XtraReports.UI.XRLabel xrLabel407;
        private DevExpress.XtraReports.UI.XRLabel xrLabel387;
        private DevExpress.XtraReports.UI.XRLabel xrLabel384;
        private DevExpress.XtraReports.UI.XRLabel xrLabel385;
        private DevExpress.XtraReports.UI.XRLabel xrLabel388;
        private DevExpress.XtraReports.UI.XRLabel xrLabel349;
        private DevExpress.XtraReports.UI.XRLabel xrLabel346;
        private DevExpress.XtraReports.UI.XRLabel xrLabel347;
        private DevExpress.XtraReports.UI.XRLabel xrLabel350;
        private DevExpress.XtraReports.UI.XRLabel xrLabel311;
        private DevExpress.XtraReports.UI.XRLabel xrLabel308;
        private DevExpress.XtraReports.UI.XRLabel xrLabel309;
        private DevExpress.XtraReports.UI.XRLabel xrLabel312;
        private DevExpress.XtraReports.UI.XRLabel xrLabel273;
        private DevExpress.XtraReports.UI.XRLabel xrLabel270;
        private DevExpress.XtraReports.UI.XRLabel xrLabel271;
        private DevExpress.XtraReports.UI.XRLabel xrLabel274;
        private DevExpress.XtraReports.UI.XRLabel xrLabel235;
        private DevExpress.XtraReports.UI.XRLabel xrLabel232;
        private DevExpress.XtraReports.UI.XRLabel xrLabel233;
        private DevExpress.XtraReports.UI.XRLabel xrLabel236;
        private DevExpress.XtraReports.UI.XRLabel xrLabel196;
        private DevExpress.XtraReports.UI.XRLabel xrLabel193;
        private DevExpress.XtraReports.UI.XRLabel xrLabel194;
        private DevExpress.XtraReports.UI.XRLabel xrLabel197;
        private DevExpress.XtraReports.UI.XRLabel xrLabel120;
        private DevExpress.XtraReports.UI.XRLabel xrLabel117;
        private DevExpress.XtraReports.UI.XRLabel xrLabel118;
        private DevExpress.XtraReports.UI.XRLabel xrLabel121;
        private DevExpress.XtraReports.UI.XRLabel xrLabel462;
        private DevExpress.XtraReports.UI.XRLabel xrLabel463;
        private DevExpress.XtraReports.UI.XRLabel xrLabel460;
        private DevExpress.XtraReports.UI.XRLabel xrLabel461;
        private DevExpress.XtraReports.UI.XRLabel xrLabel464;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
    }
}
