/*
 * Event handlers and helpers for a Windows Forms dialog that turns grid or text box input into
 * point and line lists, previews them as images and fills text boxes with G-code text. Load builds
 * the string-only DataTables behind dataGridView1, 3, 4 and 5 and sizes their columns. On the
 * free-point page, each edit of dtResult (add, insert, delete, CSV or DXF load) is followed by
 * UpdateGrdv to renumber rows. VerifyGrdv then checks the rows before AnyListGen parses them.
 * Preview buttons pass a generated DrawObj list to a DrawAllinst draw method and show the returned
 * image. G-code buttons pass the same lists to the generator methods and set closeFileTrigger.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace mach_plugin
{
	/// <summary>
	/// The form's load and close, the grid checks and numbering, and the handlers of the drill,
	/// surface milling, DXF and input pages.
	/// </summary>
	public partial class XYZDemoDialog : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Cancelling every close request keeps this dialog instance alive: it is only hidden, so
		/// its tables, loaded file paths and settings are still there when it is shown again.
		/// </summary>
		private void XYZDemoDialog_FormClosing(object sender, FormClosingEventArgs e)
		{
			
			// prevent closing of this form
			e.Cancel = true;
			// and simply hide it
			this.Visible = false;
		}
		
		void XYZDemoDialog_Load(object sender, System.EventArgs e)
		{
			
			// The bitmap takes the picture box size at load time; it is not rebuilt if the box is
			// resized later.
			bmpKhoanTron = new Bitmap(pbxKhoanTron.Width, pbxKhoanTron.Height);
			
			// Changing the index raises cmbLanguage_SelectedIndexChanged, which applies the
			// language through LanguageSwitch.
			cmbLanguage.SelectedIndex = 0;
			
			dtResult = new DataTable();
			
			dtResult.Columns.Add("#",typeof(string));
			dtResult.Columns.Add("Name",typeof(string));
			dtResult.Columns.Add("X",typeof(string));
			dtResult.Columns.Add("Y",typeof(string));
			// Binding generates the grid columns from the table columns in the same order and with
			// the same names; the Cells["X"] lookups and the Columns[0..3] width settings below
			// rely on that.
			dataGridView1.DataSource = dtResult;
			
			// dtCut holds only Y values for dataGridView3, and dtCutVer only X values for
			// dataGridView4; VerifyGrdv3 and VerifyGrdv4 check exactly those columns.
			dtCut = new DataTable();
			dtCut.Columns.Add("#",typeof(string));
			dtCut.Columns.Add("Name",typeof(string));
			dtCut.Columns.Add("Y",typeof(string));
			
			dtCutVer = new DataTable();
			dtCutVer.Columns.Add("#",typeof(string));
			dtCutVer.Columns.Add("Name",typeof(string));
			dtCutVer.Columns.Add("X",typeof(string));
			
			// VerifyGrdv5 reads KichThuoc and SoLuong by index (1 and 2), so the column order here
			// is part of that check.
			dtCutGenHoriz = new DataTable();
			dtCutGenHoriz.Columns.Add("#",typeof(string));
			dtCutGenHoriz.Columns.Add("KichThuoc",typeof(string));
			dtCutGenHoriz.Columns.Add("SoLuong",typeof(string));
			
			// set column width can edit run time
			DataGridViewColumn column1 = dataGridView1.Columns[0];
			// Widths go by column index, so they must follow the column order of dtResult.
			column1.Width = 50;
			column1 = dataGridView1.Columns[1];
			column1.Width = 90;
			column1 = dataGridView1.Columns[2];
			column1.Width = 100;
			column1 = dataGridView1.Columns[3];
			column1.Width = 100;
			dataGridView1.RowHeadersVisible = false;
			// Without the new-row placeholder, RowCount equals the table row count, so a grid row
			// index can be used as a dtResult row index, as the save loop and the delete handler
			// do.
			dataGridView1.AllowUserToAddRows = false;

            dataGridView3.DataSource = dtCut;
            column1 = dataGridView3.Columns[0];
            column1.Width = 50;
            column1 = dataGridView3.Columns[1];
            column1.Width = 90;
            column1 = dataGridView3.Columns[2];
            column1.Width = 100;
            dataGridView3.RowHeadersVisible = false;
			dataGridView3.AllowUserToAddRows = false;

            dataGridView4.DataSource = dtCutVer;
            column1 = dataGridView4.Columns[0];
            column1.Width = 50;
            column1 = dataGridView4.Columns[1];
            column1.Width = 90;
            column1 = dataGridView4.Columns[2];
            column1.Width = 100;
            dataGridView4.RowHeadersVisible = false;
			dataGridView4.AllowUserToAddRows = false;

            dataGridView5.DataSource = dtCutGenHoriz;
            column1 = dataGridView5.Columns[0];
            column1.Width = 50;
            column1 = dataGridView5.Columns[1];
            column1.Width = 100;
            column1 = dataGridView5.Columns[2];
            column1.Width = 90;
            dataGridView5.RowHeadersVisible = false;
			dataGridView5.AllowUserToAddRows = false;
			
			tempOpList = new List<string>();
			Oplist = new Dictionary<string,string>();

			
			// Removing the pages takes them off the tab control only; the page objects and their
			// controls still exist.
			tabControl1.TabPages.Remove(tabPage3); //--remove tch tab debug----------
			tabControl1.TabPages.Remove(tabPage12); //--remove STK tab debug----------
			
			// dataGridView2 must already have eight columns here, since it is not bound in this
			// method; a missing column index throws.
			dataGridView2.Columns[0].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Bold);
			dataGridView2.Columns[1].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
			dataGridView2.Columns[2].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
			dataGridView2.Columns[3].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
			dataGridView2.Columns[4].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
			dataGridView2.Columns[5].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
			dataGridView2.Columns[6].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
			dataGridView2.Columns[7].DefaultCellStyle.Font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
            
            // Close raises FormClosing. Where XYZDemoDialog_FormClosing is attached, the close is
            // cancelled and the form is only hidden.
            if (ParamLoaded == false)
            {this.Close();}

            Color myRgbColor = System.Drawing.Color.Green;

            btnTchGet.BackColor = myRgbColor;

        }

        /// <summary>
        /// Walks the grid and stops at the first row whose X or Y is empty (an empty string, or
        /// the null value a cleared cell holds), naming that row by its '#' value. An empty grid
        /// passes.
        /// </summary>
        bool VerifyGrdv()
        {
            int i = 0;
            while (i < dataGridView1.RowCount)
            {
                if(Convert.ToString(dataGridView1.Rows[i].Cells["X"].Value) != "" && Convert.ToString(dataGridView1.Rows[i].Cells["Y"].Value) != "")
                {
                    i++;
                    continue;
                }
                else
                {
                    MessageBox.Show("Data Line:" + dataGridView1.Rows[i].Cells["#"].Value   + " wrong");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same first-failure scan as VerifyGrdv, but on dataGridView3 and only its Y column.
        /// </summary>
        bool VerifyGrdv3()
        {
            int i = 0;
            while (i < dataGridView3.RowCount)
            {
                if (Convert.ToString(dataGridView3.Rows[i].Cells["Y"].Value) != "")
                {
                    i++;
                    continue;
                }
                else
                {
                    MessageBox.Show("Data Line:" + dataGridView3.Rows[i].Cells["#"].Value + " wrong");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same scan on dataGridView4, checking only the X column.
        /// </summary>
        bool VerifyGrdv4()
        {
            int i = 0;
            while (i < dataGridView4.RowCount)
            {
                if (Convert.ToString(dataGridView4.Rows[i].Cells["X"].Value) != "")
                {
                    i++;
                    continue;
                }
                else
                {
                    MessageBox.Show("Data Line:" + dataGridView4.Rows[i].Cells["#"].Value + " wrong");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Both value columns of dataGridView5 are read by index. Either one being empty fails the
        /// row, and the first such row is reported by its '#' value.
        /// </summary>
        bool VerifyGrdv5()
        {
            int i = 0;
            while (i < dataGridView5.RowCount)
            {
                // Convert.ToString turns a null or DBNull cell into "", so a cleared cell fails
                // here, while text holding only spaces passes.
                if (Convert.ToString(dataGridView5.Rows[i].Cells[1].Value) == "")
                {
                    MessageBox.Show("Data Line:" + dataGridView5.Rows[i].Cells["#"].Value + " wrong");
                    return false;
                }
                else if (Convert.ToString(dataGridView5.Rows[i].Cells[2].Value) == "")
                {
                    MessageBox.Show("Data Line:" + dataGridView5.Rows[i].Cells["#"].Value + " wrong");
                    return false;
                }
                else
                {
                    i++;
                    continue;
                }
            }
            return true;
        }

        /// <summary>
        /// Rewrites '#' as 1, 2, 3… in display order, so numbering stays continuous after an insert
        /// or delete. For example, inserting before the second of three rows gives four rows
        /// reading 1 to 4. The writes go through the binding into dtResult.
        /// </summary>
        void UpdateGrdv()
        {
            int i = 0;
            while (i < dataGridView1.RowCount)
            {
                dataGridView1.Rows[i].Cells["#"].Value = (i + 1).ToString();
                        i++;
                        continue;
            }

        }

        /// <summary>
        /// Same renumbering for dataGridView3, whose '#' column comes from dtCut.
        /// </summary>
        void UpdateGrdv3()
        {
            int i = 0;
            while (i < dataGridView3.RowCount)
            {
                dataGridView3.Rows[i].Cells["#"].Value = (i + 1).ToString();
                i++;
                continue;
            }

        }

        /// <summary>
        /// Same renumbering for dataGridView4.
        /// </summary>
        void UpdateGrdv4()
        {
            int i = 0;
            while (i < dataGridView4.RowCount)
            {
                dataGridView4.Rows[i].Cells["#"].Value = (i + 1).ToString();
                i++;
                continue;
            }

        }

        /// <summary>
        /// Same renumbering for dataGridView5.
        /// </summary>
        void UpdateGrdv5()
        {
            int i = 0;
            while (i < dataGridView5.RowCount)
            {
                dataGridView5.Rows[i].Cells["#"].Value = (i + 1).ToString();
                i++;
                continue;
            }

        }

        /// <summary>
        /// dataGridView2 is numbered in its row headers rather than in a column, counting every row
        /// the grid reports.
        /// </summary>
        void UpdateGrdv2()
        {
            int i = 0;
            while (i < dataGridView2.RowCount)
            {
                dataGridView2.Rows[i].HeaderCell.Value = (i + 1).ToString(); ;
                i++;
                continue;
            }
        }

        void btnKhoanTronPreview_Click(object sender, EventArgs e)
        {
            pbxKhoanTron.Image = DrawAllinst.DrawListDrill(CirclePatternGen(),pbxKhoanTron, 1);
        }
        /// <summary>
        /// Flips the language shown between 0 and 1; the list follows and applies it.
        /// </summary>
        void btnLanguage_Click(object sender, EventArgs e)
        {
            if (cmbLanguage.SelectedIndex == 0)
            {
                Language = 1;
            }
            else
            {
                Language = 0;
            }
            cmbLanguage.SelectedIndex = Language;
        }
        #region Language selection
        void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
			LanguageSwitch(cmbLanguage.SelectedIndex);
        }
        /// <summary>
        /// Key filter for signed decimal boxes. Digits and backspace (char 8) pass, and a second
        /// '.' or '-' is refused unless the existing one lies inside the selection the key will
        /// replace. For example, with "1.5" typing '.' is rejected, but with all of "1.5" selected
        /// it is accepted. The position of '-' is not checked.
        /// </summary>
        void keypressValidation(TextBox textBox,KeyPressEventArgs e)
		{
			
			if (e.KeyChar == '.')
			{
				if (textBox.Text.Contains(".") && !textBox.SelectedText.Contains(".")) { e.Handled = true; }
			}
			else if (e.KeyChar == '-')
			{
				if (textBox.Text.Contains("-") && !textBox.SelectedText.Contains("-")) { e.Handled = true; }
			}
	        else if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8)) { e.Handled = true; }

		}

        /// <summary>
        /// Same filter without '-', so these boxes take only unsigned decimals.
        /// </summary>
        void keypressValidation2(TextBox textBox, KeyPressEventArgs e)
        {

            if (e.KeyChar == '.')
            {
                if (textBox.Text.Contains(".") && !textBox.SelectedText.Contains(".")) { e.Handled = true; }
            }
            else if (!char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8)) { e.Handled = true; }

        }

        void txtGeneric_KeyPress(object sender, KeyPressEventArgs e)
        {
			
			// The cast means this handler must be attached only to TextBox controls.
			keypressValidation((TextBox)sender, e);
        }

        void txtGeneric_KeyPress2(object sender, KeyPressEventArgs e)
        {

            keypressValidation2((TextBox)sender, e);
        }

        #endregion

        void btnDrillGcodeGen_Click(object sender, EventArgs e)
        {
            txtDrillGcode.Text = CirclePatternGcodeGen(CirclePatternGen());
            // Raised after each generated program in this file; the flag is read elsewhere.
            closeFileTrigger = true;
        }

		void btnGridPreview_Click(object sender, EventArgs e)
		{
            pbxGridDrill.Image = DrawAllinst.DrawListDrill(GridPatternGen(), pbxGridDrill, 2);
        }
        
        void btnGridGcodGen_Click(object sender, EventArgs e)
        {
            txtGridGcode.Text = GridPatternGcodeGen(GridPatternGen());
            closeFileTrigger = true;
        }

        void btnMSqrPreview_Click(object sender, EventArgs e)
        {
            // The surface-milling pattern is drawn as lines rather than as drill circles.
            pxbMSqr.Image = DrawAllinst.DrawListLine(SurfMillPatternGen(), pxbMSqr, 2);

        }
        void chkbMSqrFlip_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the two pictures is visible, chosen by the flip box; both are
            // refreshed so the change shows at once.
            if(chkbMSqrFlip.Checked == true) { pictureBox5.Visible = true; pictureBox6.Visible = false; }
            else { pictureBox5.Visible = false; pictureBox6.Visible = true; }
            pictureBox5.Refresh();
            pictureBox6.Refresh();
        }

        void btnMSqrGcodeGen_Click(object sender, EventArgs e)
        {
            txtMSqrGcode.Text = SurfMillGcodeGen(SurfMillPatternGen());
            closeFileTrigger = true;
        }

        /// <summary>
        /// Loads a fixed DXF path, shows its line, circle, polyline and arc counts, then shows the
        /// x, y and b values of vertices 0 to 2 of polylines 0 and 1.
        /// </summary>
        void button1_Click(object sender, EventArgs e)
        {
            DxfWraper dxf = null;

            dxf = new DxfWraper();

            // InitObjects runs only after a successful LoadFile; the counts and lstPolyLines are
            // read after it.
            if (dxf.LoadFile(@"D:\BULGE.dxf"))
            {
                // once it's loaded, we can then parse it
                dxf.InitObjects();
                int numlines, numarcs, numpolylines, numcircles;
                numlines = (int)(dxf.LineCount());
                numcircles = (int)dxf.CircleCount();
                numpolylines = (int)dxf.PolyLineCount();
                numarcs = (int)dxf.ArcCount();

                MessageBox.Show("L=" + numlines.ToString() + ";C=" + numcircles.ToString() + ";pl=" + numpolylines.ToString() + ";Ar=" + numarcs.ToString());

                if (numpolylines > 0)
                {
                    double x, y, b, x1, y1, b1, x2, y2, b2;
                    x2 = dxf.lstPolyLines[0].x[2];
                    y2 = dxf.lstPolyLines[0].y[2];
                    b2 = dxf.lstPolyLines[0].b[2];
                    x1 = dxf.lstPolyLines[0].x[1];
                    y1 = dxf.lstPolyLines[0].y[1];
                    b1 = dxf.lstPolyLines[0].b[1];
                    x = dxf.lstPolyLines[0].x[0];
                    y = dxf.lstPolyLines[0].y[0];
                    b = dxf.lstPolyLines[0].b[0];
                    // for example, poly #1
                    MessageBox.Show(x.ToString() + ";" + y.ToString() + ";" + b.ToString() + "\r\n" + x1.ToString() + ";" + y1.ToString() + ";" + b1.ToString() + "\r\n" + x2.ToString() + ";" + y2.ToString() + ";" + b2.ToString());

                    double x3, y3, b3, x4, y4, b4, x5, y5, b5;
                    x5 = dxf.lstPolyLines[1].x[2];
                    y5 = dxf.lstPolyLines[1].y[2];
                    b5 = dxf.lstPolyLines[1].b[2];
                    x4 = dxf.lstPolyLines[1].x[1];
                    y4 = dxf.lstPolyLines[1].y[1];
                    b4 = dxf.lstPolyLines[1].b[1];
                    x3 = dxf.lstPolyLines[1].x[0];
                    y3 = dxf.lstPolyLines[1].y[0];
                    b3 = dxf.lstPolyLines[1].b[0];
                    // for example, poly #2
                    MessageBox.Show(x3.ToString() + ";" + y3.ToString() + ";" + b3.ToString() + "\r\n" + x4.ToString() + ";" + y4.ToString() + ";" + b4.ToString() + "\r\n" + x5.ToString() + ";" + y5.ToString() + ";" + b5.ToString());
                }
                }
            else
            {
                MessageBox.Show("open failed!");
            }
        }
        void btndxfPreview_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Only polylines are taken from the file; lines, circles and arcs are ignored. On a failed
        /// load a message is shown and an empty list is returned, not null, so callers draw
        /// nothing.
        /// </summary>
        List<DrawObj> DxfObjGen(string filname)
        {
            DxfWraper dxf = null;

            List<DrawObj> dxfPlineList = null;

            dxfPlineList = new List<DrawObj>();
            dxf = new DxfWraper();

            if (dxf.LoadFile(filname))
            {
                // once it's loaded, we can then parse it
                dxf.InitObjects();
                int i, numpolylines;
                
                numpolylines = (int)dxf.PolyLineCount();

                if (numpolylines > 0)
                {
                    for (i = 0; i < numpolylines; i++)
                    { dxfPlineList.Add(dxf.lstPolyLines[i]); }                    
                }
            }
            else
            {
                MessageBox.Show("Load file failed!");
            }

            return dxfPlineList;
        }

        void btnDxfOpen_Click(object sender, EventArgs e)
        {
            List<DrawObj> dxfPlineList = null;

            // Clearing FileName first means a cancelled dialog leaves "", so the check below skips
            // drawing instead of reusing the previous name.
            dlgOpenFile.FileName = "";
            dlgOpenFile.ShowDialog();

            dxfPlineList = new List<DrawObj>();
            
            if ((dlgOpenFile.FileName != "")&&(File.Exists(dlgOpenFile.FileName)))
            {
                pxbDxf.Image = DrawAllinst.DrawListPLine(DxfObjGen(dlgOpenFile.FileName), pxbDxf, 1);
                lblDxfPath.Text = dlgOpenFile.FileName;

            }
        }

        /// <summary>
        /// Loads a fixed DXF path and shows only the entity counts.
        /// </summary>
        void button4_Click(object sender, EventArgs e)
        {
            DxfWraper dxf = null;

            dxf = new DxfWraper();
            
            if (dxf.LoadFile(@"D:\BO2.dxf"))
            {
                // once it's loaded, we can then parse it
                dxf.InitObjects();
                int numlines, numarcs, numpolylines, numcircles;
                numlines = (int)(dxf.LineCount());
                numcircles = (int)dxf.CircleCount();
                numpolylines = (int)dxf.PolyLineCount();
                numarcs = (int)dxf.ArcCount();

                MessageBox.Show("L=" + numlines.ToString() + ";C=" + numcircles.ToString() + ";pl=" + numpolylines.ToString() + ";Ar=" + numarcs.ToString());
            }
            else
            {
                MessageBox.Show("open failed!");
            }
        }
        /// <summary>
        /// Appends a row with blank Name, X and Y; VerifyGrdv fails on it until X and Y are filled.
        /// The '#' preset is then overwritten by UpdateGrdv.
        /// </summary>
        void btnAnyAdd_Click(object sender, EventArgs e)
        {
            DataRow dr = null;
            dr = dtResult.NewRow();
            dr[0] = (dtResult.Rows.Count + 1).ToString();
            dr[1] = "";
            dr[2] = "";
            dr[3] = "";
            dtResult.Rows.Add(dr);
            UpdateGrdv();
        }
        
        void btnAnyInsert_Click(object sender, EventArgs e)
        {
            DataRow dr = null;
            int rowindex;
            // Only runs on a non-empty table, because the position comes from the selected cell.
            if (dtResult.Rows.Count > 0)
            {
                dr = dtResult.NewRow();
                rowindex = dtResult.Rows.Count + 1;
                dr[0] = rowindex.ToString();
                dr[1] = "";
                dr[2] = "";
                dr[3] = "";
                rowindex = dataGridView1.SelectedCells[0].RowIndex;
                // The new row goes at the selected row's index, pushing that row and the ones
                // after it down. For example, with the second of three rows selected, it lands at
                // index 1, and renumbering gives 1 to 4.
                dtResult.Rows.InsertAt(dr, rowindex);
                UpdateGrdv();
            }
        }
        
        void btnAnyDelete_Click(object sender, EventArgs e)
        {
            if (dtResult.Rows.Count > 0)
            {
                // The selected row is removed from dtResult, the table behind the grid; the grid
                // row index is the table row index.
                if (MessageBox.Show("Are you sure?", "Delete this component?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    int rowindex;
                    rowindex = dataGridView1.SelectedCells[0].RowIndex;
                    dtResult.Rows.RemoveAt(rowindex);
                    UpdateGrdv();
                }
            }
        }
        
        void btnAnyLoad_Click(object sender, EventArgs e)
        {
            string ext = null;
            
            dlgOpenFile.FileName = "";
            // The table is cleared before the file dialog opens. Declining leaves everything as it
            // was, but cancelling the dialog afterwards leaves the grid empty.
            if (MessageBox.Show("Clear data? ", "Confirm!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                dtResult.Clear();
            }
            else
            { return; }
            
            // Custom Filter
            dlgOpenFile.Filter = "csv files (*.csv)|*.csv|dxf(*.dxf)|*.dxf|All files (*.*)|*.*";
            dlgOpenFile.ShowDialog();
            
            if (dlgOpenFile.FileName != "" && File.Exists(dlgOpenFile.FileName))
            {
                lblAnyPath.Text = dlgOpenFile.FileName;
                // The extension includes the dot and is matched case-sensitively by Contains, so
                // ".dxf" and ".csv" are routed but ".DXF" falls to the message branch.
                ext = Path.GetExtension(lblAnyPath.Text);
                if (ext.Contains("dxf")== true)
                {
                    Loaddxf();
                }
                else if (ext.Contains("csv")==true)
                {
                    LoadCsv();
                }
                else
                { MessageBox.Show("File: *." + ext);
                    return; }

                // After Loaddxf or LoadCsv, rows are renumbered and checked before anything is
                // drawn, so an incomplete row stops the preview.
                UpdateGrdv();

                if (VerifyGrdv() == true)
                {
                    if(chkbAnyPocket.Checked == true)
                    {
                        // In pocket mode R1 is raised to at least the tool radius and written
                        // back. For example, tool diameter 6 gives radius 3, so an R1 of 2 becomes
                        // 3 and the box shows "3".
                        double toolRadius = (Convert.ToDouble(txtAnyToolDia.Text))/2.0;
                        AnyRo = Convert.ToDouble(txtAnyRo.Text);
                        AnyHoleSize = Convert.ToDouble(txtAnyHoleSize.Text);
                        if (AnyRo < toolRadius)
                        {
                            AnyRo = toolRadius;
                            txtAnyRo.Text = AnyRo.ToString("0.##");
                            MessageBox.Show("R1 = tool R?");
                        }
                        pxbAny.Image = DrawAllinst.DrawListPocket(AnyListGen(), pxbAny, 2, AnyRo, AnyHoleSize);
                    }
                    else
                        pxbAny.Image = DrawAllinst.DrawListDrill(AnyListGen(), pxbAny, 2);
                }
            }
            else { MessageBox.Show("No file!"); }
        }

        /// <summary>
        /// Writes the grid as CSV: a "Name,X,Y" header, then dtResult columns 1 to 3 per row,
        /// without the '#' column and without quoting.
        /// </summary>
        void btnAnySave_Click(object sender, EventArgs e)
        {
            string path = null;
            if (MessageBox.Show("Save file? ", "Confirm!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                path = lblAnyPath.Text;
                // A path holding "dxf" is dropped, so a loaded DXF is never overwritten with CSV
                // text and a new file name is asked for instead.
                if (path.Contains("dxf") == true)
                {
                    lblAnyPath.Text = "";
                    path = "";
                }

                // File.Exists("") is false, so a blank label also takes this branch. Both dialog
                // branches refuse a name that already exists.
                if (!File.Exists(path))
                {
                    dlgSaveFile.FileName = "";
                    dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                    dlgSaveFile.ShowDialog();
                    if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName))
                    {
                        path = dlgSaveFile.FileName;
                        lblAnyPath.Text = path;
                        File.Create(path).Close();
                        using (var tw = File.CreateText(path))
                        {
                            tw.WriteLine("Name,X,Y");
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                DataRow dr = dtResult.Rows[i];
                                tw.WriteLine(dr[1] + "," + dr[2] + "," + dr[3]);
                            }
                            MessageBox.Show("Save file successful!");
                        }
                    }
                    else
                    { MessageBox.Show("Cannot save, File exist!"); }
                }
                else if (MessageBox.Show("Replace existing file?", "Confirm!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Truncating first and then appending leaves only the newly written content in
                    // the file.
                    File.WriteAllText(path, string.Empty);
                    using (var tw = File.AppendText(path))
                    {
                        tw.WriteLine("Name,X,Y");
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            DataRow dr = dtResult.Rows[i];
                            tw.WriteLine(dr[1] + "," + dr[2] + "," + dr[3]);
                        }
                    }
                }
                else
                {
                    // When the user declines to replace, a different, not yet existing file name
                    // is asked for.
                    dlgSaveFile.FileName = "";
                    dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                    dlgSaveFile.ShowDialog();
                    if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName))
                    {
                        path = dlgSaveFile.FileName;
                        lblAnyPath.Text = path;
                        File.Create(path).Close();
                        using (var tw = File.CreateText(path))
                        {
                            tw.WriteLine("Name,X,Y");
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                DataRow dr = dtResult.Rows[i];
                                tw.WriteLine(dr[1] + "," + dr[2] + "," + dr[3]);
                            }
                            MessageBox.Show("Save file successful!");
                        }
                    }
                    else
                    { MessageBox.Show("Cannot save, File exist!"); }
                }
            }
        }

        /// <summary>
        /// Builds one CDrill per grid row, centred on the row's X and Y, with radius half of
        /// txtAnyToolDia. For example, a tool of 6 gives radius 3. Cells must be numeric, which
        /// VerifyGrdv only partly ensures by rejecting blanks.
        /// </summary>
        List<DrawObj> AnyListGen()
        {
            int i;
            List<DrawObj> dilos = null;
            CDrill tempdrill = null;
            dilos = new List<DrawObj>();
            for (i = 0; i < dataGridView1.RowCount; i++)
            {
                double tempx, tempy, dia;
                tempx = Convert.ToDouble(dataGridView1.Rows[i].Cells["X"].Value);
                tempy = Convert.ToDouble(dataGridView1.Rows[i].Cells["Y"].Value);
                dia = Convert.ToDouble(txtAnyToolDia.Text);
                tempdrill = new CDrill(new UnitPoint(tempx, tempy), 0, 0, dia / 2);
                dilos.Add(tempdrill);
            }

            return dilos;
        }
        
        void btnAnyPreview_Click(object sender, EventArgs e)
        {
            // Same verify-then-draw path as the end of the load handler, including the R1
            // adjustment in pocket mode.
            if (VerifyGrdv() == true)
            {
                if(chkbAnyPocket.Checked == true)
                {
                    double toolRadius = (Convert.ToDouble(txtAnyToolDia.Text)) / 2.0;
                    AnyRo = Convert.ToDouble(txtAnyRo.Text);
                    AnyHoleSize = Convert.ToDouble(txtAnyHoleSize.Text);
                    if (AnyRo < toolRadius)
                    {
                        AnyRo = toolRadius;
                        txtAnyRo.Text = AnyRo.ToString("0.##");
                        MessageBox.Show("R1 = tool R?");
                    }
                    pxbAny.Image = DrawAllinst.DrawListPocket(AnyListGen(), pxbAny, 2, AnyRo, AnyHoleSize);
                }
                else
                    pxbAny.Image = DrawAllinst.DrawListDrill(AnyListGen(), pxbAny, 2);
            }
        }

        void btnAnyGcodeGen_Click(object sender, EventArgs e)
        {
            // In pocket mode R1 and the hole size are read as typed. The raise to the tool radius
            // happens only in the preview and load handlers, through the value they write back
            // into txtAnyRo.
            if(chkbAnyPocket.Checked== true)
            {
                AnyRo = Convert.ToDouble(txtAnyRo.Text);
                AnyHoleSize = Convert.ToDouble(txtAnyHoleSize.Text);
                txtAnyGcode.Text = AnyPocketGcodeGen(AnyListGen(), AnyRo, AnyHoleSize);
                closeFileTrigger = true;
            }
            else
            {
                txtAnyGcode.Text = AnyGcodeGen(AnyListGen());
                closeFileTrigger = true;
            }
        }

        void chkbAnyPocket_CheckedChanged(object sender, EventArgs e)
        {
            // AnyPocket mirrors the check box, and the pocket settings group is enabled only while
            // it is checked.
            if (chkbAnyPocket.Checked == true)
            {
                groupBox1.Enabled = true;
                AnyPocket = true;
            }
            else
            {
                groupBox1.Enabled = false;
                AnyPocket = false;
            }
        }

        void btnTchUpdate_Click(object sender, EventArgs e)
        {
            // Only after confirmation, combo indexes 0 to 9 choose which of tchOp1 to tchOp10
            // receives "name*value". Any other index leaves all ten unchanged but still clears the
            // grid.
            if (MessageBox.Show("Data will be deleted? ", "Confirm!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{ // change dynamically base on combo box.
				
				switch(cmbTchOpList.SelectedIndex){
					case 0: tchOp1 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 1: tchOp2 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 2: tchOp3 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 3: tchOp4 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 4: tchOp5 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 5: tchOp6 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 6: tchOp7 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 7: tchOp8 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 8: tchOp9 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
					case 9: tchOp10 = txtTchOpName.Text + "*" + txtTchOpVal.Text; break;
				}
				
				// Rows are removed from the top until one remains, so the last row of
				// dataGridView2 is kept; updateTchGrid then rebuilds the grid.
				while(dataGridView2.Rows.Count > 1){
					dataGridView2.Rows.Remove(dataGridView2.Rows[0]);
				}
				
				updateTchGrid();
			}
        }

        void cmbTchOpList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The DataLoaded guard keeps selection changes raised while the combo is being filled
            // from overwriting the name and value boxes; SelectedValue must be a string for the
            // cast.
            if(DataLoaded == true)
			{
				txtTchOpName.Text = cmbTchOpList.Text;
				txtTchOpVal.Text = (string)cmbTchOpList.SelectedValue;
			}
        }
    }
}
