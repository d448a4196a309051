/*
 * Holds program-wide state in static fields (translation rows, a country table, current language
 * and currency, login details and flags) along with helpers that the forms call. Creating an
 * instance with no arguments loads the translation table for Kullandigi_dil into Lng and Dt_dil,
 * and ceviri then searches Lng. So Kullandigi_dil must be set before that constructor runs, and
 * the constructor must run before ceviri. dropdownduzenle and ulkeisimiogren read Dt, which must
 * already be filled. Other helpers walk Application.OpenForms by form Name to close, find or focus
 * windows, or query the database through dbdendtyeat.
 */
using System;
using System.Text;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.Web.Security;
using valdevo;
using Telerik.WinControls.Data;
using System.Drawing;

namespace valdevo
{
    class globalvariable
    {
        /// <summary>
        /// Starts as true; the other static flags start as false and the strings as null until
        /// something assigns them.
        /// </summary>
        private static bool internet = true;
        /// <summary>
        /// This is the only per-instance state: dilyukle2 sets it when loading fails, so callers
        /// check Hata after new globalvariable().
        /// </summary>
        private bool hata = false;
        /// <summary>
        /// Holds one entry per row of the translation query, in row order. It stays null until a
        /// parameterless constructor loads successfully.
        /// </summary>
        private static language[] lng;
        public static language[] Lng
        {
            get { return globalvariable.lng; }
            set { globalvariable.lng = value; }
        }
        private static DataTable dt_dil;
        public static DataTable Dt_dil
        {
            get { return globalvariable.dt_dil; }
            set { globalvariable.dt_dil = value; }
        }
        /// <summary>
        /// The country table: column 0 is the value code, column 1 the display text and column 2 an
        /// Image, as dropdownduzenle reads them; ulkeisimiogren uses columns 0 and 1.
        /// </summary>
        private static DataTable dt;

        public static DataTable Dt
        {
            get { return globalvariable.dt; }
            set { globalvariable.dt = value; }
        }
        /// <summary>
        /// Compared against column 0 of Dt and used as the preselected value in dropdownduzenle.
        /// </summary>
        private static string bulundugu_ulke;

        public static string Bulundugu_ulke
        {
            get { return globalvariable.bulundugu_ulke; }
            set { globalvariable.bulundugu_ulke = value; }
        }
        /// <summary>
        /// Becomes part of a column name (kelime_ plus this value) in dilyukle2; kultur compares it
        /// to "TR".
        /// </summary>
        private static string kullandigi_dil;

        public static string Kullandigi_dil
        {
            get { return globalvariable.kullandigi_dil; }
            set { globalvariable.kullandigi_dil = value; }
        }
        private static string kullandigi_para;

        public static string Kullandigi_para
        {
            get { return globalvariable.kullandigi_para; }
            set { globalvariable.kullandigi_para = value; }
        }

        public static bool Internet
        {
            get { return globalvariable.internet; }
            set { globalvariable.internet = value; }
        }
        private static bool services;

        public static bool Services
        {
            get { return globalvariable.services; }
            set { globalvariable.services = value; }
        }
        private static string email;

        public static string Email
        {
            get { return globalvariable.email; }
            set { globalvariable.email = value; }
        }
        private static string sifre;

        public static string Sifre
        {
            get { return globalvariable.sifre; }
            set { globalvariable.sifre = value; }
        }
        private static string kullanici_adi;

        public static string Kullanici_adi
        {
            get { return globalvariable.kullanici_adi; }
            set { globalvariable.kullanici_adi = value; }
        }
        private static string uyeid;

        public static string Uyeid
        {
            get { return globalvariable.uyeid; }
            set { globalvariable.uyeid = value; }
        }
        private static bool ses;

        public static bool Ses
        {
            get { return globalvariable.ses; }
            set { globalvariable.ses = value; }
        }

        public bool Hata
        {
            get { return hata; }
            set { hata = value; }
        }

        private static string version = "1001";
        public static string Version
        {
            get { return version; }
        }


        private static RadListDataItem[] raditems;

