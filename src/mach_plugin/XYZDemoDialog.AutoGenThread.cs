/*
 * Handles three pages of the form. The cutter/router page generates G-code and inserts or deletes
 * rows for the tab chosen in tabControl4: 0 is dtCut with dataGridView3, 1 is dtCutVer with
 * dataGridView4, 2 is the DXF path, and 3 is dtCutGenHoriz with dataGridView5. On the input page,
 * AutoGen fills dtResult with a grid of points and redraws pxbAny, and the Any* fields keep its
 * last settings for the next opening. On the thread page, btnGenerate_Click writes thread G-code
 * and sets the preview* fields that panelPreview_Paint draws from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;//to verify the text

using System.Data;//Datatable
using System.Xml; //read XML file

namespace mach_plugin
{
	/// <summary>
	/// The cutter/router page's G-code and row edits, the input page's AutoGen, and thread
	/// generation with its preview.
	/// </summary>
	public partial class XYZDemoDialog : System.Windows.Forms.Form
	{
        public static bool ParamLoaded = false;//with anychamferntn

		/// <summary>
		/// Fills txtDxfGcode from the tab's generator. The grid tabs must first pass their Verify
		/// check, and the DXF tab needs a chosen path. When the check fails or the path is empty,
		/// the earlier text stays and the end script is still appended to it, as it is for any
		/// other tab index. closeFileTrigger is set in every case.
		/// </summary>
		private void btnDxfGcodeGen_Click(object sender, System.EventArgs e)
		{
            switch (tabControl4.SelectedIndex)
            {
                case 0://grdv3 
                    if (VerifyGrdv3()) txtDxfGcode.Text = GcodeGenHoriz(InitObjectCutHorizone());
                    break;
                case 1://grdv4 
                    if (VerifyGrdv4()) txtDxfGcode.Text = GcodeGenHoriz(InitObjectCutVer());
                    break;
                case 2://dxf 
                    if (lblDxfPath.Text != "")
                    { txtDxfGcode.Text = DxfGcodeGen(DxfObjGen(lblDxfPath.Text)); }
                    break;
                case 3:
                    if (VerifyGrdv5()) txtDxfGcode.Text = GcodeGenHoriz(InitObjectCutHorizoneGen());
                    break;
            }
            txtDxfGcode.Text += txtDxfEndScript.Text;
            closeFileTrigger = true;
        }

        /// <summary>
        /// After a Yes, removes the table row of the first selected cell on tabs 0, 1 and 3, then
        /// refreshes that grid. The DXF tab has no case, so nothing happens there, and an empty
        /// table skips the prompt. The grid row index is used directly as the DataTable index.
        /// </summary>
        private void btnCutDelete_Click(object sender, EventArgs e)
        {
            int index;

            index = tabControl4.SelectedIndex;
            switch(index) 
            {
                case 0://grdv3
                    if (dtCut.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Are you sure?", "Delete this component?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            
                            int rowIndex = dataGridView3.SelectedCells[0].RowIndex;
                            dtCut.Rows.RemoveAt(rowIndex);
                            UpdateGrdv3();
                        }
                    }
                    break;
                case 1://grdv4
                    if (dtCutVer.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Are you sure?", "Delete this component?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {                            
                            int rowIndexver = dataGridView4.SelectedCells[0].RowIndex;
                            dtCutVer.Rows.RemoveAt(rowIndexver);
                            UpdateGrdv4();
                        }
                    }
                    break;
                case 3://grdv5
                    if (dtCutGenHoriz.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Are you sure?", "Delete this component?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            int rowIndexGenHoriz = dataGridView5.SelectedCells[0].RowIndex;
                            dtCutGenHoriz.Rows.RemoveAt(rowIndexGenHoriz);//Remove dong da chon
                            UpdateGrdv5();
                        }
                    }
                    break;
            }
            
        }

        /// <summary>
        /// Inserts a blank row at the selected cell's row and pushes that row and the ones below it
        /// down by one. The number column gets Count + 1 before the insert, so in a 5-row table the
        /// new row is numbered 6 wherever it lands. Columns 1 and 2 start empty. An empty table
        /// gets nothing, since there is no selected row to place against.
        /// </summary>
        private void btnCutInsert_Click(object sender, EventArgs e)
        {
            DataRow rwg = null;
            DataRow rwgver = null;
            DataRow rwghoriz = null;
            int index;
            index = tabControl4.SelectedIndex;

            switch(index)
            {
                case 0:
                    if (dtCut.Rows.Count > 0)
                    {
                        rwg = dtCut.NewRow(); //Tao dong moi
                        rwg[0] = (dtCut.Rows.Count + 1).ToString(); //gan number
                        rwg[1] = ""; rwg[2] = "";
                        int rowIndex = dataGridView3.SelectedCells[0].RowIndex;
                        dtCut.Rows.InsertAt(rwg, rowIndex);
                        UpdateGrdv3();
                    }
                    break;
                case 1:
                    if (dtCutVer.Rows.Count > 0)
                    {
                        rwgver = dtCutVer.NewRow();
                        rwgver[0] = (dtCutVer.Rows.Count + 1).ToString();
                        rwgver[1] = ""; rwgver[2] = "";
                        int rowIndexver = dataGridView4.SelectedCells[0].RowIndex;
                        dtCutVer.Rows.InsertAt(rwgver, rowIndexver);
                        UpdateGrdv4();
                    }
                    break;
                case 3:
                    if (dtCutGenHoriz.Rows.Count > 0)
                    {
                        rwghoriz = dtCutGenHoriz.NewRow();
                        rwghoriz[0] = (dtCutGenHoriz.Rows.Count + 1).ToString();
                        rwghoriz[1] = ""; rwghoriz[2] = "";
                        int rowIndexGenHoriz = dataGridView5.SelectedCells[0].RowIndex;
                        dtCutGenHoriz.Rows.InsertAt(rwghoriz, rowIndexGenHoriz);
                        UpdateGrdv5();
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens AutoGen filled with the last Any* settings. On OK it saves the new settings and
        /// rebuilds dtResult in cutting order, with one row per point or two with Dual. It then
        /// refreshes the grid and, if VerifyGrdv passes, draws the drill or pocket preview. On
        /// Cancel nothing is read or changed.
        /// </summary>
        private void btnAutoGen_Click(object sender, EventArgs e)
        {
            AutoGen frmAutogen = null;
            DataRow nrw = null;
            DataRow nrw2 = null;
            DataRow nrw3 = null;
            DataRow nrw4 = null;
            DataRow nrw5 = null;

            frmAutogen = new AutoGen();
            int countSole; //select solo or min hole
            int hor; //for each horizone point
            int ver; //for each vertical point
            int dCount;

            
            //Display available data
            frmAutogen.txtNumRow.Text = AnyNumOfRow.ToString();
            frmAutogen.txtNumCol.Text = AnyNumOfCol.ToString();
            
            frmAutogen.txtRowDist.Text = AnyDistRow.ToString("0.##");
            frmAutogen.txtColDist.Text = AnyDistCol.ToString("0.##");
            frmAutogen.chkbByRow.Checked = AnyByRow;
            frmAutogen.chkbDual.Checked = AnyDual;
            frmAutogen.txtAnyDual.Text = AnyDualDist.ToString("0.##");
            frmAutogen.chkbEndCont.Checked = AnyEndcont;
            frmAutogen.txtAnyXc.Text = AnyXc.ToString("0.##");
            frmAutogen.txtAnyYc.Text = AnyYc.ToString("0.##");
            frmAutogen.txtAnyZigZacRow.Text = (AnyZigZacRow).ToString("0.##");
            frmAutogen.txtAnyZigZacCol.Text = (AnyZigZacCol).ToString("0.##");
            frmAutogen.chkbAnySub1.Checked = AnySub1;
            DialogResult res = frmAutogen.ShowDialog();

            //clear the table 7 to refill; Cancel leaves the list as it was
            if (res == DialogResult.OK && dtResult.Rows.Count > 0) { dtResult.Clear(); }
            if (res == DialogResult.OK)
            {                
                AnyNumOfRow = frmAutogen.NumRow;
                AnyNumOfCol = frmAutogen.NumCol;
                AnyDistRow = frmAutogen.RowDist;
                AnyDistCol = frmAutogen.ColDist;                
                AnyByRow = frmAutogen.byRow;
                AnyDual = frmAutogen.Dual;
                AnyDualDist = frmAutogen.DualDist;
                AnyEndcont = frmAutogen.EndCont;
                AnyXc = frmAutogen.Xc;
                AnyYc = frmAutogen.Yc;
                AnyZigZacRow  = frmAutogen.soleHang;
                AnyZigZacCol = frmAutogen.soleCot;
                AnySub1 = frmAutogen.sub1;

                
                // countSole counts lines of points from 1 and goes up after each line; its low bit
                // tells odd lines (1st, 3rd, …) from even ones. Odd lines run forward with no
                // offset. Even lines get the zigzag offset and, with AnyEndcont, run backward, so
                // the path snakes instead of jumping back to the start of each line.
                countSole = 0x01;//Mot bien dem
                #region HEADTOHEAD METHODE
                //For Cartesian method, row is not changed
                if (AnyByRow == true)
                {
                    // Row mode: each outer pass is one row at Y = hor * AnyDistRow + AnyYc, and
                    // the inner loop walks the columns along X. With AnySub1 every even row holds
                    // one point fewer, so 3 rows of 4 columns give 4 + 3 + 4 = 11 points.
                    for (hor = 0; hor < AnyNumOfRow; hor++)
                    {
                        if (AnySub1)//solo or min hole
                        {

                            if ((countSole & 0x01) == 0)//Neu dung la solo
                            {
                                dCount = AnyNumOfCol - 1;
                            }
                            else
                            {
                                dCount = AnyNumOfCol;
                            }

                        }
                        else
                        {
                            dCount = AnyNumOfCol;
                        }
                        for (ver = 0; ver < dCount; ver++)
                        {

                            // Dual puts two points at the same X, spaced AnyDualDist apart in Y
                            // around the row line, with the smaller Y first. With hor 1,
                            // AnyDistRow 10, AnyDualDist 4 and AnyYc 0, they land at Y 8 and Y 12.
                            if (AnyDual == true)
                            {
                                nrw = dtResult.NewRow(); //Nguoi them dong nay
                                // The table is empty at this point, and each number is taken
                                // before its row is added, so numbering runs 1, 2, 3 in the order
                                // points are added.
                                nrw[0] = (dtResult.Rows.Count + 1).ToString();
                                nrw[1] = "";
                                nrw[3] = (hor * AnyDistRow - AnyDualDist / 2 + AnyYc).ToString("0.##");
                                if (AnyEndcont == true)
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw[2] = (ver * AnyDistCol + AnyXc).ToString("0.##");
                                    }
                                    else
                                    {
                                        // Reversed order for an even row: with dCount 3,
                                        // AnyDistCol 10, AnyXc 0 and AnyZigZacRow 5, ver 0, 1, 2
                                        // give X 25, 15, 5. The non-reversed branch below gives 5,
                                        // 15, 25.
                                        nrw[2] = ((dCount - 1 - ver) * AnyDistCol + AnyXc + AnyZigZacRow).ToString("0.##");
                                    }
                                }
                                else
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw[2] = (ver * AnyDistCol + AnyXc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw[2] = (ver * AnyDistCol + AnyXc + AnyZigZacRow).ToString("0.##");
                                    }
                                }

                                // Added before nrw2 is built, so nrw2 gets the next number.
                                dtResult.Rows.Add(nrw);
                                //Newrow contd
                                nrw2 = dtResult.NewRow();
                                nrw2[0] = (dtResult.Rows.Count + 1).ToString();
                                nrw2[1] = "";
                                if (AnyEndcont == true)
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw2[2] = (ver * AnyDistCol + AnyXc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw2[2] = ((dCount - 1 - ver) * AnyDistCol + AnyXc + AnyZigZacRow).ToString("0.##");
                                    }
                                }
                                else
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw2[2] = (ver * AnyDistCol + AnyXc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw2[2] = (ver * AnyDistCol + AnyXc + AnyZigZacRow).ToString("0.##");
                                    }
                                }

                                nrw2[3] = (hor * AnyDistRow + AnyDualDist / 2 + AnyYc).ToString("0.##");
                                dtResult.Rows.Add(nrw2);
                            }
                            else
                            {

                                nrw3 = dtResult.NewRow();
                                nrw3[0] = (dtResult.Rows.Count + 1).ToString();
                                nrw3[1] = "";
                                if (AnyEndcont == true)
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw3[2] = (ver * AnyDistCol + AnyXc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw3[2] = ((dCount - 1 - ver) * AnyDistCol + AnyXc + AnyZigZacRow).ToString("0.##");
                                    }
                                }
                                else
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw3[2] = (ver * AnyDistCol + AnyXc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw3[2] = (ver * AnyDistCol + AnyXc + AnyZigZacRow).ToString("0.##");
                                    }
                                }
                                // A single point on the row line itself, with no Dual offset.
                                nrw3[3] = (hor * AnyDistRow + AnyYc).ToString("0.##");
                                dtResult.Rows.Add(nrw3);
                            }
                        }
                        countSole = countSole + 0x01;
                    }

                }
                else //Cot
                {
                    // Column mode swaps the axes. Each outer pass is one column at X = dCount *
                    // AnyDistCol + AnyXc, hor is reused as that column's point count, and ver
                    // walks along Y. With AnySub1, odd columns hold AnyNumOfRow points and even
                    // columns one fewer.
                    for (dCount = 0; dCount < AnyNumOfCol; dCount++)
                    {
                        if (AnySub1)//solo or min hole
                        {
                            if ((countSole & 0x01) != 0)//Neu dung la solo
                            {
                                hor = AnyNumOfRow;
                            }
                            else
                            {
                                hor = AnyNumOfRow - 1;
                            }

                        }
                        else
                        {
                            hor = AnyNumOfRow;
                        }
                        for (ver = 0; ver < hor; ver++)
                        {

                            if (AnyDual)
                            {
                                nrw4 = dtResult.NewRow();
                                nrw4[0] = (dtResult.Rows.Count + 1).ToString();
                                nrw4[1] = "";
                                //Previously, neu dung la gia tri, Yc is not considered!
                                nrw4[2] = (dCount * AnyDistCol + AnyXc).ToString("0.##");
                                if (AnyEndcont)
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw4[3] = (ver * AnyDistRow - AnyDualDist / 2 + AnyYc).ToString("0.##");
                                    }
                                    else
                                    {
                                        // On a reversed even column the pair flips, so the larger
                                        // Y comes first. With hor 3, AnyDistRow 10, AnyDualDist 4,
                                        // AnyZigZacCol 5 and AnyYc 0, ver 0 gives Y 27 here and Y
                                        // 23 in nrw5. Each pair is therefore taken in the
                                        // direction the column is travelling.
                                        nrw4[3] = ((hor - 1 - ver) * AnyDistRow + AnyDualDist / 2 + AnyZigZacCol + AnyYc).ToString("0.##");
                                    }
                                }
                                else
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw4[3] = (ver * AnyDistRow - AnyDualDist / 2 + AnyYc).ToString("0.##");
                                    }
                                    else
                                    {
                                        // Without AnyEndcont, even columns keep the forward order
                                        // and the smaller-Y-first pair, shifted only by
                                        // AnyZigZacCol.
                                        nrw4[3] = (ver * AnyDistRow - AnyDualDist / 2 + AnyZigZacCol + AnyYc).ToString("0.##");
                                    }
                                }
                                dtResult.Rows.Add(nrw4);
                                //new row contd
                                nrw5 = dtResult.NewRow();
                                nrw5[0] = (dtResult.Rows.Count + 1).ToString();
                                nrw5[1] = "";
                                nrw5[2] = (dCount * AnyDistCol + AnyXc).ToString("0.##");
                                if (AnyEndcont)
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw5[3] = (ver * AnyDistRow + AnyDualDist / 2 + AnyYc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw5[3] = ((hor - 1 - ver) * AnyDistRow - AnyDualDist / 2 + AnyZigZacCol + AnyYc).ToString("0.##");
                                    }
                                }
                                else
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw5[3] = (ver * AnyDistRow + AnyDualDist / 2 + AnyYc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw5[3] = (ver * AnyDistRow + AnyDualDist / 2 + AnyZigZacCol + AnyYc).ToString("0.##");
                                    }
                                }
                                dtResult.Rows.Add(nrw5);
                            }
                            else
                            {

                                nrw = dtResult.NewRow();
                                nrw[0] = (dtResult.Rows.Count + 1).ToString();
                                nrw[1] = "";
                                //Previously, if got a column, Xc is not considered!
                                nrw[2] = (dCount * AnyDistCol + AnyXc).ToString("0.##");
                                if (AnyEndcont)
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw[3] = (ver * AnyDistRow + AnyYc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw[3] = ((hor - 1 - ver) * AnyDistRow + AnyZigZacCol + AnyYc).ToString("0.##");
                                    }
                                }
                                else
                                {
                                    if ((countSole & 0x01) != 0)
                                    {
                                        nrw[3] = (ver * AnyDistRow + AnyYc).ToString("0.##");
                                    }
                                    else
                                    {
                                        nrw[3] = (ver * AnyDistRow + AnyZigZacCol + AnyYc).ToString("0.##");
                                    }
                                }
                                dtResult.Rows.Add(nrw);
                            }
                        }
                        countSole = countSole + 0x01;
                    }
                }
                #endregion
                // UpdateGrdv runs before VerifyGrdv checks the new list. The preview is redrawn
                // only when that check passes; otherwise pxbAny keeps its old image.
                UpdateGrdv();

                //Check if the gen is right???
                if (VerifyGrdv())
                {

                    if (chkbAnyPocket.Checked == true)//pocketing
                    {
                        double toolRadius = Convert.ToDouble(txtAnyToolDia.Text) / 2;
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
                    {
                        pxbAny.Image = DrawAllinst.DrawListDrill(AnyListGen(), pxbAny, 2);
                    }
                }
            }
        }

        /// <summary>
        /// Empties the AutoGen point list after confirmation.
        /// </summary>
        private void btnInputClear_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Clear data? ", "Confirm!!!",MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                dtResult.Clear();
            }
        }

        /// <summary>
        /// Clears only dtCutGenHoriz, the tab 3 table, whichever tab of tabControl4 is showing.
        /// </summary>
        private void btnCutDeleteAll_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Clear data? ", "Confirm!!!", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                dtCutGenHoriz.Clear();
            }
        }
        
        
        /// <summary>
        /// Turns the timer off on its first tick, so each enabling yields a single tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
           
            timer1.Enabled = false;
        }
                
        /// <summary>
        /// Switches the point source to auto: the auto button turns green, btnTchGet turns gray,
        /// and GetAuto is set. AllowUserToAddRows is turned off before the count check so the blank
        /// new-row line no longer counts, and an empty grid then gets one real row.
        /// </summary>
        private void btnGetAuto_Click(object sender, EventArgs e)
        {

            Color vLoadstyle = Color.Green;
            dataGridView2.AllowUserToAddRows = false;
            btnGetAuto.BackColor = vLoadstyle;
            Color vnotLoadstyle = Color.Gray;
            btnTchGet.BackColor = vnotLoadstyle;
            if (dataGridView2.Rows.Count == 0)
                dataGridView2.Rows.Add();
            GetAuto = true;

        }
        
        /// <summary>
        /// Draws a side view of the thread that btnGenerate_Click set up. A blue box shows the
        /// major diameter and a gray box the root diameter (major minus twice the depth). A green
        /// zigzag with one tooth per pitch runs between their top edges, and labels follow. Before
        /// the first Generate the preview fields are zero, so only the white background is drawn.
        /// </summary>
        private void panelPreview_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);

            // Skip preview until Generate is clicked
            if (previewPitch <= 0 || previewLength <= 0)
                return;

            int h = panelPreview.Height;

            // --- thread body (reduced width) ---
            double padX = 120, padY = 120;
            double availableWidth = panelPreview.Width - padX * 2;
            double availableHeight = panelPreview.Height - padY * 2;

            // zoom fits both length and diameter into the panel less 120 px on each side. A 600 x
            // 400 panel with length 20 and major 10 gives scaleX 18 and scaleY 16, so zoom is 16.
            // The body is then 320 px long and 160 px tall.
            double scaleX = availableWidth / previewLength;
            double scaleY = availableHeight / previewMajorDia;
            double zoom = Math.Min(scaleX, scaleY);

            // Convert all values to mm-based scaled preview
            double threadDiaMm = previewMajorDia * zoom;
            // This holds the root diameter in pixels, not a depth: major 10 and depth 1 at zoom 16
            // give (10 - 2) * 16 = 128 px.
            double threadDepth = (previewMajorDia - previewDepth * 2) * zoom;
            double threadLength = previewLength * zoom;

            int centerY = h / 2;
            // Drawing starts 40 px from the left, not at padX, so the 120 px margin only affects
            // the scale.
            int startX = 40;

            Pen threadPen = new Pen(Color.Blue, 2f);
            Pen tracePen = new Pen(Color.DarkGreen, 1.5f);

            g.DrawRectangle(threadPen, startX, centerY - (int)(threadDiaMm / 2), (int)threadLength, (int)threadDiaMm);
            g.DrawRectangle(Pens.Gray, startX, centerY - (int)(threadDepth / 2), (int)threadLength, (int)threadDepth);

            // --- zigzag ---
            double pitchPx = previewPitch * zoom;

            float topY = (float)(centerY - threadDiaMm / 2);
            float bottomY = (float)(centerY - threadDepth / 2);

            GraphicsPath zigzag = new GraphicsPath();
            bool first = true;

            // Each step draws one tooth: down from the outer edge to the root edge at half a
            // pitch, then back up at a full pitch. Only the up-stroke end x3 is clipped to the
            // body's right end. At zoom 16 and pitch 1.5 a tooth is 24 px, and the step at x 312
            // of 320 would end 16 px past the body, so x3 is cut back to its edge.
            for (double x = 0; x <= threadLength; x += pitchPx)
            {
                float x1 = (float)(startX + x);
                float x2 = (float)(startX + x + pitchPx / 2);
                float x3 = (float)(startX + x + pitchPx);
                if (x3 > startX + threadLength) x3 = (float)(startX + threadLength);

                // StartFigure runs once, so all teeth join into a single open figure drawn by the
                // one DrawPath call below.
                if (first)
                {
                    zigzag.StartFigure();
                    zigzag.AddLine(x1, topY, x2, bottomY);
                    first = false;
                }
                else
                {
                    zigzag.AddLine(x1, topY, x2, bottomY);
                }
                zigzag.AddLine(x2, bottomY, x3, topY);
            }

            g.DrawPath(tracePen, zigzag);

            // --- labels ---
            Font f = new Font("Arial", 9f);
            g.DrawString("Pitch: " + previewPitch.ToString("F2") + " mm", f, Brushes.Black, startX, (float)(centerY + threadDiaMm / 2 + 20));
            g.DrawString("Length: " + previewLength.ToString("F2") + " mm", f, Brushes.Black, startX, (float)(centerY - threadDiaMm / 2 - 25));
            g.DrawString("Major Ø: " + previewMajorDia.ToString("F2"), f, Brushes.Black, (float)(startX + threadLength + 10), centerY - 10);
            // The pens, path and font are created on every paint and released here. Brushes.Black
            // and Pens.Gray are shared system objects and are not disposed.
            threadPen.Dispose();
            tracePen.Dispose();
            zigzag.Dispose();
            f.Dispose();
        }

        /// <summary>
        /// Reads the thread settings, writes a program with one cutting move per pass into
        /// txtThreadGcode, and hands the drawing values to panelPreview. A non-numeric entry in any
        /// parsed box makes Convert throw before anything is written.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            double pitch = Convert.ToDouble(txtPitch.Text);
            double Length = Convert.ToDouble(txtLength.Text);
            double gMajorDia = Convert.ToDouble(txtMajorDia.Text);
            int passes = Convert.ToInt32(txtPasses.Text);
            double Feed = Convert.ToDouble(txtFeed.Text);
            bool leftHand = chkLeftHand.Checked;
            double pitDepth;
            if (chkAutoDepth.Checked)
            {
                // Auto depth is 0.613 times the pitch, so pitch 1.5 gives 0.9195.
                pitDepth = 0.613 * pitch;
            }
            else
            {
                pitDepth = Convert.ToDouble(txtPitDepth.Text);
            }

            // Each pass cuts an equal share of the depth. With passes 0 or less the loop below
            // never runs, and the program holds only its start and end lines.
            double depthEach = pitDepth / passes;

            double firstArc = pitch * 0.5; // 180° first step
            // The cut runs half a pitch past Length: length 20 and pitch 1.5 give 20.75.
            double trueLength = Length + firstArc;

            // One full A turn per pitch of Z travel, which runs from Z2 down to -trueLength, so
            // 360 / 1.5 * (20.75 + 2) = 5460 degrees. Left hand reverses the A direction.
            double distInDeg = (360 / pitch) * (trueLength + 2);
            if (leftHand) distInDeg = -distInDeg;

            // The retract diameter is 2 above the major, so major 10 retracts to X12.000.
            double gOD = gMajorDia + 2; // safe outside diameter

            string threadAxisVar = "Z";
            string threadControlAxis = "X";
            // The Z and X defaults are replaced by the text boxes, so the axis letters in every
            // move come from the user.
            threadAxisVar = txtZaxis.Text;
            threadControlAxis = txtXaxis.Text;

            StringBuilder g = new StringBuilder();

            g.AppendLine("%");
            g.AppendLine("(Thread Generation)");
            g.AppendLine("G90 G21");
            g.AppendLine();
            g.AppendLine("M3S" + txtThrdSpin.Text);
            // Spindle on, then a rapid to the retract diameter, Z2 and A0. The axis words are
            // joined without spaces, as in G0X12.000Z2 A0.
            g.AppendLine("G0" + threadControlAxis + gOD.ToString("F3") + threadAxisVar + "2 A0");


            for (int i = 1; i <= passes; i++)
            {
                // X is a diameter, so it steps in by twice depthEach per pass. Major 10, depth 0.9
                // and 3 passes give 9.400, 8.800, 8.200.
                double majorDia = gMajorDia - 2 * depthEach * i;

                g.AppendLine();
                g.AppendLine("(Pass " + i.ToString() + ")");
                // Plunges to this pass's diameter at a fixed F200 before the threading move.
                g.AppendLine("G1 " + threadControlAxis + majorDia.ToString("F3") + " F200");

                // Z and A move together at the entered feed, so the part turns once per pitch of Z
                // travel, as in G1 Z-20.750 A5460.000 F250.0.
                g.AppendLine(
                    "G1 " + threadAxisVar + "-" + trueLength.ToString("F3") +
                    " A" + distInDeg.ToString("F3") +
                    " F" + Feed.ToString("F1")
                );

                // Retracts to the safe diameter first, then rapids A back to 0 and Z to 2. Every
                // pass therefore starts from the same point and follows the same helix.
                g.AppendLine("G0 " + threadControlAxis + gOD.ToString("F3"));
                g.AppendLine("G0 A0" + threadAxisVar + "2");
            }

            g.AppendLine("M5");
            g.AppendLine("M30");
            g.AppendLine("%");

            txtThreadGcode.Text = g.ToString();
            closeFileTrigger = true;

            // ===== Update Preview =====
            previewPitch = pitch;
            // The preview gets the entered Length, not trueLength, so the drawing leaves out the
            // half-pitch lead-in. previewDepth is the full depth, whether auto or typed.
            previewLength = Length;
            previewMajorDia = gMajorDia;
            previewDepth = pitDepth;
            panelPreview.Invalidate(); // Triggers the paint event above
        }


        /// <summary>
        /// Greys out the depth box while auto depth is on; btnGenerate_Click ignores its text in
        /// that case.
        /// </summary>
        private void chkAutoDepth_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAutoDepth.Checked)             
                txtPitDepth.Enabled = false;           
            else
                txtPitDepth.Enabled = true;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// base.Dispose(true) runs in finally, so the form is disposed even if DisposeComponents throws.
			if( disposing )
			{
				try
				{
					DisposeComponents();
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				// On the finalizer path only the base form's cleanup runs, and DisposeComponents
				// is skipped.
				base.Dispose( false );
			}
		}

    }
}
