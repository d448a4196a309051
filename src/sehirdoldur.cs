/*
 * Binds a drop-down list to the rows of butunsehirler whose CODE equals a given code, showing CITY
 * and returning ID as the value; the static method looks up one CITY by ID. The three-argument
 * constructor also appends marker rows after the cities. Both constructors call Dispose in their
 * finally blocks, and errors are swallowed, so a failed query leaves the list cleared.
 */
using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using System.Windows.Forms;

namespace valdevo
{
    class sehirdoldur : IDisposable
    {
        public sehirdoldur(string code, RadDropDownList rl)
        {
            try
            {
                // The old data source and items are removed first, so a new code replaces the
                // previous cities instead of adding to them.
                rl.DataSource = null;
                rl.Items.Clear();
                rl.AutoCompleteMode = AutoCompleteMode.Suggest;
                rl.DropDownStyle = RadDropDownStyle.DropDownList;
                // A null code is treated as empty, and single quotes are doubled, so a code like
                // O'X is sent as 'O''X' inside the SQL literal.
                using (var al = new dbdendtyeat("SELECT ID,CITY FROM butunsehirler WHERE CODE='" + (code ?? "").Replace("'", "''") + "' ORDER BY ID", false))
                {
                    if (!al.Hata)
                    {
                        rl.DataSource = al.Dt;
                        rl.DisplayMember = al.Dt.Columns[1].ColumnName;
                        rl.ValueMember = al.Dt.Columns[0].ColumnName;
                    }

                }
            }
            catch
            {
            }
            finally
            {
                Dispose();
            }
        }
        public sehirdoldur(string code, RadDropDownList rl, bool c)
        {
            try
            {
                rl.DataSource = null;
                rl.Items.Clear();
                rl.AutoCompleteMode = AutoCompleteMode.Suggest;
                rl.DropDownStyle = RadDropDownStyle.DropDownList;
                using (var al = new dbdendtyeat("SELECT ID,CITY FROM butunsehirler WHERE CODE='" + (code ?? "").Replace("'", "''") + "' ORDER BY ID", false))
                {
                    if (!al.Hata)
                    {
                        // The extra rows are added after the query's ORDER BY has run, so they
                        // appear last: with c true the list ends with ID 100 and then ID 200,
                        // otherwise with ID 200 only.
                        if (c)
                        {
                            al.Dt.Rows.Add(new object[] { 100, "-" + globalvariable.ceviri("allcities") + "-" });
                            al.Dt.Rows.Add(new object[] { 200, "-" + globalvariable.ceviri("notinlist") + "-" });
                        }
                        else
                        {
                            al.Dt.Rows.Add(new object[] { 200, "-" + globalvariable.ceviri("notinlist") + "-" });
                        }
                        rl.DataSource = al.Dt;
                        rl.DisplayMember = al.Dt.Columns[1].ColumnName;
                        rl.ValueMember = al.Dt.Columns[0].ColumnName;
                    }

                }
            }
            catch
            {
            }
            finally
            {
                Dispose();
            }
        }
        public static string sehirismiogren(string ss)
        {
            string result = "";
            try
            {
                long id;
                // Text that is not a whole number, such as "abc", returns "" without a query. A
                // valid ID with no matching row makes Rows[0] throw, which is caught, so the
                // result stays "".
                if (long.TryParse(ss, out id))
                {
                    using (var al = new dbdendtyeat("SELECT CITY FROM butunsehirler WHERE ID=" + id, false))
                    {
                        if (!al.Hata)
                        {
                           result=al.Dt.Rows[0][0].ToString();
                        }
                    }
                }


            }
            catch
            { }
            return result;
        }
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
            System.GC.Collect();
        }
    }
}
