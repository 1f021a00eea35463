using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace mach_plugin
{
    /// <summary>
    /// Loaders for the files the dialog saves: each reads the format its save handler writes,
    /// a header line and then comma-separated values.
    /// </summary>
    public partial class XYZDemoDialog : Form
    {
        /// <summary>
        /// Adds a point row per "name,x,y" line of the file at lblAnyPath; blank lines are skipped.
        /// </summary>
        internal void LoadCsv()
        {
            string[] lines = File.ReadAllLines(lblAnyPath.Text);
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim() == "") continue;
                string[] cells = lines[i].Split(',');
                AddPointRow(cells[0], cells[1], cells[2]);
            }
        }

        void AddPointRow(string name, string x, string y)
        {
            DataRow dr = dtResult.NewRow();
            dr[0] = (dtResult.Rows.Count + 1).ToString();
            dr[1] = name;
            dr[2] = x;
            dr[3] = y;
            dtResult.Rows.Add(dr);
        }

        /// <summary>
        /// The circles of the DXF at lblAnyPath become points at their centres.
        /// </summary>
        internal void Loaddxf()
        {
            using (DxfWraper dxf = new DxfWraper())
            {
                if (!dxf.LoadFile(lblAnyPath.Text))
                {
                    MessageBox.Show("Load file failed!");
                    return;
                }
                dxf.InitObjects();
                foreach (CCircle circle in dxf.lstCircles)
                {
                    AddPointRow("", circle.center.X.ToString("0.###"), circle.center.Y.ToString("0.###"));
                }
            }
        }

        /// <summary>
        /// Adds a teach row per line: the operation's index in tempOpList, then the seven axis and
        /// feed cells. An empty cell stays null, so the G-code leaves that word out.
        /// </summary>
        internal void LoadTchCsv()
        {
            string[] lines = File.ReadAllLines(lblTchFile.Text);
            for (int i = 1; i < lines.Length; i++)
            {
                string[] cells = lines[i].Split(',');
                int op;
                if (!int.TryParse(cells[0], out op) || op < 0 || op >= tempOpList.Count) continue;
                object[] values = new object[8];
                values[0] = tempOpList[op];
                for (int c = 1; c < 8 && c < cells.Length; c++)
                {
                    if (cells[c] != "") values[c] = cells[c];
                }
                dataGridView2.Rows.Add(values);
            }
        }

        internal void LoadCsvCut()
        {
            LoadCutTable(dtCut, txtCutX1, txtCutX2);
        }

        internal void LoadCsvCutVertical()
        {
            LoadCutTable(dtCutVer, txtCutY1, txtCutY2);
        }

        internal void LoadCsvCutGen()
        {
            LoadCutTable(dtCutGenHoriz, txtCutGenX1, txtCutGenX2);
        }

        /// <summary>
        /// Replaces the rows of a cut table with the file at lblCutPath: two table cells a line,
        /// then the span, which the first line puts into the two boxes.
        /// </summary>
        void LoadCutTable(DataTable table, TextBox from, TextBox to)
        {
            string[] lines = File.ReadAllLines(lblCutPath.Text);
            table.Clear();
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Trim() == "") continue;
                string[] cells = lines[i].Split(',');
                if (i == 1)
                {
                    from.Text = cells[2];
                    to.Text = cells[3];
                }
                DataRow dr = table.NewRow();
                dr[0] = (table.Rows.Count + 1).ToString();
                dr[1] = cells[0];
                dr[2] = cells[1];
                table.Rows.Add(dr);
            }
        }
    }
}
