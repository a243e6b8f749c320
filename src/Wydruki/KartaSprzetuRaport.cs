/*
 * Printable landscape A4 report bound to KartaSprzetu, built by InitializeComponent.
 */
namespace Transport.Wydruki
{
    public partial class KartaSprzetuRaport : DevExpress.XtraReports.UI.XtraReport
    {
        public KartaSprzetuRaport()
        {
            // Report controls stay null until this runs, so any added setup must follow it.
            InitializeComponent();
        }
    }
}