        public static RadListDataItem[] Raditems
        {
            get { return globalvariable.raditems; }
            set { globalvariable.raditems = value; }
        }


       /// <summary>
       /// Sets the shared static sifre and email for every user of the class. It loads no language,
       /// so Hata stays false and Lng is left as it was.
       /// </summary>
       public globalvariable(string sif,string em)
        {
            sifre = sif;
            email = em;
        }
        public globalvariable()
        {
            
            // Every parameterless construction reruns the query and replaces the shared Lng and
            // Dt_dil.
            dilyukle2();
        }

        
        
       
        private void dilyukle2()
        {
            try
            {
                string dil=kullandigi_dil;
                // Only letters, digits and underscore are accepted because the value is pasted
                // straight into a column name. Null or a value such as "EN-US" sets Hata and
                // leaves Lng unchanged.
                if (dil == null || !System.Text.RegularExpressions.Regex.IsMatch(dil, "^[A-Za-z0-9_]+$"))
                {
                    Hata = true;
                    return;
                }
                StringBuilder st = new StringBuilder();
                st.Append("SELECT ");
                st.Append("cevirikod,kelime_EN, kelime_" + dil);
                st.Append(" FROM ceviriler");
                using (dbdendtyeat dbc = new dbdendtyeat(st.ToString(), false))
                {
                    if (!dbc.Hata)
                    {
                        Dt_dil = dbc.Dt;
                        // The array is sized to the row count, so zero rows give an empty array,
                        // and ceviri then returns "" for every code.
                        Lng = new language[dbc.Dt.Rows.Count];
                        for (int i = 0; i < dbc.Dt.Rows.Count; i++)
                        {

                            language l = new language(dbc.Dt.Rows[i][0].ToString(), dbc.Dt.Rows[i][1].ToString(), dbc.Dt.Rows[i][2].ToString());
                            Lng[i] = l;

                        }

                    }
                    else
                    {
                        // On a failed query Lng keeps its previous value, which may still be null.
                        Hata = true;
                    }
                }
            }
            catch
            {
                Hata = true;

            }
        }

        //kelime cevirisi
        public static string ceviri(string s)
        {
            string str = "";
            try
                {
                    // Linear search for the first entry whose Cevirkodu equals s. The
                    // selected-language text is preferred and English is used when it is empty, so
                    // an entry ("save", "Save", "") yields "Save". No match returns "". If Lng is
                    // null, the exception lands in the catch below.
                    for (int i = 0; i < Lng.Length; i++)
                    {
                        if (Lng[i].Cevirkodu.Equals(s))
                        {
                            if (Lng[i].Secilidil.Length > 0)
                            {
                                str = Lng[i].Secilidil;
                                break;
                            }
                            else
                            {
                                str = Lng[i].Ingilizce;
                                break;
                            }

                        }
                    }
                }
                catch
                {
                    // Application.Exit only asks the program to close; the method still goes on to
                    // return the empty string.
                    MessageBox.Show("There was an error in loading the program language");
                    Application.Exit();
                }
            return str;
        }

        public static void dropdownduzenle(Telerik.WinControls.UI.RadDropDownList rl)
        {
           
            // Items are appended to the existing list without clearing it, so each call adds the
            // full set of Dt rows again.
            rl.AutoCompleteMode = AutoCompleteMode.Append;
            rl.DropDownStyle = RadDropDownStyle.DropDownList;
            rl.Size = new Size(200, 20);
            rl.AutoSizeItems = true;
            rl.DropDownMinSize = new Size(0, 150);
            RadListDataItem r;
             
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                r = new RadListDataItem();
                
                // The cast needs column 2 to hold an Image object; nothing here catches a failure.
                r.Image =(Image) Dt.Rows[i][2];
                r.Text = Dt.Rows[i][1].ToString();
                r.Value = Dt.Rows[i][0].ToString();
                rl.Items.Add(r);

            }
            // Assigned after the items are added so that a matching value already exists in the
            // list.
            rl.SelectedValue = Bulundugu_ulke;

        }

