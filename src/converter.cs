/*
 * Converts an amount between two units of one kind, or multiplies three dimensions into a volume
 * shown in m3. Any of the four image toggle buttons runs one shared handler that reads the
 * button's Tag, binds the unit lists to tables from birimdonusturduzenle instances, and sets
 * suanki_tag to pick the mode. The convert button then reads suanki_tag. In ratio mode it scales
 * the amount by the two lists' unit values; in cubic mode it multiplies each box by its own list's
 * value. Load has to run before any toggle click, because it creates dd and dd2.
 */
using System; 
using System.ComponentModel; 
using System.Data; 
using System.Drawing; 
using System.Linq; 
using System.Windows.Forms; 
using Telerik.WinControls.UI; 
 
namespace valdevo 
{ 
    /// <summary> 
    /// Birim dönüştürücü 
    /// </summary> 
    public partial class converter : RadForm 
    { 
        /// <summary>
        /// A separate instance feeds each of the first two unit lists, so each list is bound to its
        /// own table rather than both lists to one.
        /// </summary>
        birimdonusturduzenle dd; 
        birimdonusturduzenle dd2; 
        /// <summary>
        /// A new instance is created on every click of the Tag "3" button and bound to the third
        /// list.
        /// </summary>
        birimdonusturduzenle dd3; 
        DataSet ds = new DataSet(); 
        /// <summary>
        /// True for two-unit ratio mode and false for three-dimension cubic mode. Only the toggle
        /// handler sets it, and the convert button reads it.
        /// </summary>
        bool suanki_tag = true; 
        /// <summary>
        /// Holds the three scaled dimensions during one cubic conversion and is set back to null
        /// afterwards.
        /// </summary>
        double[] sonuc; 
        double sn; 
 
        public converter() 
        { 
            InitializeComponent(); 
        } 
 
        private void birimdonusturucu_Load(object sender, EventArgs e) 
        { 
            dd = new birimdonusturduzenle(); 
            dd2 = new birimdonusturduzenle(); 
            // Clears the label that shows the cubic result until the first conversion.
            radLabel1.Text = ""; 
 
            multilanguage(); 
        } 
 
        private void multilanguage() 
        { 
            this.Icon = Resource1.obsario; 
            this.Text = globalvariable.ceviri("unitconverter"); 
            radButton1.Text = globalvariable.ceviri("convert"); 
            radToggleButton1.Text = globalvariable.ceviri("weight"); 
            radToggleButton2.Text = globalvariable.ceviri("volume"); 
            radToggleButton3.Text = globalvariable.ceviri("length"); 
            radToggleButton4.Text = globalvariable.ceviri("cubicmeters"); 
        } 
 
