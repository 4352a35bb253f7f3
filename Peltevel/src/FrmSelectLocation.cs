/*
 * Lets the user pick a place through a country, region and subregion cascade built from an
 * embedded XML location list, then passes the chosen region value and record index to whichever
 * main window is attached. The constructor and SetForm fill LocationList, and LoadCountry fills
 * the first box. Each box's EditValueChanged handler then fills the next box from the same list,
 * filtered by the values chosen above it. LoadLookUpEdit is the shared step that rebinds a box and
 * clears its value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraEditors;


namespace Peltevel
{
    public partial class FrmSelectLocation : XtraForm
    {
        private LocationInfo _LocationInfo;
        private FrmAstroRemoteControllerApp _mainFormRemoteController;
        private FrmAstroRS485App _mainFormRS485;
        private bool _currentProcessIsInsert = false;
        /// <summary>
        /// Shared by the three Load methods; it is cleared before each refill so the second load
        /// from SetForm does not duplicate records.
        /// </summary>
        List<LocationInfo> LocationList = new List<LocationInfo>();

        /// <summary>
        /// Reused for every load, since LoadXml replaces the whole previous content.
        /// </summary>
        private readonly XmlDocument xml = new XmlDocument();
        private XmlNodeList xnList;

        public FrmSelectLocation()
        {
            // InitializeComponent must run first, because the next two calls write to controls it
            // creates.
            InitializeComponent();
            LocalizeForm();
            // No main window is attached yet, so this first load always reads the TR list.
            LoadLocationTabInfo();
        }

        private void FrmSelectLocation_Load(object sender, EventArgs e)
        {
        }

        public void SetForm(FrmAstroRemoteControllerApp mainForm)
        {
            _mainFormRemoteController = mainForm;
            // Reloads now that the controller window is known, so the region setting can pick the
            // list; the constructor's load could only take the TR list.
            LoadLocationTabInfo();
        }

        public void SetForm(FrmAstroRS485App mainForm)
        {
            // There is no reload here, so the RS485 window keeps the TR list loaded by the
            // constructor.
            _mainFormRS485 = mainForm;
        }

        public void LocalizeForm()
        {
            this.Text = Program.AppActiveLanguage.GetLocalizedString("FrmSelectLocation_Text");
            // Each control's key is its Name plus "_Text", so renaming a control also needs a
            // matching key in the language data.
            btn_Location_SaveLocation.Text = Program.AppActiveLanguage.GetLocalizedString(btn_Location_SaveLocation.Name + "_Text");
            gb_Location_SelectFromList.Text = Program.AppActiveLanguage.GetLocalizedString(gb_Location_SelectFromList.Name + "_Text");
            lbl_SelectLocation_Country.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_SelectLocation_Country.Name + "_Text");
            lbl_SelectLocation_Region.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_SelectLocation_Region.Name + "_Text");
            lbl_SelectLocation_SubRegion.Text = Program.AppActiveLanguage.GetLocalizedString(lbl_SelectLocation_SubRegion.Name + "_Text");
        }

        private void LoadLocationTabInfo()
        {
            LocationList.Clear();

            // Empties the subregion box, since its entries came from the list about to be rebuilt.
            LoadLookUpEdit(lue_Location_SubRegion, null);

            // Coordinates and UTC are parsed with InvariantCulture, so "39.5" reads the same under
            // any UI culture. A missing element or a non-numeric value throws here, out of the
            // constructor. For the Remote Controller window the places of its region are listed,
            // "0" the TR list and anything else the ASIA list, as its own LoadLocationTabInfo does.
            xml.LoadXml(_mainFormRemoteController != null && Peltevel.Properties.Settings.Default.DeviceRegionType != "0" ? Peltevel.Properties.Resources.kaynak_konumlar_ASIA : Peltevel.Properties.Resources.kaynak_konumlar_TR);
            // Each record element under astro becomes one LocationInfo; elements on any other path
            // are skipped.
            xnList = xml.SelectNodes("/astro/record");

            foreach (XmlNode node in xnList)
            {
                LocationList.Add(new LocationInfo
                {
                    INDEKS = int.Parse(node["INDEKS"].InnerText),
                    ULKE_INDEKS = int.Parse(node["ULKE_INDEKS"].InnerText),
                    SEHIR_INDEKS = int.Parse(node["SEHIR_INDEKS"].InnerText),
                    ULKE = node["ULKE"].InnerText,
                    SEHIR = node["SEHIR"].InnerText,
                    ILCE = node["ILCE"].InnerText,
                    BOLGE = node["BOLGE"].InnerText,
                    ALT_BOLGE = node["ALT_BOLGE"].InnerText,
                    LAT = decimal.Parse(node["LAT"].InnerText,System.Globalization.CultureInfo.InvariantCulture),
                    LONG = decimal.Parse(node["LONG"].InnerText, System.Globalization.CultureInfo.InvariantCulture),
                    UTC = (float)decimal.Parse(node["UTC"].InnerText, System.Globalization.CultureInfo.InvariantCulture),
                    ILCE_INDEKS = int.Parse(node["ILCE_INDEKS"].InnerText)
                });
            }

            LoadCountry();

            // An empty NullText makes a box with no value show blank.
            lue_Location_Country.Properties.NullText = "";
            lue_Location_Region.Properties.NullText = "";
            lue_Location_SubRegion.Properties.NullText = "";
        }

        private void LoadCountry()
        {
            // Gives one entry per distinct ULKE name, using the first record of each group,
            // ordered by ULKE_INDEKS. For example, records with ULKE A, A, B and ULKE_INDEKS 1, 1,
            // 2 give values [1, 2] and names localized from A and B.
            var query = from p in LocationList
                        group p by p.ULKE
                            into grouping
                            select grouping.First()
                                into item
                                orderby item.ULKE_INDEKS
                                select item;

            // The query is deferred, so each Count() and the foreach below run it again over
            // LocationList.
            int[] values = new int[query.Count()];
            string[] names = new string[query.Count()];

            int cnt = 0;
            foreach (var item in query)
            {
                values[cnt] = item.ULKE_INDEKS;
                names[cnt] = Program.AppActiveLanguage.GetLocalizedString(item.ULKE);
                cnt++;
            }

            LoadLookUpEdit(lue_Location_Country, LookUpEditHelper.SelectList2D(values, names));
        }

        private void LoadRegion(string countryId)
        {
            // The country value arrives as EditValue text and is converted for each record. Cities
            // are grouped by SEHIR name within that country and ordered by SEHIR_INDEKS, which
            // becomes the region value the save button passes on.
            var query = from p in LocationList
                        where p.ULKE_INDEKS == Convert.ToInt32(countryId)
                        group p by p.SEHIR
                            into grouping                            
                            select grouping.First()
                                into item
                                orderby item.SEHIR_INDEKS
                                select item;

            int[] values = new int[query.Count()];
            string[] names = new string[query.Count()];

            int cnt = 0;
            foreach (var item in query)
            {
                values[cnt] = item.SEHIR_INDEKS;
                names[cnt] = Program.AppActiveLanguage.GetLocalizedString(item.SEHIR);
                cnt++;
            }
            
            LoadLookUpEdit(lue_Location_Region, LookUpEditHelper.SelectList2D(values, names));
        }

        private void LoadSubRegion(string countryId,string cityId)
        {
            // There is no grouping here: each matching record is one entry. Its value is the
            // record's INDEKS, not ILCE_INDEKS, so the subregion value points to a single location
            // record. Both city and country must match.
            var query = from p in LocationList
                        where (p.SEHIR_INDEKS == Convert.ToInt32(cityId) && p.ULKE_INDEKS == Convert.ToInt32(countryId))
                        orderby p.ILCE_INDEKS                            
                            select p;

            int[] values = new int[query.Count()];
            string[] names = new string[query.Count()];

            int cnt = 0;
            foreach (var item in query)
            {
                values[cnt] = item.INDEKS;
                names[cnt] = Program.AppActiveLanguage.GetLocalizedString(item.ILCE);
                cnt++;
            }
            LoadLookUpEdit(lue_Location_SubRegion, LookUpEditHelper.SelectList2D(values, names));
        }

        /// <summary>
        /// Clears the value before swapping the source, so the old value is not looked up in the
        /// new data. It then adds a visible Name column and a hidden Value column, and sets
        /// DisplayMember and ValueMember to those field names. The source's items must therefore
        /// expose Name and Value, and a null source leaves the box empty.
        /// </summary>
        public static void LoadLookUpEdit(LookUpEdit lue, object dataSource)
        {
            lue.EditValue = null;

            lue.Properties.Columns.Clear();
            lue.Properties.DataSource = null;

            lue.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo
            {
                FieldName = "Name",
                Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_NameHeader")
            });

            lue.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo
            {
                FieldName = "Value",
                Caption = Program.AppActiveLanguage.GetLocalizedString("lue_SelectBox_ValueHeader"),
                Visible = false
            });

            lue.Properties.DisplayMember = "Name";
            lue.Properties.ValueMember = "Value";
            lue.Properties.DataSource = dataSource;
        }

        private void lue_Location_Country_EditValueChanged(object sender, EventArgs e)
        {
            // LoadLookUpEdit also raises this event when it clears the country box; the null check
            // keeps LoadRegion from running then.
            if (lue_Location_Country.EditValue != null)
            {
                LoadRegion(lue_Location_Country.EditValue.ToString());
            }
        }

        private void lue_Location_Region_EditValueChanged(object sender, EventArgs e)
        {
            // Also raised when LoadRegion clears this box; the null check skips the subregion
            // reload in that case.
            if (lue_Location_Region.EditValue != null)
            {
                LoadSubRegion(lue_Location_Country.EditValue.ToString(),lue_Location_Region.EditValue.ToString());
            }            
        }

        private void btn_Location_SaveLocation_Click(object sender, EventArgs e)
        {
            // Without both values, the click does nothing and the window stays open.
            if(lue_Location_Region.EditValue != null && lue_Location_SubRegion.EditValue != null)
            {
                // Each main window is checked separately, so if both were attached, each would
                // receive the same region value and record INDEKS.
                if (_mainFormRemoteController != null)
                {
                    _mainFormRemoteController.SetLocationLatLongInfo(lue_Location_Region.EditValue.ToString(), lue_Location_SubRegion.EditValue.ToString());
                }

                if (_mainFormRS485 != null)
                {
                    _mainFormRS485.SetLocationLatLongInfo(lue_Location_Region.EditValue.ToString(), lue_Location_SubRegion.EditValue.ToString());
                }

                this.Close();
            }            
        }
    }
}