        public static string ulkeisimiogren(string ss)
        {
            string st = "";
            // Returns the display name (column 1) of the first row whose code equals ss, or ""
            // when none matches.
            for (int i = 0; i < Dt.Rows.Count; i++)
            {
                if (Dt.Rows[i][0].ToString().Equals(ss))
                {
                    st = Dt.Rows[i][1].ToString();
                    break;
                }
            }
            return st;
            
        }

        public static string kelimebol(string ss,int lng)
        {
            string stt="";
            // Only text longer than lng is rebuilt: each word gets a trailing space and " \n " is
            // inserted after the second-to-last word, pushing the last word to a new line. For
            // "one two three" with lng 5 the result is "one two  \n three ". A single long word
            // never reaches index Length-2 and comes back with just a trailing space.
            if (ss.Length > lng)
            {
                string[] s = ss.Split(' ');
                for (int i = 0; i < s.Length; i++)
                {
                    stt = stt + s[i] + " ";
                    if (i == (s.Length - 2))
                    {
                        stt = stt + " \n ";
                    }

                }
            }
            else
            {
                stt = ss;
            }
            return stt;
        }

        public static bool  eminmisin(string s)
        {
            // The title comes from ceviri("confirm"), so the language must already be loaded. Only
            // Yes returns true.
            DialogResult dr = MessageBox.Show(s, globalvariable.ceviri("confirm"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            switch (dr)
            {
                case DialogResult.Yes: return  true;
                case DialogResult.No: return false;

                default:
                    return false;
            }

        
        }

        public static string kultur()
        {
            // The comparison is case-sensitive after trimming, so "tr" falls through to "en"; a
            // null kullandigi_dil throws here.
            if(kullandigi_dil.Trim().Equals("TR"))
            {
                return "tr";
            }
            return "en";
        }
        public static int rnd()
        {
            Random r = new Random();
            // The upper bound of Next is exclusive, so the result lies in 1..9999.
            int i = r.Next(1, 10000);
            return i;
        }

        public static string md5ecevir(string ss)
        {

            string str = "";
            try
            {


                // FormsAuthentication returns an uppercase hex digest, which is lowercased below,
                // giving 32 lowercase hex characters. The hash is computed twice, and any
                // exception yields "".
                if (FormsAuthentication.HashPasswordForStoringInConfigFile(ss, "md5").Length > 0)
                {

                    str = FormsAuthentication.HashPasswordForStoringInConfigFile(ss, "md5");
                    str = str.ToLower();
                }
                else
                {
                    str = "";
                }

            }
            catch
            {
                str = "";
            }
            return str;
        }

        //tüm formları kapatır
        public static void CloseAllForms(bool oturumukapat)
        {
            try
            {
            // Forms are collected first and closed in a second loop because closing a form while
            // enumerating Application.OpenForms changes that collection.
            ArrayList formsToClose = new ArrayList();

            foreach (Form frm in Application.OpenForms)
             {
                  // When logging out, every form except OBSARIO is closed, including OBSARIO2,
                  // whose gizle is cleared first. Otherwise both OBSARIO and OBSARIO2 stay open.
                  if (oturumukapat)
                   {
                      if (frm.Name != "OBSARIO")
                      {
                          if (frm.Name == "OBSARIO2")
                          {
                              OBSARIO2 anaform = (OBSARIO2)frm;
                              anaform.gizle = false;
                          }
                          formsToClose.Add(frm);
                      }
                  }
                 else if (frm.Name != "OBSARIO" && frm.Name != "OBSARIO2")
                     {
                        formsToClose.Add(frm);

                     }
              }



            // Now iterate through the shortlist and close the forms
               foreach (Form frm in formsToClose)
                {
                 frm.Close();
                }
             // After logging out, the OBSARIO form is notified and a new obsario_giris form is
             // shown. Any exception in this method is swallowed, which can leave some forms closed
             // and others open.
             if (oturumukapat == true)
                {
                     notify2();

                     valdevo.obsario_giris   giris = new   obsario_giris();
                     giris.Show();
                }
            }
            catch
            {

            }
        }


        public static void notify2()
        {
            // Only the first form named OBSARIO gets notify2; if none is open nothing happens. The
            // cast assumes a form with that Name is an OBSARIO.
            foreach (Form frm in Application.OpenForms)
            {
                 if (frm != null)
                   {
                     if (frm.Name.Equals("OBSARIO"))
                       {
                        OBSARIO tray = (OBSARIO)frm;
                        tray.notify2();
                        break;


                       }
                   }


            }
        }

        public static void acikformadlari()
        {
            // Shows one modal box per open form, each waiting to be dismissed before the next.
            foreach (Form frm in Application.OpenForms)
            {
                if (frm != null)
                {
                    MessageBox.Show(frm.Name);
                }
            }
        }

        public static bool acikmi(string ss)
        {
            bool bl = false;
            try
            {
                // Matches on Name, case-sensitively; an exception while enumerating gives false.
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm != null)
                    {
                        if (frm.Name.Equals(ss))
                        {
                            bl = true;
                            break;


                        }
                    }

                }
            }
            catch
            {
            }
            return bl;
        }