        /// <summary>
        /// Every toggle button uses this handler. Each click switches all toggles off, shows the
        /// input panel, and resets to ratio mode with the third box, third list and result label
        /// hidden. The Tag then picks the tables. Tags "0", "1" and "2" bind lists one and two to
        /// Dt0, Dt1 or Dt2. In each table, column 0 is shown and column 1 is the unit value used as
        /// a factor.
        /// </summary>
        private void radToggleButton4_Click(object sender, EventArgs e) 
        { 
            try 
            { 
                toggletemizle(); 
                radPanel2.Visible = true; 
                radTextBox3.Visible = false; 
                RadToggleButton a = (RadToggleButton)sender; 
                suanki_tag = true; 
                radTextBox2.ReadOnly = true; 
                radLabel1.Visible = false; 
 
                if (a.Tag.Equals("0")) 
                { 
                    radDropDownList1.DataSource = dd.Dt0; 
                    radDropDownList1.DisplayMember = dd.Dt0.Columns[0].ColumnName; 
                    radDropDownList1.ValueMember = dd.Dt0.Columns[1].ColumnName; 
                    radDropDownList2.DataSource = dd2.Dt0; 
                    radDropDownList2.DisplayMember = dd2.Dt0.Columns[0].ColumnName; 
                    radDropDownList2.ValueMember = dd2.Dt0.Columns[1].ColumnName; 
                    radDropDownList3.Visible = false; 
                } 
 
                if (a.Tag.Equals("1")) 
                { 
                    radDropDownList1.DataSource = dd.Dt1; 
                    radDropDownList1.DisplayMember = dd.Dt1.Columns[0].ColumnName; 
                    radDropDownList1.ValueMember = dd.Dt1.Columns[1].ColumnName; 
                    radDropDownList2.DataSource = dd2.Dt1; 
                    radDropDownList2.DisplayMember = dd2.Dt1.Columns[0].ColumnName; 
                    radDropDownList2.ValueMember = dd2.Dt1.Columns[1].ColumnName; 
                    radDropDownList3.Visible = false; 
                } 
 
                if (a.Tag.Equals("2")) 
                { 
                    radDropDownList1.DataSource = dd.Dt2; 
                    radDropDownList1.DisplayMember = dd.Dt2.Columns[0].ColumnName; 
                    radDropDownList1.ValueMember = dd.Dt2.Columns[1].ColumnName; 
                    radDropDownList2.DataSource = dd2.Dt2; 
                    radDropDownList2.DisplayMember = dd2.Dt2.Columns[0].ColumnName; 
                    radDropDownList2.ValueMember = dd2.Dt2.Columns[1].ColumnName; 
                    radDropDownList3.Visible = false; 
                } 
 
                // Cubic mode reuses Dt0, the table of the button labelled through the "length"
                // key, for all three dimensions. It makes the second box editable so that box
                // takes a dimension instead of showing a result.
                if (a.Tag.Equals("3")) 
                { 
                    radDropDownList1.DataSource = dd.Dt0; 
                    radDropDownList1.DisplayMember = dd.Dt0.Columns[0].ColumnName; 
                    radDropDownList1.ValueMember = dd.Dt0.Columns[1].ColumnName; 
                    radDropDownList2.DataSource = dd2.Dt0; 
                    radDropDownList2.DisplayMember = dd2.Dt0.Columns[0].ColumnName; 
                    radDropDownList2.ValueMember = dd2.Dt0.Columns[1].ColumnName; 
                    dd3 = new birimdonusturduzenle(); 
                    radDropDownList3.DataSource = dd3.Dt0; 
                    radDropDownList3.DisplayMember = dd3.Dt0.Columns[0].ColumnName; 
                    radDropDownList3.ValueMember = dd3.Dt0.Columns[1].ColumnName; 
                    radDropDownList3.Visible = true; 
                    radTextBox3.Visible = true; 
                    radTextBox2.ReadOnly = false; 
                    suanki_tag = false; 
                    radLabel1.Visible = true; 
                } 
            } 
            catch 
            { 
 
            } 
        } 
 
        /// <summary>
        /// Switches every toggle button directly inside radPanel1 to Off; controls nested in
        /// radPanel2 are not visited.
        /// </summary>
        private void toggletemizle() 
        { 
            foreach (Control a in radPanel1.Controls) 
                if (a is RadToggleButton) 
                { 
                    RadToggleButton b = (RadToggleButton)a; 
                    b.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Off; 
                } 
        } 
 
