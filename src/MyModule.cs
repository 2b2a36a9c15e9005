using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// Shared state of the program and access to its data file.
    /// </summary>
    public class MyModule
    {
        public static string Str_huanjiename = "";
        public static string Str_childhuanjiename = "";
        public static int int_tihao;
        public static bool bool_tf;
        public static bool bool_child;
        public static bool bool_choose;
        public static bool bool_chou;
        public static Size size = new Size(1024, 768);
        public static bool boolreg;
        public static bool WhetherReg;
        public static bool BoolNet;
        public static bool exit;
        public static string SoftName = "";
        public static string SoftVersion = "";
        public static string UpdateUrl;
        public static int int_cishu;
        public static string machineCode;
        public static string M_str_sqlcon = "provider=microsoft.jet.oledb.4.0; Data Source=" + Application.StartupPath + "/info.exe;Persist Security Info=False;Jet OLEDB:Database Password=PASSWORD_PLACEHOLDER;";

        private static OleDbConnection con;

        /// <summary>Opens and returns the shared connection to the data file.</summary>
        public static OleDbConnection getcon()
        {
            if (con == null || con.ConnectionString != M_str_sqlcon)
            {
                con_close();
                con = new OleDbConnection(M_str_sqlcon);
            }
            if (con.State != ConnectionState.Open)
            {
                con.Open();
            }
            return con;
        }

        public static void con_close()
        {
            if (con != null)
            {
                con.Close();
            }
        }

        public DataTable getDataTable(string sql)
        {
            DataTable dt = new DataTable();
            using (OleDbConnection connection = new OleDbConnection(M_str_sqlcon))
            {
                new OleDbDataAdapter(sql, connection).Fill(dt);
            }
            return dt;
        }

        /// <summary>Runs a statement; values fill its "?" parameters in order.</summary>
        public int getsqlcom(string sql, params object[] values)
        {
            using (OleDbConnection connection = new OleDbConnection(M_str_sqlcon))
            {
                connection.Open();
                OleDbCommand cmd = new OleDbCommand(sql, connection);
                foreach (object value in values)
                {
                    cmd.Parameters.AddWithValue("?", value);
                }
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The first row of the query, in a table of the given name; null when none.</summary>
        public DataRow getDataRow(string sql, string tableName)
        {
            DataTable dt = getDataTable(sql);
            dt.TableName = tableName;
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>The entries of 题库 are stored as Base64 of their UTF-8 text.</summary>
        public string Encrypt(string s)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
        }

        public string Decrypt(string s)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(s));
        }

        /// <summary>Fills the combo box with the given column of the query's rows.</summary>
        public void KemuInfo(ComboBox comboBox, string sql, int index)
        {
            DataTable dt = getDataTable(sql);
            comboBox.Items.Clear();
            foreach (DataRow row in dt.Rows)
            {
                comboBox.Items.Add(row[index].ToString());
            }
        }

        /// <summary>Whether a network is up; the answer is kept in BoolNet.</summary>
        public bool boolnet()
        {
            BoolNet = NetworkInterface.GetIsNetworkAvailable();
            return BoolNet;
        }

        /// <summary>
        /// Reads the latest version from the update address and, when it is newer than
        /// SoftVersion, offers to start Update.exe. An address that does not answer means no update.
        /// </summary>
        public bool BoolUpdata()
        {
            string latest;
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(UpdateUrl);
                request.Timeout = 1500;
                request.ReadWriteTimeout = 1500;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    latest = reader.ReadToEnd().Trim();
                }
            }
            catch (Exception)
            {
                return false;
            }
            Version remote, local;
            if (!Version.TryParse(latest, out remote) || !Version.TryParse(SoftVersion, out local) || remote <= local)
            {
                return false;
            }
            if (Frm_msg.show("提示!", "发现新版本" + latest + "，是否升级？", 2))
            {
                string updater = Application.StartupPath + "/Update.exe";
                if (File.Exists(updater))
                {
                    Process.Start(updater, UpdateUrl);
                }
            }
            return true;
        }
    }
}