        //sqlite veritabanın bozulmuşmu kurcalanmışmış alanır
        public static bool dbokunuyormu(bool kullanicidb)
        {
            bool b = false;
            try
            {
                
                // The flag is passed through to dbdendtyeat unchanged. The result is true only
                // when the query succeeds and row id=1 has "test" in its test column. A missing
                // row makes Rows[0] throw, which the catch turns into false.
                dbdendtyeat db = new dbdendtyeat("SELECT * FROM test WHERE id=1",kullanicidb);
                if (db.Hata == false)
                {
                    if (db.Dt.Rows[0]["test"].ToString().Equals("test"))
                    {
                        b = true;
                    }
                }
                db.Dispose();
            }
            catch
            {
                b = false;
            }
            return b;
        }

        //irtibat listesinde veri varmi
        public static bool irtibatlistesindevarmi(string ss)
        {
            bool b = false;

            try
            {
                long id;
                // Non-numeric input returns false without querying. The parsed id is formatted
                // with the invariant culture so the SQL text holds plain digits.
                if (!long.TryParse(ss, out id))
                {
                    return false;
                }
                using (dbdendtyeat dbc = new dbdendtyeat("SELECT COUNT(*) FROM contlist WHERE id=" + id.ToString(System.Globalization.CultureInfo.InvariantCulture),true))
                {

                    if (!dbc.Hata)
                    {
                        // The count text is handed to rakam, and any Sayi above zero means the id
                        // is present.
                        using (rakam r = new rakam(dbc.Dt.Rows[0][0].ToString()))
                        {
                            if (r.Sayi > 0)
                            {
                                b = true;
                            }
                        }
                    }
                }
            }
            catch
            {
                b = false;
            }
            return b;
        }




        public static void focuslan(bool anaform)
        {
            try
            {
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm != null)
                    {
                        // true targets OBSARIO2 and false targets obsario_giris. Only the first
                        // match is shown, restored to Normal and focused; if none is open nothing
                        // happens, and exceptions are swallowed.
                        if (anaform == true)
                        {
                            if (frm.Name.Equals("OBSARIO2"))
                            {
                                frm.Show();
                                frm.WindowState = FormWindowState.Normal;
                                frm.Focus();
                                break;
                            }
                        }
                        else if (anaform == false)
                        {
                            if (frm.Name.Equals("obsario_giris"))
                            {
                                frm.Show();
                                frm.WindowState = FormWindowState.Normal;
                                frm.Focus();
                                break;

                            }
                        }

                    }

                }

            }
            catch
            {

            }
        }


        public static string regpara(string ss)
        {
           string s = ss;


           // Removes every character that is not a digit, comma or period, so "$1,234.50 TL"
           // becomes "1,234.50". \d here also matches non-ASCII Unicode digits.
           System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"[^\d,.]");
            
            s = rgx.Replace(s, string.Empty);

            return s;
        }
    }
}
