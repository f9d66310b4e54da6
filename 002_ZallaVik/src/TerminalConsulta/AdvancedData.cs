/*
 * Converts between XML text and DataTable or DataSet objects, so the service calls in
 * AdvancedWebService can carry tables as single strings, optionally passed through the Zip helper.
 * The two writers emit the schema inline, and the two readers rebuild column names and types from
 * it. Null or empty text gives null on the read side.
 */
using System.Data;
using System.IO;
using Valdenor.Uteis;
namespace ZallaVik.TerminalConsulta
{
    public class AdvancedData
    {
        /// <summary>
        /// Returns null for null or empty input, and also when decompression gives an empty string;
        /// otherwise the table and its columns come entirely from the XML.
        /// </summary>
        public static DataTable StringToDataTable(string s, bool descompactar)
        {
            string xml = string.Empty;
            DataTable dt = null;
            if (string.IsNullOrEmpty(s)) return dt;
            if (descompactar) xml = Zip.DescompactarString(s);
            else xml = s;
            if (xml.Length > 0)
            {
                dt = new DataTable();
                dt.ReadXml(new StringReader(xml));
            }
            return dt;
        }

        public static DataSet StringToDataSet(string s, bool descompactar)
        {
            string xml = string.Empty;
            DataSet ds = null;
            if (string.IsNullOrEmpty(s)) return ds;
            if (descompactar) xml = Zip.DescompactarString(s);
            else xml = s;
            if (xml.Length > 0)
            {
                ds = new DataSet("GWDataSet");
                ds.ReadXml(new StringReader(xml));
            }
            return ds;
        }

        public static string DataTableToString(DataTable dt, bool compactar)
        {
            string xml = string.Empty;
            // A table with no rows produces no XML body at all, so reading it back gives null
            // rather than an empty table with columns.
            if (dt != null && dt.Rows.Count > 0)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    if (dc.DataType == typeof(System.DateTime))
                    {
                        // This changes the caller's own columns. Unspecified writes DateTime
                        // values without a time-zone offset, so they keep the same clock time when
                        // read on a machine in another zone. With rows present, a column already
                        // set to Local or Utc makes this assignment throw.
                        dc.DateTimeMode = DataSetDateTime.Unspecified;
                    }
                }
                using (StringWriter sw = new StringWriter())
                {
                    dt.WriteXml(sw, XmlWriteMode.WriteSchema);
                    xml = sw.ToString();
                    sw.Close();
                }
            }
            if (compactar) xml = Zip.CompactarString(xml);
            return xml;
        }

        public static string DataSetToString(DataSet ds, bool compactar)
        {
            string xml = string.Empty;
            // Unlike DataTableToString, only the table count is checked, so a set whose tables are
            // all empty is still written.
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (dc.DataType == typeof(System.DateTime))
                        {
                            dc.DateTimeMode = DataSetDateTime.Unspecified;
                        }
                    }
                }
                using (StringWriter sw = new StringWriter())
                {
                    ds.WriteXml(sw, XmlWriteMode.WriteSchema);
                    xml = sw.ToString();
                    sw.Close();
                }
            }
            if (compactar) xml = Zip.CompactarString(xml);
            return xml;
        }
    }
}