        private void radButton1_Click(object sender, EventArgs e) 
        { 
            // Empty input converts as 1. Dots then become commas, so 2.5 and 2,5 reach the parse
            // below in one form.
            if (radTextBox1.Text.Trim().Equals("")) 
            { 
                radTextBox1.Text = "1"; 
            } 
            radTextBox1.Text = radTextBox1.Text.Replace('.', ','); 
            if (suanki_tag) 
            { 
                // Text that is no number converts as 1, as a dimension does in cubic mode.
                double miktar;
                if (!double.TryParse(radTextBox1.Text, out miktar)) radTextBox1.Text = "1";
                // When both lists show the same unit text, the input is copied unchanged.
                // Otherwise the result is amount × first unit value ÷ second unit value; for
                // example, values 1000 and 1 with amount 2 give 2000.
                if (!radDropDownList1.SelectedText.Equals(radDropDownList2.SelectedText)) 
                { 
                    sn = Convert.ToDouble(radDropDownList1.SelectedValue.ToString()) * Convert.ToDouble(radTextBox1.Text) / Convert.ToDouble(radDropDownList2.SelectedValue.ToString()); 
                    radTextBox2.Text = sn.ToString(); 
                } 
                else 
                { 
                    radTextBox2.Text = radTextBox1.Text; 
                } 
            } 
            else 
            { 
                // Each dimension becomes its box value times its list's unit value, and the label
                // shows the product of the three. For example, boxes 2, 3 and 4 with unit values
                // of 1 give "24 m3".
                sonuc = new double[3]; 
                // rakam reads whole numbers only; a dimension with decimals (2,5) counts as it is.
                double miktar;
                using (rakam a = new rakam(radTextBox1.Text)) 
                { 
                    // When the text is no number, this dimension counts as 1 and its box is reset to
                    // "1" so the shown inputs match the result.
                    if (a.Hata == false || double.TryParse(radTextBox1.Text, out miktar)) 
                    { 
                        sonuc[0] = Convert.ToDouble(radTextBox1.Text) * Convert.ToDouble(radDropDownList1.SelectedValue.ToString()); 
                    } 
                    else 
                    { 
                        sonuc[0] = 1 * Convert.ToDouble(radDropDownList1.SelectedValue.ToString()); 
                        radTextBox1.Text = "1"; 
                    } 
                } 
 
                // Only the first box had its dots turned into commas; the second and third boxes
                // are parsed as typed.
                using (rakam b = new rakam(radTextBox2.Text)) 
                { 
                    if (b.Hata == false || double.TryParse(radTextBox2.Text, out miktar)) 
                    { 
                        sonuc[1] = Convert.ToDouble(radTextBox2.Text) * Convert.ToDouble(radDropDownList2.SelectedValue.ToString()); 
                    } 
                    else 
                    { 
                        sonuc[1] = 1 * Convert.ToDouble(radDropDownList2.SelectedValue.ToString()); 
                        radTextBox2.Text = "1"; 
                    } 
                } 
 
                using (rakam c = new rakam(radTextBox3.Text)) 
                { 
                    if (c.Hata == false || double.TryParse(radTextBox3.Text, out miktar)) 
                    { 
                        sonuc[2] = Convert.ToDouble(radTextBox3.Text) * Convert.ToDouble(radDropDownList3.SelectedValue.ToString()); 
                    } 
                    else 
                    { 
                        sonuc[2] = 1 * Convert.ToDouble(radDropDownList3.SelectedValue.ToString()); 
                        radTextBox3.Text = "1"; 
                    } 
                } 
                radLabel1.Text = (sonuc[0] * sonuc[1] * sonuc[2]).ToString(); 
                radLabel1.Text += " m3"; 
                sonuc = null; 
            } 
        } 
 
        /// <summary>
        /// Returns the reciprocal, so 4 gives 0.25; an input of zero gives infinity, since this is
        /// double division.
        /// </summary>
        private double rakamterscevir(double rakam) 
        { 
            return 1 / rakam; 
        } 
 
        /// <summary>
        /// True whenever the text contains a comma, the decimal mark the convert button writes into
        /// the first box.
        /// </summary>
        private bool floatmı(string s) 
        { 
            if (s.Contains(",")) 
            { 
                return true; 
            } 
            else 
            { 
                return false; 
            } 
        } 
 
        /// <summary>
        /// Text with a comma is parsed and inverted, while text without one is parsed as it stands.
        /// Under a culture with a comma decimal mark, "0,5" returns 2 and "4" returns 4.
        /// float.Parse throws on text that is no number.
        /// </summary>
        private float cevir(string s) 
        { 
            if (floatmı(s)) 
            { 
                float fl = 1 / float.Parse(s); 
                return fl; 
            } 
            else 
            { 
                return float.Parse(s); 
            } 
        } 
 
        /// <summary>
        /// All three text boxes are wired to this empty handler, so typing alone converts nothing;
        /// only the convert button does.
        /// </summary>
        private void radTextBox1_TextChanged(object sender, EventArgs e) 
        { 
 
        } 
 
        private void converter_FormClosing(object sender, FormClosingEventArgs e) 
        { 
            // Disposes the form as it closes, which through the Dispose override also disposes
            // components when that field is set.
            this.Dispose(); 
        } 
    } 
} 
