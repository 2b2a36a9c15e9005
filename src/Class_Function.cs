/*
 * Keeps settings as section and key lines in a UTF-8 text file beside the executable, and loads,
 * stores and clears pictures held in the 照片 column of a table in the data file. ReadIni and
 * WriteIni are the only methods here that touch the settings file. The typed readers parse the
 * string that ReadIni returns, and the colour and font pickers apply a choice to a cell style
 * before writing it back in the same text form those readers accept. A photo change goes through
 * SavePhoto's parameterised update and is then shown again by SetPhoto, which reads the row back
 * on its own connection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MyProject
{
    /// <summary>
    /// The settings file (info.ini in the program's folder) and the pictures kept in the data file.
    /// </summary>
    public static class Class_Function
    {
        /// <summary>
        /// Built anew on each access from the startup folder, so reads and writes always use the
        /// same file whatever the current directory is.
        /// </summary>
        public static string IniPath
        {
            get { return Path.Combine(Application.StartupPath, "info.ini"); }
        }

        /// <summary>The value of key in [section], or the default when it is absent.</summary>
        public static string ReadIni(string section, string key, string defaultValue)
        {
            // With no file, every key falls back to its default, and nothing is created on a read.
            if (!File.Exists(IniPath)) return defaultValue;
            // Holds the name from the most recent [header]; keys that come before the first header
            // are compared against null.
            string current = null;
            foreach (string raw in File.ReadAllLines(IniPath, Encoding.UTF8))
            {
                string line = raw.Trim();
                // Lines are trimmed first, so indented headers and keys still match, and each
                // header replaces the current section even when it repeats an earlier one.
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = line.Substring(1, line.Length - 2);
                }
                else if (current == section && line.StartsWith(key + "="))
                {
                    // The first matching key wins, and everything after its '=' is returned. For
                    // key "left" and the line "left=120" this gives "120". A key "le" would not
                    // match that line, because the '=' is part of the test.
                    return line.Substring(key.Length + 1);
                }
            }
            return defaultValue;
        }

        public static void WriteIni(string section, string key, string value)
        {
            // Each call reads, changes and rewrites the whole file, so several writes in a row
            // each read the file again.
            List<string> lines = File.Exists(IniPath) ? new List<string>(File.ReadAllLines(IniPath, Encoding.UTF8)) : new List<string>();
            // This is an exact match on the untrimmed line, unlike ReadIni, which trims. A header
            // with spaces around it is not found here, and a second header is appended.
            int start = lines.IndexOf("[" + section + "]");
            if (start < 0)
            {
                // A missing section goes at the end of the file with just this one key.
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else
            {
                // Scans the section's lines up to the next header or the end, stopping early at
                // the key's own line.
                int i = start + 1;
                while (i < lines.Count && !lines[i].StartsWith("[") && !lines[i].StartsWith(key + "=")) i++;
                // An existing key is replaced in place; otherwise the key is inserted just before
                // the next header, which is the end of this section.
                if (i < lines.Count && lines[i].StartsWith(key + "=")) lines[i] = key + "=" + value;
                else lines.Insert(i, key + "=" + value);
            }
            File.WriteAllLines(IniPath, lines, Encoding.UTF8);
        }

        /// <summary>
        /// The default is a string and is parsed too, so a non-numeric stored value or default
        /// throws FormatException.
        /// </summary>
        public static int ReadIniInt(string section, string key, string defaultValue)
        {
            return int.Parse(ReadIni(section, key, defaultValue));
        }

        public static bool ReadIniBool(string section, string key, string defaultValue)
        {
            // bool.Parse accepts only "true" or "false", in any case; any other text throws.
            return bool.Parse(ReadIni(section, key, defaultValue));
        }

        /// <summary>A font written as "微软雅黑, 14pt, style=Bold".</summary>
        public static Font ReadIniFont(string section, string key, string defaultValue)
        {
            // Uses the invariant form that SetFont and ChooseFont write, so a saved font reads
            // back the same whatever the machine's culture.
            return (Font)new FontConverter().ConvertFromInvariantString(ReadIni(section, key, defaultValue));
        }

        /// <summary>A colour written by name ("OrangeRed") or as #RRGGBB.</summary>
        public static Color ReadIniColor(string section, string key, string defaultValue)
        {
            // FromHtml reads both colour names and the #RRGGBB strings that ColorTranslator.ToHtml
            // writes in SetColor.
            return ColorTranslator.FromHtml(ReadIni(section, key, defaultValue));
        }

        /// <summary>Shows row id's picture as the control's background; false when it has none.</summary>
        public static bool SetPhoto(Control control, string id, string table)
        {
            DataTable dt = new DataTable();
            // Uses its own short-lived connection rather than the shared one from MyModule.getcon.
            using (OleDbConnection con = new OleDbConnection(MyModule.M_str_sqlcon))
            {
                OleDbCommand cmd = new OleDbCommand("select 照片 from " + table + " where id=?", con);
                // The id is parsed to an int before it is bound, so a non-numeric id throws
                // FormatException before the query runs.
                cmd.Parameters.AddWithValue("?", int.Parse(id));
                new OleDbDataAdapter(cmd).Fill(dt);
            }
            // Both a missing row and an empty column leave the control's current background
            // untouched.
            if (dt.Rows.Count == 0 || dt.Rows[0]["照片"] == DBNull.Value)
            {
                return false;
            }
            // The stored bytes are decoded as an image file. The MemoryStream is not disposed, and
            // GDI+ needs that stream kept open for an Image made from it.
            control.BackgroundImage = Image.FromStream(new MemoryStream((byte[])dt.Rows[0]["照片"]));
            return true;
        }

        /// <summary>Lets the operator pick an image file, stores it in row id and shows it.</summary>
        public static void ChangePhoto(Control control, string id, string table)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "图片文件(*.jpg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            // Cancelling leaves both the data file and the control unchanged.
            if (dialog.ShowDialog() != DialogResult.OK) return;
            try
            {
                // The file's raw bytes are stored first and then reloaded from the row, so what is
                // shown is what was stored. A failed read, update or decode is reported in the
                // message box.
                SavePhoto(id, table, File.ReadAllBytes(dialog.FileName));
                SetPhoto(control, id, table);
            }
            catch (Exception ex)
            {
                Frm_msg.show("提示!", ex.Message, 1);
            }
        }

        /// <summary>Clears row id's picture; with showNoPhoto the control shows the nophoto image.</summary>
        public static void SetNullImage(Control control, string id, string table, bool showNoPhoto)
        {
            // Writes DBNull through the same update ChangePhoto uses, so SetPhoto later returns
            // false for this row.
            SavePhoto(id, table, DBNull.Value);
            control.BackgroundImage = showNoPhoto ? KnowledgeContest.Properties.Resources.nophoto : null;
        }

        private static void SavePhoto(string id, string table, object photo)
        {
            // The values bind to the two '?' markers in order: the picture first, then the parsed
            // id.
            new MyModule().getsqlcom("update " + table + " set 照片=? where id=?", photo, int.Parse(id));
        }

        /// <summary>
        /// Lets the operator pick a colour for the cells' background ("1") or text ("2"), applies
        /// and saves it; true when one was chosen.
        /// </summary>
        public static bool SetColor(string section, string key, DataGridViewCellStyle cellStyle, string which)
        {
            ColorDialog dialog = new ColorDialog();
            // The which argument picks the property both for the dialog's starting colour and for
            // the change; any value other than "1" means the text colour.
            dialog.Color = which == "1" ? cellStyle.BackColor : cellStyle.ForeColor;
            if (dialog.ShowDialog() != DialogResult.OK) return false;
            if (which == "1") cellStyle.BackColor = dialog.Color;
            else cellStyle.ForeColor = dialog.Color;
            // Saved as an HTML colour string so that ReadIniColor can read it back.
            WriteIni(section, key, ColorTranslator.ToHtml(dialog.Color));
            return true;
        }

        public static void SetFont(string section, string key, DataGridViewCellStyle cellStyle)
        {
            FontDialog dialog = new FontDialog();
            dialog.Font = cellStyle.Font;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            cellStyle.Font = dialog.Font;
            // Writes the same invariant font string that ReadIniFont parses.
            WriteIni(section, key, new FontConverter().ConvertToInvariantString(dialog.Font));
        }
    }
}
