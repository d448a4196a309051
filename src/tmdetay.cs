/*
 * Read-only detail window. The caller sets id and tmid before showing it. On load it reads one row
 * by id, from mesajlar when tmid is 5 and from teklifler otherwise, and writes translated label
 * lines into the text box.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace valdevo
{
    /// <summary>
    /// kayitli gelen mesaji (tmid 5, mesajlar) ya da gelen teklifi (tmid 4, teklifler) gosterir
    /// </summary>
    public partial class tmdetay : Telerik.WinControls.UI.RadForm
    {
        public int id;
        /// <summary>
        /// Any value other than 5 selects the teklifler query and the offer layout.
        /// </summary>
        public int tmid;

        public tmdetay()
        {
            InitializeComponent();
        }

        private void tmdetay_Load(object sender, EventArgs e)
        {
            this.Icon = Resource1.obsario;
            this.Text = globalvariable.ceviri("details");
            try
            {
                DataTable dt = new DataTable();
                using (dbbagla db = new dbbagla(true))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand(tmid == 5 ? "SELECT * FROM mesajlar WHERE mesajid=@id" : "SELECT * FROM teklifler WHERE teklifid=@id", db.Cnn))
                    {
                        cmd.Parameters.AddWithValue("@id", id);
                        using (SQLiteDataAdapter da = new SQLiteDataAdapter(cmd))
                        {
                            da.Fill(dt);
                        }
                    }
                    db.Cnn.Close();
                }
                // If no row matches id, Rows[0] throws and the catch leaves the text box empty.
                DataRow r = dt.Rows[0];
                string s = satir("companyname", r["gonderenad"]) + satir("date", r["tarih"]);
                if (tmid == 5)
                {
                    s += satir("subject", r["konu"]) + "\r\n" + r["icerik"];
                }
                else
                {
                    // Offer layout: an ID line, then the firstname label, a space and a lastname
                    // line carrying isim, then a price line.
                    s += "ID : " + r["ilanno"] + "\r\n" + globalvariable.ceviri("firstname") + " " + satir("lastname", r["isim"]) + satir("price", r["fiyat"]);
                    s += "\r\n" + globalvariable.ceviri("details") + " :\r\n\r\n" + r["detay"];
                }
                radTextBox1.Text = s;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Builds one line, for example "translated label : value" followed by CRLF.
        /// </summary>
        private string satir(string k, object v)
        {
            return globalvariable.ceviri(k) + " : " + v + "\r\n";
        }
    }
}
