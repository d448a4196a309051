/*
 * Checks the listing screens against the portal's XML service at Portal: recent-post lists,
 * paging, detail screens, offers, detailed searches, freight prices and the new-listing alert.
 * Newest reads a type's newest id from lastposts.asp. PostLoad posts a load through sndfrt.asp and
 * returns Newest("yuk"), so the id is the new load's only if no other load arrived in between.
 * Listed shows a list form and waits for rows, Details raises a row's link click, and Label reads
 * a detail value by its control Tag. Most tests sign in as the demo member and compare cells with
 * the portal's data or the local database.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using valdevo;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace tests
{
    public class ListingTests
    {
        const string Portal = "http://www.obsario.example/xmlserv/";

        /// <summary>The newest listing id of a type ("yuk", "arac", "gemi", "depo") in Turkey.</summary>
        static string Newest(string kind)
        {
            // The first row of the first table holds one column per listing type, each with that
            // type's newest id.
            using (xmloku x = new xmloku(Portal + "lastposts.asp?country=TR", false))
                return x.Ds.Tables[0].Rows[0][kind].ToString();
        }

        /// <summary>Posts a load from Turkey as the signed-in member and returns its id.</summary>
        static string PostLoad(string to, string way, string from = "TR")
        {
            string tarih = DateTime.Now.ToString("dd-MM-yyyy");
            // The key is the MD5 of the member's password, a fixed text and the same dd-MM-yyyy
            // date that is sent as yyuktarih.
            string data = "firmaid=" + globalvariable.Uyeid + "&yyuktarih=" + tarih + "&key=" + globalvariable.md5ecevir(globalvariable.Sifre + "KEY_SALT_PLACEHOLDER" + tarih)
                + "&ybululke=" + from + "&ybulsehir=Bursa&ygitulke=" + to + "&ygitsehir=Hamburg&ftype=" + way + "&yuklemebicim=1&maltonaj=7&massunit=2";
            using (postlaverigonder p = new postlaverigonder(data, Portal + "sndfrt.asp", false))
                Assert.Equal("1", p.Ds.Tables[0].Rows[0]["result"].ToString());
            return Newest("yuk");
        }

        static void Details(RadGridView g, int row)
        {
            // Raises the non-public OnCellClick for the row's "link" column, as a click on it
            // would.
            typeof(RadGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(g, new object[] { new DataGridViewCellEventArgs(((DataGridView)g).Columns["link"].Index, row) });
        }

        static string Label(Form f, string tag)
        {
            // tag.Equals(c.Tag) matches only a Tag that equals the string, and a null Tag simply
            // fails to match; First throws if no control carries the tag.
            return Ui.Find<Control>(f, "radPanel1").Controls.Cast<Control>().First(c => tag.Equals(c.Tag)).Text;
        }

        static RadGridView Listed(Form f, int rows = 1)
        {
            f.Show();
            RadGridView g = Ui.Find<RadGridView>(f, "radGridView1");
            // The wait's result is ignored, so the grid can come back with fewer rows than asked
            // for.
            Ui.Pump(() => g.RowCount >= rows);
            return g;
        }

        [Fact]
        public void ListsShowTheCountrysPostsNewestFirst()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            string turkey = globalvariable.ulkeisimiogren("TR");
            // Each tuple holds the list form, the kind whose newest id leads the list, and the
            // column holding the country shown.
            foreach (var l in new[] { Tuple.Create((Form)new gelensonyukler(), "yuk", "from"), Tuple.Create((Form)new songelenbosarac(), "arac", "ulke"),
                Tuple.Create((Form)new antrepodepo(), "depo", "ulke"), Tuple.Create((Form)new gemipozisyonlari(), "gemi", "kalkisulke") })
            {
                RadGridView g = Listed(l.Item1);
                // The list is newest first, so row 0 must be the portal's newest id of that kind.
                Assert.Equal(Newest(l.Item2), g.Rows[0].Cells["ID"].Value.ToString());
                for (int i = 0; i < g.RowCount; i++)
                    Assert.Equal(turkey, g.Rows[i].Cells[l.Item3].Value.ToString());
                l.Item1.Close();
            }
        }

        [Fact]
        public void ListOfACountryWithNoPostsIsEmpty()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            gelensonyukler f = new gelensonyukler();
            RadGridView g = Listed(f);
            Assert.True(g.RowCount > 0);
            // JP is expected to have no posts, so the list must empty.
            Ui.Find<RadDropDownList>(f, "radDropDownList1").SelectedValue = "JP";
            Assert.True(Ui.Pump(() => g.RowCount == 0));
        }

        [Fact]
        public void APageNumberTypedInThePageBoxShowsThatPage()
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            // Posting 91 loads from CA gives 10 pages at ten rows each: nine full pages and 1 row
            // on page 10.
            for (int i = 0; i < 91; i++) PostLoad("DE", "1", "CA");
            gelensonyukler f = Ui.Tile<gelensonyukler>(main, "radToggleButton2", "radButton3");
            RadGridView g = Ui.Find<RadGridView>(f, "radGridView1");
            Ui.On(f, () => Ui.Find<RadDropDownList>(f, "radDropDownList1").SelectedValue = "CA");
            Assert.True(Ui.Pump(() => Ui.Find<Control>(f, "radPanel1").Controls.Find("pageson", false).Any(c => c.Text == "of 10")));
            // Focusing the page box and selecting all makes the typed digits replace the current
            // page number.
            Ui.On(f, () => { TextBox box = Ui.Find<TextBox>(f, "page"); box.Focus(); box.SelectAll(); });
            Type(f, "10");
            Ui.On(f, () =>
            {
                Assert.Equal("10", Ui.Find<Control>(f, "page").Text);
                // Page 10 holds the single leftover row of the 91.
                Assert.Equal(1, g.RowCount);
                f.Close();
            });
        }

        /// <summary>Types keys as the keyboard does: into the window's focused control, if it is still on the window.</summary>
        static void Type(Form f, string keys)
        {
            foreach (char k in keys)
                Ui.On(f, () => { TextBox t = f.ActiveControl as TextBox; if (t != null && t.FindForm() == f) t.SelectedText = k.ToString(); });
        }

        [Fact]
        public void DetailsOfAListedLoadShowItsValuesUnderTranslatedCaptions()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            // Way "2" appears below as the caption "Sea".
            string id = PostLoad("DE", "2");
            RadGridView g = Listed(new gelensonyukler());
            Assert.Equal(id, g.Rows[0].Cells["ID"].Value.ToString());
            Assert.True(Ui.Modal<yukdetay_yuk_ekrani>(() => Details(g, 0), d =>
            {
                Assert.Equal(int.Parse(id), d.id);
                // Captions and values sit in radPanel1 under their Tags: "companyname" tags a
                // caption, and numeric tags tag values.
                Assert.Equal("Company name:", Label(d, "companyname"));
                Assert.Equal("Anadolu Nakliyat", Label(d, "2"));
                Assert.Equal(globalvariable.ulkeisimiogren("DE") + " Hamburg", Label(d, "6") + " " + Label(d, "7"));
                Assert.Equal("Sea", Label(d, "8"));
                Assert.Equal("7 ton", Label(d, "12") + " " + Label(d, "13"));
                d.Close();
            }));
        }

        [Fact]
        public void DetailsOfAListingThatDoesNotExistClose()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            // Id 999999 names no listing.
            yukdetay_gemi_ekrani d = new yukdetay_gemi_ekrani { id = 999999 };
            // Showing it brings up no message within 2000 and leaves the screen disposed.
            Assert.Null(Ui.Answer(d.Show, 2000));
            Assert.True(d.IsDisposed);
        }

        [Fact]
        public void OfferFromTheDetailsReachesThePortal()
        {
            string mail = "o" + DateTime.Now.Ticks + "@test.example";
            // Registers a fresh member through nwreg.asp; the response is disposed unread.
            using (new postlaverigonder("nulke=TR&nad=Offer+Test&nyetkili=Ali+Can&nhesapturu=2&nsifre=secret123&nmail=" + mail, Portal + "nwreg.asp", false)) { }
            Ui.SignIn(mail, "secret123");
            // The list forms show the details with ShowDialog; the test shows the screen without blocking.
            yukdetay_yuk_ekrani d = new yukdetay_yuk_ekrani { id = 201 };
            d.Show();
            // ticks % 9000 is 0 to 8999, so the price is four digits from 1000 to 9999; for
            // example 4321 gives 5321.
            string price = (DateTime.Now.Ticks % 9000 + 1000).ToString();
            Ui.Click(Ui.Find<Control>(d, "radButton1"));
            teklifver t = Ui.Form<teklifver>();
            Assert.Equal("201", Ui.Find<Control>(t, "radLabel7").Text);
            Ui.Find<Control>(t, "isim").Text = "Ali Can";
            Ui.Find<Control>(t, "ayrinti").Text = "Two trucks";
            Ui.Find<Control>(t, "fiyat").Text = price;
            RadCheckBox onay = Ui.Find<RadCheckBox>(t, "radCheckBox1");
            // The confirmation check box must be wider than its text, so the whole text shows.
            Assert.True(onay.Width > TextRenderer.MeasureText(onay.Text, onay.Font).Width);
            onay.Checked = true;
            Assert.Equal("Your offer was sent", Ui.Answer(() => Ui.Click(Ui.Find<Control>(t, "radButton1"))));
            Assert.True(t.IsDisposed);
            using (dbdendtyeat db = new dbdendtyeat("SELECT ilantip, ilanno, fiyat FROM gidenteklifler ORDER BY teklifid DESC LIMIT 1", true))
                Assert.Equal("0 201 " + price, db.Dt.Rows[0][0] + " " + db.Dt.Rows[0][1] + " " + db.Dt.Rows[0][2].ToString().Split(' ')[0]);
            using (xmloku x = new xmloku(Portal + "nvlexe.asp?from=TR&to=DE&way=1", false))
                Assert.Contains(x.Ds.Tables[0].Rows.Cast<DataRow>(), r => r["company"].ToString() == globalvariable.Uyeid && r["amount"].ToString() == price);
        }

        [Fact]
        public void SendMessageFromTheDetailsIsForTheOwner()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            // The list forms show the details with ShowDialog; the test shows the screen without blocking.
            yukdetay_arac_ekrani d = new yukdetay_arac_ekrani { id = 211 };
            d.Show();
            Ui.Click(Ui.Find<Control>(d, "radButton2"));
            mesajgonder m = Ui.Form<mesajgonder>();
            // The message form must be addressed to listing 211's owner by id and name.
            Assert.Equal("102 Rhein Spedition", m.alanid + " " + m.alanad);
        }

        [Fact]
        public void DetailedLoadSearchFiltersByArrivalAndWay()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            detayliyukarama f = new detayliyukarama();
            f.Show();
            Ui.Find<RadDropDownList>(f, "varis").SelectedValue = "DE";
            Ui.Find<RadDropDownList>(f, "yol").SelectedValue = 1;
            Ui.Click(Ui.Find<Control>(f, "radButton1"));
            RadGridView g = Ui.Find<RadGridView>(f, "radGridView1");
            // Polls until listing 201 shows, then every row must match both filters.
            Assert.True(Ui.Pump(() => Enumerable.Range(0, g.RowCount).Any(i => g.Rows[i].Cells["ID"].Value.ToString() == "201")));
            for (int i = 0; i < g.RowCount; i++)
                Assert.Equal(globalvariable.ulkeisimiogren("DE") + " 1", g.Rows[i].Cells["to"].Value + " " + g.Rows[i].Cells["way"].Value);
        }

        [Fact]
        public void DetailedVehicleSearchFiltersByDestinationAndType()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            detaylibosarac f = new detaylibosarac();
            f.Show();
            Ui.Find<RadDropDownList>(f, "hedefulke").SelectedValue = "DE";
            Ui.Find<RadDropDownList>(f, "aractip").SelectedValue = "2";
            Ui.Click(Ui.Find<Control>(f, "radButton1"));
            RadGridView g = Ui.Find<RadGridView>(f, "radGridView1");
            Assert.True(Ui.Pump(() => Enumerable.Range(0, g.RowCount).Any(i => g.Rows[i].Cells["ID"].Value.ToString() == "212")));
            for (int i = 0; i < g.RowCount; i++)
                Assert.Equal(globalvariable.ulkeisimiogren("DE") + " Frigorifik kamyon", g.Rows[i].Cells["hedefulke"].Value + " " + g.Rows[i].Cells["aractip"].Value);
        }

        [Fact]
        public void FreightPricesListTheOffersOfTheRoute()
        {
            Ui.SignIn("demo@anadolu.example", "demo1234");
            NAVLUN f = new NAVLUN();
            f.Show();
            Ui.Find<RadDropDownList>(f, "radDropDownList1").SelectedValue = "TR";
            Ui.Find<RadDropDownList>(f, "radDropDownList2").SelectedValue = "DE";
            Ui.Find<RadDropDownList>(f, "radDropDownList3").SelectedValue = 1;
            Ui.Click(Ui.Find<Control>(f, "radButton1"));
            RadGridView g = Ui.Find<RadGridView>(f, "radGridView1");
            // Finds the index of the row whose freight cell is "201"; DefaultIfEmpty turns no
            // match into -1.
            Func<int> row201 = () => Enumerable.Range(0, g.RowCount).Where(i => g.Rows[i].Cells["freight"].Value.ToString() == "201").DefaultIfEmpty(-1).First();
            Assert.True(Ui.Pump(() => row201() >= 0));
            int row = row201();
            Assert.Equal("102 1850 EUR 13.12.2025 Other wagon", g.Rows[row].Cells["company"].Value + " " + g.Rows[row].Cells["amount"].Value + " "
                + g.Rows[row].Cells["date"].Value + " " + g.Rows[row].Cells["vehicletype"].Value);
        }

        [Fact]
        public void NewListingAlertOpensItsDetails()
        {
            OBSARIO2 main = Ui.SignIn("demo@anadolu.example", "demo1234");
            new dbyesonilanlariyaz();
            // Turns on alerts for loads only; finally turns them off again even if an assertion
            // fails.
            new dbyeveriyaz("UPDATE ayarlar SET yukal=1, aracal=0, gemial=0, depoal=0 WHERE ayarID=1").Dispose();
            try
            {
                string id = PostLoad("DE", "1");
                alert a = null;
                // Polls up to 20000 for an alert whose id2 is the posted load's id.
                Assert.True(Ui.Pump(() => (a = Application.OpenForms.OfType<alert>().FirstOrDefault(x => x.id2.ToString() == id)) != null, 20000));
                Assert.Equal("Freight exchange: New listing [" + id + "]", a.Text + ": " + Ui.Find<Control>(a, "radLabel1").Text);
                // The listing id is carried in id2, while id stays 0.
                Assert.Equal(0, a.id);
                using (dbdendtyeat db = new dbdendtyeat("SELECT sonyuk FROM ayarlar WHERE ayarID=1", true))
                    Assert.Equal(id, db.Dt.Rows[0][0].ToString());
                // Clicking the alert's text opens that load's details.
                Ui.Click(Ui.Find<Control>(a, "radLabel1"));
                yukdetay_yuk_ekrani d = Ui.Form<yukdetay_yuk_ekrani>();
                Assert.Equal(int.Parse(id), d.id);
                // The details load after opening, so this polls for the owner's name.
                Assert.True(Ui.Pump(() => Label(d, "2") == "Anadolu Nakliyat"));
            }
            finally
            {
                new dbyeveriyaz("UPDATE ayarlar SET yukal=0 WHERE ayarID=1").Dispose();
            }
        }
    }
}
