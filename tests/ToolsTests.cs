/*
 * These tests check the currency, unit converter, map and cargo-tracking windows. Most of them
 * sign in or start the program first. Windows that the main window would open modally on a pool
 * thread are instead shown directly with `Open`, which returns once the form is visible. The
 * converter test opens its window from the tile and therefore runs its steps on that window's own
 * thread through `Ui.On`. Controls are filled by name, and results are read back from labels, text
 * boxes and grids.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using valdevo;
using Xunit;

namespace tests
{
    public class ToolsTests
    {
        // doviz, converter and cargotracking open with ShowDialog on a pool thread (OBSARIO2.formac): shown here with Show()
        // where a test does not open them from their tile.
        static T Open<T>(T form) where T : Form
        {
            // `Show` instead of `ShowDialog` keeps the form on the test thread, so the test can
            // keep setting controls while it is open.
            form.Show();
            Ui.Pump(() => form.Visible);
            return form;
        }

        static void Pick(Control list, string text)
        {
            RadDropDownList l = (RadDropDownList)list;
            // `First` throws `InvalidOperationException` when no item has exactly this text, so a
            // misspelled unit fails the test at this point.
            l.SelectedItem = l.Items.First(i => i.Text == text);
        }

        [Theory]
        [InlineData("tr-TR", "10", 427.138)]
        [InlineData("en-US", "2.5", 106.785)]
        public void CurrencyRatesShowOnTheUsersCurrencyAndConvert(string culture, string amount, double tl)
        {
            // Both cases expect 42.7138 TL per USD: 10 × 42.7138 = 427.138 and 2.5 × 42.7138 ≈
            // 106.785.
            Ui.Start(false);
            string para = globalvariable.Kullandigi_para;
            // With the user's currency set to USD, the grid is expected to show USD with a selling
            // rate of exactly "1". The old value is restored in `finally`.
            globalvariable.Kullandigi_para = "USD";
            CultureInfo was = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                doviz dv = Open(new doviz());
                RadGridView grid = Ui.Find<RadGridView>(dv, "radGridView1");
                Assert.Equal(12, grid.RowCount);
                Assert.Equal("1", grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["kod"].Value.Equals("USD")).Cells["satis"].Value);
                ((RadDropDownList)Ui.Find<Control>(dv, "radDropDownList1")).SelectedValue = "USD";
                ((RadDropDownList)Ui.Find<Control>(dv, "radDropDownList2")).SelectedValue = "TL";
                Ui.Find<Control>(dv, "radTextBox1").Text = amount;
                Ui.Click(Ui.Find<Control>(dv, "radButton1"));
                string sonuc = Ui.Find<Control>(dv, "radLabel2").Text;
                // The shown amount uses a comma under both cultures, so "2.5" must appear as "2,5
                // USD = ".
                Assert.StartsWith(amount.Replace('.', ',') + " USD = ", sonuc);
                Assert.EndsWith(" TL", sonuc);
                // The text has the form "2,5 USD = 106,785 TL", so token 3 is the converted
                // amount. It is compared to 2 decimal places.
                Assert.Equal(tl, double.Parse(sonuc.Split(' ')[3]), 2);
                dv.Close();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = was;
                globalvariable.Kullandigi_para = para;
            }
        }

        [Fact]
        public void UnitConverterFromItsTileConvertsLengthVolumeWeightAndCubicMetres()
        {
            converter co = Ui.Tile<converter>(Ui.SignIn("demo@anadolu.example", "demo1234"), "radToggleButton12");
            // The tile opens the converter with `ShowDialog` on a pool thread. `Ui.On` runs these
            // steps on that window's thread and waits for them to finish.
            Ui.On(co, () =>
            {
                Control kutu1 = Ui.Find<Control>(co, "radTextBox1"), kutu2 = Ui.Find<Control>(co, "radTextBox2");
                // Each row gives the category button, the input, the source unit, the target unit
                // and the expected result. For example, 3.5 mi × 1.609344 = 5.632704 km.
                foreach (string[] d in new[] {
                    new[] { "radToggleButton3", "3,5", "mile[mi]", "kilometre[km]", "5,632704" },
                    new[] { "radToggleButton2", "1", "cubic metre[m3]", "litre[l]", "1000" },
                    new[] { "radToggleButton1", "2", "ton[t]", "kilogram[kg]", "2000" },
                    new[] { "radToggleButton1", "two", "ton[t]", "kilogram[kg]", "1000" } })
                {
                    Ui.Click(Ui.Find<Control>(co, d[0]));
                    kutu1.Text = d[1];
                    Pick(Ui.Find<Control>(co, "radDropDownList1"), d[2]);
                    Pick(Ui.Find<Control>(co, "radDropDownList2"), d[3]);
                    Ui.Click(Ui.Find<Control>(co, "radButton1"));
                    // The expected and shown values are parsed in the test thread's culture and
                    // compared to 6 decimal places.
                    Assert.Equal(double.Parse(d[4]), double.Parse(kutu2.Text), 6);
                }
                Ui.Click(Ui.Find<Control>(co, "radToggleButton4"));
                Assert.Equal("millimetre[mm]", Ui.Find<Control>(co, "radDropDownList3").Text);
                kutu1.Text = "2";
                kutu2.Text = "300";
                Ui.Find<Control>(co, "radTextBox3").Text = "4000";
                Pick(Ui.Find<Control>(co, "radDropDownList1"), "metre[m]");
                Pick(Ui.Find<Control>(co, "radDropDownList2"), "centimetre[cm]");
                Ui.Click(Ui.Find<Control>(co, "radButton1"));
                // The units are converted to metres before multiplying: 2 m × 300 cm × 4000 mm = 2
                // × 3 × 4 = 24 m3.
                Assert.Equal("24 m3", Ui.Find<Control>(co, "radLabel1").Text);
                kutu1.Text = "2,5";
                Ui.Click(Ui.Find<Control>(co, "radButton1"));
                // Only the first length changes: 2.5 × 3 × 4 = 30 m3.
                Assert.Equal("30 m3", Ui.Find<Control>(co, "radLabel1").Text);
                co.Close();
            });
        }

        [Fact]
        public void UnitConverterToTheSameUnitKeepsTheAmount()
        {
            Ui.Start(false);
            converter co = Open(new converter());
            Ui.Click(Ui.Find<Control>(co, "radToggleButton1"));
            Ui.Find<Control>(co, "radTextBox1").Text = "2.5";
            Pick(Ui.Find<Control>(co, "radDropDownList1"), "pound[lb]");
            Pick(Ui.Find<Control>(co, "radDropDownList2"), "pound[lb]");
            Ui.Click(Ui.Find<Control>(co, "radButton1"));
            // Converting to the same unit leaves the amount at 2.5, written back with a comma.
            Assert.Equal("2,5", Ui.Find<Control>(co, "radTextBox2").Text);
            co.Close();
        }

        [Fact]
        public void MapOpensFromTheMainWindowAndItsButtonsReachThePage()
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            Ui.Click(Ui.Find<Control>(main, "radToggleButton10"));
            mapapi ma = Ui.Form<mapapi>();
            Assert.Equal("Map", ma.Text);
            Ui.Find<Control>(ma, "radTextBox1").Text = "Istanbul";
            Ui.Find<Control>(ma, "radTextBox2").Text = "Ankara";
            Ui.Find<Control>(ma, "radTextBox3").Text = "Izmir";
            foreach (string b in new[] { "radButton1", "radButton2", "radButton3", "radButton4", "radButton5", "radButton7" })
                Ui.Click(Ui.Find<Control>(ma, b));
            // A condition that is never true makes `Pump` simply process messages for 1.5 s, so
            // the page can react to the clicks.
            Ui.Pump(() => false, 1500);
            Assert.True(ma.Visible);
            // After the button clicks, the first address box is expected to be empty.
            Assert.Equal("", Ui.Find<Control>(ma, "radTextBox1").Text);
            ma.Close();
        }

        [Fact]
        public void CargoTrackingListsTheShipmentsEvents()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            cargotracking ct = Open(new cargotracking());
            Ui.Find<Control>(ct, "radTextBox1").Text = "TRK1001";
            Ui.Click(Ui.Find<Control>(ct, "radButton1"));
            RadGridView grid = Ui.Find<RadGridView>(ct, "radGridView1");
            // The shipment TRK1001 is expected to list three events. Row 1 is the second of them.
            Assert.Equal(3, grid.RowCount);
            Assert.Equal("Kapikule", grid.Rows[1].Cells["yer"].Value);
            Assert.Equal("Customs cleared", grid.Rows[1].Cells["durum"].Value);
            ct.Close();
        }

        [Fact]
        public void CargoTrackingOfAnUnknownNumberSaysNoRecord()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            cargotracking ct = Open(new cargotracking());
            Ui.Find<Control>(ct, "radTextBox1").Text = "NONE" + DateTime.Now.Ticks;
            // The number is new on every run, so no shipment can match it. The message box text is
            // returned and the grid stays empty.
            Assert.Equal("No record found", Ui.Answer(() => Ui.Click(Ui.Find<Control>(ct, "radButton1"))));
            Assert.Equal(0, Ui.Find<RadGridView>(ct, "radGridView1").RowCount);
            ct.Close();
        }
    }
}
