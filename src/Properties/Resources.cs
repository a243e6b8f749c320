namespace Transport.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources
    {

        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("Transport.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static System.Drawing.Bitmap abonamenty_n
        {
            get
            {
                object obj = ResourceManager.GetObject("abonamenty_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Add
        {
            get
            {
                object obj = ResourceManager.GetObject("Add", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap addS
        {
            get
            {
                object obj = ResourceManager.GetObject("addS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Adres
        {
            get
            {
                object obj = ResourceManager.GetObject("Adres", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ApplicationFrameworks
        {
            get
            {
                object obj = ResourceManager.GetObject("ApplicationFrameworks", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Arrow
        {
            get
            {
                object obj = ResourceManager.GetObject("Arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Biezacy
        {
            get
            {
                object obj = ResourceManager.GetObject("Biezacy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Calc
        {
            get
            {
                object obj = ResourceManager.GetObject("Calc", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap calendar
        {
            get
            {
                object obj = ResourceManager.GetObject("calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap calendar__32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("calendar__32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Categories_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("Categories_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap certyfikat_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("certyfikat_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Check
        {
            get
            {
                object obj = ResourceManager.GetObject("Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Close
        {
            get
            {
                object obj = ResourceManager.GetObject("Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap dodaj_odczyt
        {
            get
            {
                object obj = ResourceManager.GetObject("dodaj_odczyt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap domyslnyS
        {
            get
            {
                object obj = ResourceManager.GetObject("domyslnyS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap drukowanie_n
        {
            get
            {
                object obj = ResourceManager.GetObject("drukowanie_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap drukuj
        {
            get
            {
                object obj = ResourceManager.GetObject("drukuj", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap drukuj_s
        {
            get
            {
                object obj = ResourceManager.GetObject("drukuj_s", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Edit
        {
            get
            {
                object obj = ResourceManager.GetObject("Edit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap editS
        {
            get
            {
                object obj = ResourceManager.GetObject("editS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap eksport_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("eksport_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap excel
        {
            get
            {
                object obj = ResourceManager.GetObject("excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap exit_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("exit_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap faktury_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("faktury_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap faktury_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("faktury_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap grupy_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("grupy_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap grupy_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("grupy_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Home
        {
            get
            {
                object obj = ResourceManager.GetObject("Home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap import_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("import_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap inkasent_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("inkasent_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap inkasent_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("inkasent_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap invoice
        {
            get
            {
                object obj = ResourceManager.GetObject("invoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap kontrahenci_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("kontrahenci_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap kontrahenci_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("kontrahenci_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap kontrahent_n
        {
            get
            {
                object obj = ResourceManager.GetObject("kontrahent_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap licznik_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("licznik_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap licznik_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("licznik_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap liczniki_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("liczniki_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap liczniki_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("liczniki_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap logoCydaDex
        {
            get
            {
                object obj = ResourceManager.GetObject("logoCydaDex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap MIT_logo_INNOWACJE
        {
            get
            {
                object obj = ResourceManager.GetObject("MIT_logo_INNOWACJE", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap notatka
        {
            get
            {
                object obj = ResourceManager.GetObject("notatka", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap notatkaTak
        {
            get
            {
                object obj = ResourceManager.GetObject("notatkaTak", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap notatki_n
        {
            get
            {
                object obj = ResourceManager.GetObject("notatki_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap odblokowanie_n
        {
            get
            {
                object obj = ResourceManager.GetObject("odblokowanie_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Odczyty
        {
            get
            {
                object obj = ResourceManager.GetObject("Odczyty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap odczyty_n
        {
            get
            {
                object obj = ResourceManager.GetObject("odczyty_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Ogolne
        {
            get
            {
                object obj = ResourceManager.GetObject("Ogolne", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ogolne_n
        {
            get
            {
                object obj = ResourceManager.GetObject("ogolne_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap plomby_n
        {
            get
            {
                object obj = ResourceManager.GetObject("plomby_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap podliczniki_n
        {
            get
            {
                object obj = ResourceManager.GetObject("podliczniki_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Poprzedni
        {
            get
            {
                object obj = ResourceManager.GetObject("Poprzedni", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap printICO
        {
            get
            {
                object obj = ResourceManager.GetObject("printICO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Product
        {
            get
            {
                object obj = ResourceManager.GetObject("Product", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Products
        {
            get
            {
                object obj = ResourceManager.GetObject("Products", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap radio_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("radio_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Raporty
        {
            get
            {
                object obj = ResourceManager.GetObject("Raporty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap raporty_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("raporty_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap raporty_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("raporty_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap raporty24
        {
            get
            {
                object obj = ResourceManager.GetObject("raporty24", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap raporty241
        {
            get
            {
                object obj = ResourceManager.GetObject("raporty241", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap raporty242
        {
            get
            {
                object obj = ResourceManager.GetObject("raporty242", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap raporty24logo
        {
            get
            {
                object obj = ResourceManager.GetObject("raporty24logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Report
        {
            get
            {
                object obj = ResourceManager.GetObject("Report", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Research
        {
            get
            {
                object obj = ResourceManager.GetObject("Research", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap rozpocznij_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("rozpocznij_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ryczalt_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("ryczalt_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap ryczalt_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("ryczalt_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap save_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("save_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Scheduler_16x16
        {
            get
            {
                object obj = ResourceManager.GetObject("Scheduler_16x16", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Scheduler_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("Scheduler_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Scheduller
        {
            get
            {
                object obj = ResourceManager.GetObject("Scheduller", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Slownik
        {
            get
            {
                object obj = ResourceManager.GetObject("Slownik", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap slownik_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("slownik_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap slownik_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("slownik_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap sprawdz_polaczenie_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("sprawdz_polaczenie_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Statistics
        {
            get
            {
                object obj = ResourceManager.GetObject("Statistics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap System
        {
            get
            {
                object obj = ResourceManager.GetObject("System", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Task
        {
            get
            {
                object obj = ResourceManager.GetObject("Task", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Task1
        {
            get
            {
                object obj = ResourceManager.GetObject("Task1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap typy_statusy_priorytety_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("typy_statusy_priorytety_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap typy_statusy_priorytety_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("typy_statusy_priorytety_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap umowy_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("umowy_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap umowy_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("umowy_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap umowy_n
        {
            get
            {
                object obj = ResourceManager.GetObject("umowy_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap User_Managment
        {
            get
            {
                object obj = ResourceManager.GetObject("User_Managment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Uslugi
        {
            get
            {
                object obj = ResourceManager.GetObject("Uslugi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap uslugi_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("uslugi_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap uslugi_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("uslugi_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap uslugi_n
        {
            get
            {
                object obj = ResourceManager.GetObject("uslugi_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Uslugi1
        {
            get
            {
                object obj = ResourceManager.GetObject("Uslugi1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap usun
        {
            get
            {
                object obj = ResourceManager.GetObject("usun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap usunS
        {
            get
            {
                object obj = ResourceManager.GetObject("usunS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap wizard
        {
            get
            {
                object obj = ResourceManager.GetObject("wizard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap woda7_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("woda7_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap woda7_ekran_powitalny
        {
            get
            {
                object obj = ResourceManager.GetObject("woda7_ekran_powitalny", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap woda7_logo_całe
        {
            get
            {
                object obj = ResourceManager.GetObject("woda7_logo_całe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap woda7_logo_całe_białe
        {
            get
            {
                object obj = ResourceManager.GetObject("woda7_logo_całe_białe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Woda7Splash
        {
            get
            {
                object obj = ResourceManager.GetObject("Woda7Splash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Woda7Splash2
        {
            get
            {
                object obj = ResourceManager.GetObject("Woda7Splash2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap wymiana
        {
            get
            {
                object obj = ResourceManager.GetObject("wymiana", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap wystaw_fv
        {
            get
            {
                object obj = ResourceManager.GetObject("wystaw_fv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap wysylanie_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("wysylanie_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap wysylanie_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("wysylanie_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Zalacznik
        {
            get
            {
                object obj = ResourceManager.GetObject("Zalacznik", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Zamknij
        {
            get
            {
                object obj = ResourceManager.GetObject("Zamknij", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static System.Drawing.Bitmap ZamknijZapisz
        {
            get
            {
                object obj = ResourceManager.GetObject("ZamknijZapisz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Zapisz
        {
            get
            {
                object obj = ResourceManager.GetObject("Zapisz", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap zarzadzanie
        {
            get
            {
                object obj = ResourceManager.GetObject("zarzadzanie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap zgrywanie_32x32
        {
            get
            {
                object obj = ResourceManager.GetObject("zgrywanie_32x32", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap zgrywanie_80x80
        {
            get
            {
                object obj = ResourceManager.GetObject("zgrywanie_80x80", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap zmiany_zapisow_n
        {
            get
            {
                object obj = ResourceManager.GetObject("zmiany_zapisow_n", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
