/*
 * The first program start should create both SQLite files in the program folder and show the
 * sign-in window and tray menu in English. The default language and currency should be TR and TL.
 * The test then stores a marker value and starts again from a temporary working directory that
 * holds a different `obsario_user.db3`. The marker must still be readable afterwards, and the
 * temporary file must be left untouched.
 */
using System;
using System.IO;
using System.Windows.Forms;
using valdevo;
using Xunit;

namespace tests
{
    public class StartTests
    {
        [Fact]
        public void StartWritesDatabasesOpensTranslatedSignInAndKeepsUserDataNextTime()
        {
            // `true` deletes both database files before the tray window is built, so these checks
            // see freshly written databases.
            OBSARIO tray = Ui.Start(true);
            obsario_giris giris = Ui.Form<obsario_giris>();
            Assert.NotNull(giris);
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "obsario.db3")));
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "obsario_user.db3")));
            Assert.Equal("TR", globalvariable.Kullandigi_dil);
            Assert.Equal("TL", globalvariable.Kullandigi_para);
            Assert.Equal("Sign in", giris.Text);
            Assert.Equal("Sign me in automatically", Ui.Find<Control>(giris, "radCheckBox1").Text);
            // Item 1 of the tray's `context2` menu is the same entry that `Ui.Registration` clicks
            // to open the sign-up window.
            Assert.Equal("Sign up", ((ContextMenuStrip)Ui.Field(tray, "context2")).Items[1].Text);

            new dbyeveriyaz("UPDATE ayarlar SET uyead='kept' WHERE ayarID=1").Dispose();
            // Started from another folder (a shortcut's): its files are not the program's.
            string cwd = Environment.CurrentDirectory, other = Path.Combine(Path.GetTempPath(), "cwd" + DateTime.Now.Ticks);
            Directory.CreateDirectory(other);
            // This decoy file holds the text "other". It would be changed or reported unreadable
            // if the program opened its data files relative to the working directory.
            File.WriteAllText(Path.Combine(other, "obsario_user.db3"), "other");
            try
            {
                Environment.CurrentDirectory = other;
                Ui.Start(false);
                Assert.NotNull(Ui.Form<obsario_giris>());
            }
            finally
            {
                // Restoring the directory in `finally` keeps later tests from running inside the
                // temporary folder even when the start throws.
                Environment.CurrentDirectory = cwd;
            }
            Assert.Equal("other", File.ReadAllText(Path.Combine(other, "obsario_user.db3")));
            Directory.Delete(other, true);
            using (dbdendtyeat db = new dbdendtyeat("SELECT uyead FROM ayarlar WHERE ayarID=1", true))
            {
                // The value written before the second start is still there, so that start reused
                // the existing user data instead of recreating it.
                Assert.Equal("kept", db.Dt.Rows[0][0].ToString());
            }
        }
    }
}
