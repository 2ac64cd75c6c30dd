using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace CesdataImage.Components
{
    /// <summary>
    /// The land database Database\cesdata.mdb beside the program, read through the Jet provider.
    /// Errors reach the caller.
    /// </summary>
    public class ProcessData
    {
        public OleDbConnection oConnect;
        public DataSet oDataSet;

        public void OpenConnect()
        {
            oConnect = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Application.StartupPath + "\\Database\\cesdata.mdb");
            oConnect.Open();
        }

        /// <summary>
        /// Runs the query and leaves its rows in oDataSet.Tables[0].
        /// </summary>
        public void ConnectDB(string sql)
        {
            OpenConnect();
            try
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter(new OleDbCommand(sql, oConnect));
                oDataSet = new DataSet();
                adapter.Fill(oDataSet);
            }
            finally
            {
                oConnect.Close();
            }
        }
    }
}
