/*
 * Loads the country XML resource into a DataSet and publishes a value/name/image table for the
 * current language through globalvariable.Dt. The first table maps globalvariable.Kullandigi_dil
 * to a DIL_Id, and rows of the second table with that DIL_Id become rows of the result.
 */
using System;
using System.Data;

namespace valdevo
{
    class ulkedoldur2:IDisposable 
    {




        DataSet ds;
        DataTable dt;
        

        public ulkedoldur2()
        {
            try
            {


                ds = new System.Data.DataSet();
                String str = Resource1.country2;
                System.IO.StringReader stream = new System.IO.StringReader(str);
                ds.ReadXml(stream, XmlReadMode.Auto);


                // "0" is kept when no row of the first table matches the current language.
                String dil = "0";
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i]["id"].ToString().Equals(globalvariable.Kullandigi_dil))
                    {
                        dil = ds.Tables[0].Rows[i]["DIL_Id"].ToString();
                        break;

                    }

                }

                dt = new DataTable();
                dt.Columns.Add("value", typeof(String));
                dt.Columns.Add("name", typeof(String));
                dt.Columns.Add("image", typeof(System.Drawing.Image));

                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    if (ds.Tables[1].Rows[i]["DIL_Id"].ToString().Equals(dil))
                    {

                        // The flag image is looked up in the resource manager under the row's
                        // value.
                        dt.Rows.Add(ds.Tables[1].Rows[i]["value"].ToString(), ds.Tables[1].Rows[i]["option_Text"].ToString(), (System.Drawing.Image)Resource1.ResourceManager.GetObject(ds.Tables[1].Rows[i]["value"].ToString()));
                    }



                }

                globalvariable.Dt = dt;
            }

            catch { }
            finally 
            {

                // Runs even after an exception; the table handed to globalvariable.Dt is disposed
                // here too.
                ds.Dispose();
                ds = null;
                dt.Dispose();
                dt = null;
                this.Dispose();

            }

           


        }

        /// <summary>
        /// Only suppresses finalization; nothing else is released.
        /// </summary>
        public void Dispose()

        {
            GC.SuppressFinalize(this);
        }

    }
    
}
