/*
 * Checks the settings form, the language update form, and the start-up checks for a newer program
 * version and for the local database file. Ayar reads one settings row as a single string joined
 * with |, and Ceviri reads the Turkish word for one code from ceviriler. Three tests call
 * Ui.Start(true) again in a finally block. Forms the program opens with ShowDialog are made and
 * shown here instead, so the test thread is never blocked.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using valdevo;
using Xunit;

namespace tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The file is looked up next to the running executable.
        /// </summary>
        static string Db(string file) { return Path.Combine(Application.StartupPath, file); }

        static string Ayar(string sql)
        {
            // Every column of the first row is joined with |, so DE, TR, EUR, 0, 1 becomes
            // "DE|TR|EUR|0|1"; an empty result throws on Rows[0].
            using (dbdendtyeat db = new dbdendtyeat(sql, true)) return string.Join("|", db.Dt.Rows[0].ItemArray);
        }

        static string Ceviri(string kod)
        {
            // Returns the kelime_TR text for one translation code; it throws if the code has no
            // row.
            using (dbdendtyeat db = new dbdendtyeat("SELECT kelime_TR FROM ceviriler WHERE cevirikod='" + kod + "'", false)) return db.Dt.Rows[0][0].ToString();
        }

        // The tray menu and tile 13 open the settings with ShowDialog, which would block the test: Show() instead.
        static ayarlar Ayarlar()
        {
            ayarlar ay = new ayarlar();
            ay.Show();
            return ay;
        }

        static DataGridViewRow Dil(upgradelanguage up, string kod)
        {
            RadGridView grid = Ui.Find<RadGridView>(up, "radGridView1");
            Ui.Pump(() => grid.Rows.Count > 0);
            // Waits until the grid has rows, then takes the one whose kod cell equals the code;
            // First throws if none matches.
            return grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["kod"].Value.ToString() == kod);
        }

        [Fact]
        public void SavedSettingsReachTheDatabaseAndANewLanguageReachesNewWindows()
        {
            try
            {
                // Between the two starts the language is set to EN, so the second start runs in
                // English.
                Ui.Start(true);
                new dbyeveriyaz("UPDATE ayarlar SET dil='EN' WHERE ayarID=1").Dispose();
                Ui.Start(false);
                Assert.NotNull(Ui.Form<obsario_giris>());
                // A Turkish word, as the language update brings them.
                new dbyeveriyaz("UPDATE ceviriler SET kelime_TR='Ayarlar' WHERE cevirikod='settings'", false).Dispose();
                // With EN in use, the window shows English even though kelime_TR now reads
                // Ayarlar.
                ayarlar ay = Ayarlar();
                Assert.Equal("Settings", ay.Text);
                Assert.Equal("Sound alerts", Ui.Find<Control>(ay, "radCheckBox2").Text);
                ((RadDropDownList)Ui.Find<Control>(ay, "radDropDownList1")).SelectedValue = "DE";
                ((RadDropDownList)Ui.Find<Control>(ay, "radDropDownList2")).SelectedValue = "TR";
                ((RadDropDownList)Ui.Find<Control>(ay, "radDropDownList3")).SelectedValue = "EUR";
                ((RadCheckBox)Ui.Find<Control>(ay, "radCheckBox2")).Checked = true;
                ((RadCheckBox)Ui.Find<Control>(ay, "radCheckBox3")).Checked = true;
                // Chosen above: country DE, language TR, currency EUR, and both check boxes
                // ticked; radButton1 saves and closes the form.
                Ui.Click(Ui.Find<Control>(ay, "radButton1"));

                Assert.True(ay.IsDisposed);
                // In column order DE, TR, EUR, then acilis 0, sesikaz and yukal 1 from the two
                // ticked boxes, and 0 for the rest.
                Assert.Equal("DE|TR|EUR|0|1|1|0|0|0", Ayar("SELECT ulke,dil,para,acilis,sesikaz,yukal,aracal,gemial,depoal FROM ayarlar WHERE ayarID=1"));
                // The saved choices must also be in globalvariable at once, with Ses true from the
                // Sound alerts box.
                Assert.Equal("DE TR EUR True", globalvariable.Bulundugu_ulke + " " + globalvariable.Kullandigi_dil + " " + globalvariable.Kullandigi_para + " " + globalvariable.Ses);
                // A window opened after saving uses TR, so it shows the word Ayarlar set above.
                Assert.Equal("Ayarlar", Ayarlar().Text);
                // Country names now come in Turkish as well: DE gives Almanya.
                Assert.Equal("Almanya", globalvariable.ulkeisimiogren("DE"));
            }
            finally
            {
                Ui.Start(true);
            }
        }

        [Fact]
        public void SavingWithoutAChangeKeepsSettingsAndTranslations()
        {
            Ui.Start(true);
            Assert.NotNull(Ui.Form<obsario_giris>());
            string sql = "SELECT * FROM ayarlar WHERE ayarID=1";
            // before holds every column of row 1, so any change made by saving shows up.
            string before = Ayar(sql);
            language[] lng = globalvariable.Lng;
            ayarlar ay = Ayarlar();
            // TR is already the chosen language, so the save below changes nothing.
            Assert.Equal("TR", ((RadDropDownList)Ui.Find<Control>(ay, "radDropDownList2")).SelectedValue);
            Ui.Click(Ui.Find<Control>(ay, "radButton1"));

            Assert.True(ay.IsDisposed);
            Assert.Equal(before, Ayar(sql));
            Assert.Equal("TR TR TL", globalvariable.Bulundugu_ulke + " " + globalvariable.Kullandigi_dil + " " + globalvariable.Kullandigi_para);
            // Assert.Same needs the very same array object, which shows the translations were not
            // loaded again.
            Assert.Same(lng, globalvariable.Lng);
        }

        [Fact]
        public void LanguageUpdateDownloadsTheWordsOfTheLanguageInUse()
        {
            try
            {
                Ui.Start(true);
                Assert.NotNull(Ui.Form<obsario_giris>());
                // The settings open it with ShowDialog (see Ayarlar()).
                upgradelanguage up = new upgradelanguage();
                up.Show();
                Assert.Equal("Update languages", up.Text);
                DataGridViewRow tr = Dil(up, "TR");
                // The language in use is ticked, and its tick cannot be changed.
                Assert.Equal(true, tr.Cells["link"].Value);
                Assert.True(tr.Cells["link"].ReadOnly);
                // The download runs on a pool thread; the form's controls change on its own thread.
                Thread own = Thread.CurrentThread;
                bool off = false;
                foreach (string n in new[] { "radLabel1", "radTextBox1", "radProgressBar1", "radPanel1" })
                {
                    // off turns true as soon as any of these events runs on a thread other than
                    // the test's, and |= keeps it true from then on.
                    Ui.Find<Control>(up, n).TextChanged += (s, e) => off |= Thread.CurrentThread != own;
                    Ui.Find<Control>(up, n).VisibleChanged += (s, e) => off |= Thread.CurrentThread != own;
                    Ui.Find<Control>(up, n).EnabledChanged += (s, e) => off |= Thread.CurrentThread != own;
                }
                Ui.Click(Ui.Find<Control>(up, "radButton1"));

                Control label = Ui.Find<Control>(up, "radLabel1");
                // The label reads Update finished once the download is done.
                Assert.True(Ui.Pump(() => label.Text == "Update finished"));
                Assert.False(off);
                // After the update the Turkish words are the downloaded ones, for example Gönder
                // for send.
                Assert.Equal("Gönder", Ceviri("send"));
                Assert.Equal("Bağlantı hatası", Ceviri("connectionerror"));
            }
            finally
            {
                Ui.Start(true);
            }
        }

        [Fact]
        public void LanguageTheServerMarksInactiveCannotBeTickedNorChosen()
        {
            try
            {
                Ui.Start(true);
                Assert.NotNull(Ui.Form<obsario_giris>());
                // DE is made active in the local diller table, so the checks below show that this
                // local flag alone does not make DE selectable.
                new dbyeveriyaz("UPDATE diller SET aktif=1 WHERE dilvalue='DE'", false).Dispose();
                upgradelanguage up = new upgradelanguage();
                up.Show();
                DataGridViewRow de = Dil(up, "DE");
                // DE's tick box stays empty (null, not false) and cannot be changed.
                Assert.Null(de.Cells["link"].Value);
                Assert.True(de.Cells["link"].ReadOnly);

                RadDropDownList diller = (RadDropDownList)Ui.Find<Control>(Ayarlar(), "radDropDownList2");
                // The settings dropdown lists only English and Türkçe, in that order, with no
                // entry for DE.
                Assert.Equal("English Türkçe", string.Join(" ", diller.Items.Select(i => i.Text)));
            }
            finally
            {
                Ui.Start(true);
            }
        }

        [Fact]
        public void NewerProgramVersionIsFound()
        {
            // A second portal stand-in whose data names version 1002.
            string dir = Path.Combine(Path.GetTempPath(), "portal" + DateTime.Now.Ticks);
            Directory.CreateDirectory(dir);
            // Every file of the built portal program is copied, so the copy runs from the
            // temporary folder with its own data.xml.
            foreach (string f in Directory.GetFiles(Path.Combine(Application.StartupPath, "../../../../stubs/portal/bin/Debug/net10.0")))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
            // Only the app attribute in data.xml changes, from 1001 to 1002.
            File.WriteAllText(Path.Combine(dir, "data.xml"), File.ReadAllText(Path.Combine(dir, "data.xml")).Replace("app=\"1001\"", "app=\"1002\""));
            // Binding to port 0 lets the system choose a free port; the listener stops at once so
            // the portal can take that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The port is the one argument given to portal.dll.
            Process portal = Process.Start(new ProcessStartInfo("dotnet", "portal.dll " + port) { WorkingDirectory = dir, UseShellExecute = false });
            // The old default proxy is kept for finally; the new one routes the program's web
            // requests to the local portal.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
                // The check passes once a TCP connection to the port succeeds; a SocketException
                // means the portal is not listening yet.
                Assert.True(Ui.Pump(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }));
                // OBSARIO_Load makes this check at every start; with stat 1 the url goes to the browser on a
                // pool thread, which has none here (see PROJECT.md).
                using (upgrade upg = new upgrade())
                {
                    // Hata 1 is the result expected when the portal names a newer version.
                    Assert.Equal(1, upg.Hata);
                }
            }
            finally
            {
                // The proxy is restored first, then the portal process is ended and its folder
                // deleted.
                WebRequest.DefaultWebProxy = proxy;
                portal.Kill();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DatabaseOfAnotherSizeIsDownloadedBeforeTheProgramGoesOn()
        {
            // Application.Run gives the program this context, and WebClient's events come through it.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A 1024-byte file has a size other than the real database's, which is the case this
            // test covers.
            File.WriteAllBytes(Db("obsario.db3"), new byte[1024]);
            Ui.Start(false);
            // Exactly one download window must be on screen during the start, and it must be gone
            // once the sign-in form is up.
            Assert.True(Application.OpenForms.OfType<download>().Single().Visible);
            Assert.NotNull(Ui.Form<obsario_giris>());
            Assert.False(Application.OpenForms.OfType<download>().Any());
            // The file on disk must then equal the obsario1 resource byte for byte.
            Assert.Equal(Resource1.obsario1, File.ReadAllBytes(Db("obsario.db3")));
        }
    }
}
