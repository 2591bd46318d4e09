// Stand-in for the handheld runtime that src/ was compiled against, which cannot be had: only the
// members that src/ calls, each doing the real work on desktop Windows Forms.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Dbasic
{
    public class Other
    {
        // Ticks of text read in format; a field of one digit is accepted too ("8:5" is 08:05).
        public long DateTimeParse(string text, string format)
        {
            string oneDigit = format.Replace("HH", "H").Replace("mm", "m").Replace("dd", "d").Replace("MM", "M");
            return DateTime.ParseExact(text, new[] { format, oneDigit }, CultureInfo.InvariantCulture,
                DateTimeStyles.NoCurrentDateDefault).Ticks;
        }

        public static string FixRuntimeControlName(string name, string module)
        {
            return module + "_" + name;
        }
    }

    // A window that is shown again and again: close() and the close box only hide it.
    public class CForm : Form
    {
        public void show() { Show(); BringToFront(); }
        public void close() { Hide(); }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); }
            base.OnFormClosing(e);
        }
    }

    // A grid over its own DataTable; file names are relative to the working folder.
    public class CTable : DataGrid
    {
        public DataTable dataTable = new DataTable();

        public CTable(params string[] columns)
        {
            foreach (string column in columns) dataTable.Columns.Add(column);
            DataSource = dataTable;
            CaptionVisible = false;
        }

        public string GetCell(string column, int row, bool unused)
        {
            return dataTable.DefaultView[row][column].ToString();
        }

        public void LoadCSV(string file, char separator, bool header, bool unused)
        {
            string[] lines = File.ReadAllLines(file, Encoding.UTF8);
            foreach (string line in lines.Skip(header ? 1 : 0).Where(l => l.Length > 0))
                dataTable.Rows.Add(line.Split(separator).Take(dataTable.Columns.Count).ToArray());
            dataTable.AcceptChanges();
        }

        public void SaveCSV(string file, char separator, bool header)
        {
            var lines = dataTable.DefaultView.Cast<DataRowView>().Select(r => string.Join(separator.ToString(), r.Row.ItemArray));
            if (header) lines = new[] { string.Join(separator.ToString(), dataTable.Columns.Cast<DataColumn>().Select(c => c.ColumnName)) }.Concat(lines);
            File.WriteAllLines(file, lines.ToArray(), Encoding.UTF8);
        }
    }

    public class DayPicker
    {
        public string dow;
        public int firstDay;
    }

    public class CCalendar : DateTimePicker
    {
        public DayPicker m_dayPicker = new DayPicker();
    }

    public interface IStream
    {
        void Close();
    }

    public class CStreamWriter : StreamWriter, IStream
    {
        public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding) { }
    }
}

namespace Dbasic.EnhancedControls
{
    public class CEnhancedLabel : Label { }
}
