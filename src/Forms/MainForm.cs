/*
 * Shows one grid at a time under a menu bar. Each button builds a fresh grid of its kind and hands
 * it to PokazGrid, which docks it to fill the window and disposes the grid it replaces. _grid is
 * the only state and holds the grid now on screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Transport.Grids;

namespace Transport.Forms
{
    /// <summary>
    /// Main window: one bar with a button per grid; the chosen grid fills the window.
    /// </summary>
    public class MainForm : XtraForm
    {
        /// <summary>
        /// Null until the first button is pressed; after that, always the grid PokazGrid added
        /// last.
        /// </summary>
        private Control _grid;
        private IContainer components;
        private BarManager BarManager;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem kartyDrogowe;
        private BarLargeButtonItem pracownicy;
        private BarLargeButtonItem oplata;
        private BarLargeButtonItem kartySprzetu;
        private BarLargeButtonItem sprzet;
        private BarLargeButtonItem konta;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the grid in the window; the grid it replaces is disposed through its
        /// IDisposable.Dispose (its session, then the control).
        /// </summary>
        public void PokazGrid(Control grid)
        {
            // The new grid is added and brought to the front before the old one is removed, so the
            // window is never left empty. Being frontmost, it is docked last, so Fill gives it
            // only the space the bar leaves.
            var poprzedni = _grid;
            _grid = grid;
            grid.Dock = DockStyle.Fill;
            Controls.Add(grid);
            grid.BringToFront();
            if (poprzedni == null)
                return;
            // The cast routes the call through IDisposable, so a grid that re-implements the
            // interface with its own public Dispose gets that method. Calling Dispose on the
            // Control-typed variable would bind to Component.Dispose instead.
            Controls.Remove(poprzedni);
            ((IDisposable)poprzedni).Dispose();
        }

        /// <summary>
        /// Each click builds a new grid even when one of the same kind is already shown; the old
        /// one is still disposed.
        /// </summary>
        private void kartyDrogowe_ItemClick(object sender, ItemClickEventArgs e) => PokazGrid(new GridKartyDrogowe());

        private void pracownicy_ItemClick(object sender, ItemClickEventArgs e) => PokazGrid(new GridPracownicy());

        private void oplata_ItemClick(object sender, ItemClickEventArgs e) => PokazGrid(new GridOplata());

        private void kartySprzetu_ItemClick(object sender, ItemClickEventArgs e) => PokazGrid(new GridKartySprzetu());

        private void sprzet_ItemClick(object sender, ItemClickEventArgs e) => PokazGrid(new GridSprzet());

        private void konta_ItemClick(object sender, ItemClickEventArgs e) => PokazGrid(new GridKonta());

        /// <summary>
        /// Only the components container is released here. The shown grid is a child control and
        /// goes with the base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            BarManager = new BarManager(components);
            bar1 = new Bar();
            kartyDrogowe = new BarLargeButtonItem();
            pracownicy = new BarLargeButtonItem();
            oplata = new BarLargeButtonItem();
            kartySprzetu = new BarLargeButtonItem();
            sprzet = new BarLargeButtonItem();
            konta = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            ((ISupportInitialize)BarManager).BeginInit();
            SuspendLayout();
            // 
            // BarManager
            // 
            BarManager.Bars.AddRange(new[] { bar1 });
            BarManager.DockControls.Add(barDockControlTop);
            BarManager.DockControls.Add(barDockControlBottom);
            BarManager.DockControls.Add(barDockControlLeft);
            BarManager.DockControls.Add(barDockControlRight);
            BarManager.Form = this;
            BarManager.Items.AddRange(new BarItem[] { kartyDrogowe, pracownicy, oplata, kartySprzetu, sprzet, konta });
            // 
            // bar1
            // 
            bar1.BarName = "Menu";
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new[]
            {
                new LinkPersistInfo(kartyDrogowe),
                new LinkPersistInfo(pracownicy),
                new LinkPersistInfo(oplata),
                new LinkPersistInfo(kartySprzetu),
                new LinkPersistInfo(sprzet),
                new LinkPersistInfo(konta)
            });
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Menu";
            // 
            // kartyDrogowe
            // 
            kartyDrogowe.Caption = "Karty drogowe";
            kartyDrogowe.Name = "kartyDrogowe";
            kartyDrogowe.ItemClick += kartyDrogowe_ItemClick;
            // 
            // pracownicy
            // 
            pracownicy.Caption = "Pracownicy";
            pracownicy.Name = "pracownicy";
            pracownicy.ItemClick += pracownicy_ItemClick;
            // 
            // oplata
            // 
            oplata.Caption = "Opłata środowiskowa";
            oplata.Name = "oplata";
            oplata.ItemClick += oplata_ItemClick;
            // 
            // kartySprzetu
            // 
            kartySprzetu.Caption = "Karty sprzętu";
            kartySprzetu.Name = "kartySprzetu";
            kartySprzetu.ItemClick += kartySprzetu_ItemClick;
            // 
            // sprzet
            // 
            sprzet.Caption = "Sprzęt";
            sprzet.Name = "sprzet";
            sprzet.ItemClick += sprzet_ItemClick;
            // 
            // konta
            // 
            konta.Caption = "Konta";
            konta.Name = "konta";
            konta.ItemClick += konta_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            // 
            // MainForm
            // 
            ClientSize = new Size(1024, 700);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Transport";
            ((ISupportInitialize)BarManager).EndInit();
            ResumeLayout(false);
        }
    }
}
