/*
 * Loads the settings file from the system folder and appends copies of all its tables to the
 * caller's DataSet. The same DataSet is modified in place and then returned.
 */
using IFCHeaderData;
using System.IO.MemoryMappedFiles;
using System.Data;
namespace JalvoTra
{
    public class RoutineAgg
    {
        public static DataSet AggiornaVariabiliPratica(DataSet xmlDataSet)
        {
            DataSet ds = new DataSet();

            // Settaggi.cJalvoTraSystemPath must already be set. A missing or unreadable file makes
            // ReadXml throw.
            ds.ReadXml(JalvoTra.Settaggi.cJalvoTraSystemPath + "\\" + Settaggi.cImpostazioniFileName);

            foreach (DataTable dt in ds.Tables)
            {
               
                // The table is copied because a DataTable can belong to only one DataSet. A table
                // name already present in xmlDataSet makes Add throw.
                xmlDataSet.Tables.Add(dt.Copy()); 
            }

            return xmlDataSet;
        }
    }
}
