using System;
using System.IO;
using System.Windows.Forms; 
using System.Drawing; 
using System.Data; 
using System.Collections.Generic;



namespace mach_plugin
{
	/// <summary>
	/// The teach page's files and G-code, and the cutter/router page's files, rows and previews.
	/// </summary>
	public partial class XYZDemoDialog : Form
	{
		private void btnTchSave_Click(object sender, EventArgs e)
		{
			DataGridViewRow rw;
			DataGridViewRow rw2;
			DataGridViewRow rw3;
			string  tchSaveFileName;
			string scannedData;
			rw3=null;
			int i, j , k;
			DataGridViewComboBoxCell dgCbo;
			DataGridViewComboBoxCell dgCbo2;
			dgCbo2=null;
			string cX;
			string cY;
			string cZ;
			string cA;
			string cB;
			string cC;
			string cF;
			cF=null;
			cC=null;
			cB=null;
			cA=null;
			cZ=null;
			cY=null;
			cX=null;
			StreamWriter objWriter; 
			StreamWriter fn2;
			rw=null;
			dgCbo=null;
			string cNums;
			string cOps;
			string pnVar;
			string pvVar;
			pvVar=null;
			pnVar=null;
			cOps=null;
			cNums=null;
			
			if (System.Windows.Forms.MessageBox.Show("Save file? ", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
			{
				tchSaveFileName = lblTchFile.Text; 
				
				if (!File.Exists(tchSaveFileName))
				{
					dlgSaveFile.FileName = "";
					dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";		
					dlgSaveFile.ShowDialog();
					
					// A name chosen in the dialog is refused if that file already exists.
					// Overwriting is offered only for the path already shown on the label.
					if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName) )
					{
						tchSaveFileName = dlgSaveFile.FileName;
						lblTchFile.Text= tchSaveFileName;
						// The file is created and closed first, then reopened for writing with
						// CreateText.
						File.Create(tchSaveFileName).Close(); 
						fn2 =  File.CreateText(tchSaveFileName);
						try
						{
							// The header names eight columns, and each data row below writes the
							// operation index followed by seven cell values, so the header stays
							// aligned with the data.
							fn2.WriteLine("Operation,X,Y,Z,A,B,C,F");
							for  (k = 0; k < dataGridView2.Rows.Count; k++)
							{
								rw3 = dataGridView2.Rows[k];
								dgCbo2 = (DataGridViewComboBoxCell)rw3.Cells[0];				
								// Rows with an empty operation are skipped, which also drops the
								// blank row at the bottom of the grid.
								if (dgCbo2 == null ) continue;
								if (dgCbo2.EditedFormattedValue.ToString() =="") continue;
								// The operation is saved as its position in tempOpList rather than
								// its name. Text not found in the list is saved as -1.
								i=tempOpList.IndexOf( dgCbo2.FormattedValue.ToString() );
								
								
								if (rw3.Cells[1].Value != null)
								{ cX=rw3.Cells[1].Value.ToString();   }
								else { cX = ""; }
								
								if (rw3.Cells[2].Value != null)
								{ cY=rw3.Cells[2].Value.ToString();   }
								else { cY = ""; }
								
								if (rw3.Cells[3].Value != null)
								{cZ=rw3.Cells[3].Value.ToString();  }
								else { cZ = ""; }
								
								if (rw3.Cells[4].Value != null)
								{cA=rw3.Cells[4].Value.ToString();   }
								else { cA = "";  }
								
								if (rw3.Cells[5].Value != null)
								{cB=rw3.Cells[5].Value.ToString();    }
								else { cB = "";  }
								
								if (rw3.Cells[6].Value != null)
								{    cC=rw3.Cells[6].Value.ToString();}
								else { cC = ""; }
								
								if (rw3.Cells[7].Value != null)
								{ cF=rw3.Cells[7].Value.ToString();}
								else { cF = ""; }
								fn2.WriteLine(i.ToString() + "," + cX + "," + cY + "," + cZ + "," + cA + "," + cB + "," + cC + "," + cF  ); 
								
							}
							MessageBox.Show("Save file successful!");
							lblTchFile.Text = tchSaveFileName;
						}
						finally
						{
							// The writer is disposed even if writing a row throws, so the file
							// handle is not left open.
							if (fn2 != null)  ((IDisposable)fn2).Dispose(); 
							
						}
						
					}
					else {MessageBox.Show("Cannot save, File exist!");}
					
				}
				
				else if (System.Windows.Forms.MessageBox.Show("Replace existing file?", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
				{
					// The existing file is emptied first, so appending afterwards writes a
					// complete fresh copy of the table.
					File.WriteAllText(tchSaveFileName, string.Empty);
					objWriter = File.AppendText(tchSaveFileName);
					try
					{
						objWriter.WriteLine("Operation,X,Y,Z,A,B,C,F");
						for  (j = 0; j < dataGridView2.Rows.Count; j++)
						{
							
							rw2 = dataGridView2.Rows[j];
							dgCbo = (DataGridViewComboBoxCell)rw2.Cells[0];
							if (dgCbo == null ) continue;
							if (dgCbo.EditedFormattedValue.ToString() =="") continue;
							i=tempOpList.IndexOf( dgCbo.FormattedValue.ToString() );
							
							if (rw2.Cells[1].Value != null)
							{cX=rw2.Cells[1].Value.ToString();    }
							else { cX = "";  }
							
							if (rw2.Cells[2].Value != null)
							{cY=rw2.Cells[2].Value.ToString();  }
							else { cY = ""; }
							
							if (rw2.Cells[3].Value != null)
							{cZ=rw2.Cells[3].Value.ToString();  }
							else { cZ = ""; }
							
							if (rw2.Cells[4].Value != null)
							{cA=rw2.Cells[4].Value.ToString();  }
							else { cA = "";  }
							
							if (rw2.Cells[5].Value != null)
							{cB=rw2.Cells[5].Value.ToString();    }
							else { cB = "";  }
							
							if (rw2.Cells[6].Value != null)
							{cC=rw2.Cells[6].Value.ToString();  }
							else { cC = ""; }
							
							if (rw2.Cells[7].Value != null)
							{cF=rw2.Cells[7].Value.ToString();  }
							else { cF = "";  }
							objWriter.WriteLine(i.ToString() + "," + cX + "," + cY + "," + cZ + "," + cA + "," + cB + "," + cC + "," + cF );						
						}
						MessageBox.Show("Replace file successful!");
					}
					finally
					{
						if (objWriter != null) ((IDisposable)objWriter).Dispose(); 
					}
				}
				else 
				{
					dlgSaveFile.FileName = "";
					dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";		
					dlgSaveFile.ShowDialog();
					
					if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName) )
					{
						tchSaveFileName = dlgSaveFile.FileName;
						lblTchFile.Text= tchSaveFileName;
						File.Create(tchSaveFileName).Close(); 
						objWriter =  File.CreateText(tchSaveFileName);
						try
						{
							objWriter.WriteLine("Operation,X,Y,Z,A,B,C,F");
							for  (i = 0; i < dataGridView2.Rows.Count; i++)
							{
								rw = dataGridView2.Rows[i];
								dgCbo = (DataGridViewComboBoxCell)rw.Cells[0];
								if (dgCbo == null ) continue;
								if (dgCbo.EditedFormattedValue.ToString() =="") continue;
								j=tempOpList.IndexOf( dgCbo.FormattedValue.ToString() );
								
								if (rw.Cells[1].Value != null)
								{scannedData=rw.Cells[1].Value.ToString();    }
								else { scannedData = "";  }
								
								if (rw.Cells[2].Value != null)
								{cOps=rw.Cells[2].Value.ToString();  }
								else { cOps = ""; }
								
								if (rw.Cells[3].Value != null)
								{cNums=rw.Cells[3].Value.ToString();  }
								else { cNums = ""; }
								
								if (rw.Cells[4].Value != null)
								{pvVar=rw.Cells[4].Value.ToString();  }
								else { pvVar = "";  }
								
								if (rw.Cells[5].Value != null)
								{pnVar=rw.Cells[5].Value.ToString();    }
								else { pnVar = "";  }
								
								if (rw.Cells[6].Value != null)
								{cC=rw.Cells[6].Value.ToString();  }
								else { cC = ""; }
								
								if (rw.Cells[7].Value != null)
								{cF=rw.Cells[7].Value.ToString();  }
								else { cF = "";  }
								// These columns are written in the same order as the other two
								// save paths: operation index, then cells 1 to 7.
								objWriter.WriteLine(j.ToString() + "," + scannedData + "," + cOps + "," + cNums + "," + pvVar + "," + pnVar + "," + cC + "," + cF );						
							}
							MessageBox.Show("Save file successful!");
						}
						finally
						{
							if (objWriter != null) ((IDisposable)objWriter).Dispose(); 
						}						
					}
					else {MessageBox.Show("Cannot save, File exist!");}
					
				}
				
			}
			
		}
		private void btnTchOpen_Click(object sender, EventArgs e)
		{
			dlgOpenFile.FileName = "";
			dlgOpenFile.Filter = "csv files (*.csv)|*.csv";		
			
			dlgOpenFile.ShowDialog();
			if (dlgOpenFile.FileName != "" && File.Exists(dlgOpenFile.FileName))
				
			{
				lblTchFile.Text = dlgOpenFile.FileName;
				// Rows are removed from the top until a single row remains, and the last row is
				// kept.
				while ((dataGridView2.Rows.Count> 1) )
				{
					dataGridView2.Rows.Remove(dataGridView2.Rows[0]);
				}
				LoadTchCsv();
				UpdateGrdv2();
				// After loading, the grid scrolls to its last row.
				dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.Rows.Count - 1;
			}
			else { MessageBox.Show("No file!"); };
		}
		public void AddRow()
		{
			UpdateGrdv2();	
			// UpdateGrdv2 runs before the new row is added. The new row (not the blank row for
			// user input below it) is then selected at column 0 and scrolled into view.
			int idx = dataGridView2.Rows.Add();	
			dataGridView2.ClearSelection();//This will clear all the current selections.
			
			
			//Scroll down automaticly.
			
			const int COLINDEX = 0;
			
			//select the new row
			dataGridView2.Rows[idx].Selected = true;
			dataGridView2.Rows[idx].Cells[COLINDEX].Selected = true;
			dataGridView2.FirstDisplayedScrollingRowIndex = idx;
		}
		private void dataGridView2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{}
		private void dataGridView2_UserAddedRow(object sender, DataGridViewRowEventArgs e)
		{
			UpdateGrdv2();	
			dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.Rows.Count - 1;
		}
		private void btnTchGc_gen_Click(object sender, EventArgs e)
		{
			string tchSnippet;
			DataGridViewRow rw;
			int i;
			
			string cSel; 
			bool bFeedNButtVal;
			string dgCbo;
			
			
			
			tchSnippet=""; 
			//set code sinnipet                  
			tchSnippet=tchSnippet + txtTchPrefix.Text + "\r\n";
			bFeedNButtVal =false;
			
			// The last grid row is left out of the output, so it never contributes a move.
			for  (i = 0; i < dataGridView2.RowCount - 1; i++)
			{
				rw = dataGridView2.Rows[i];
				// A row with no operation writes nothing, as Save skips it too.
				if (Convert.ToString(rw.Cells[0].Value) == "") continue;
				// Oplist maps the displayed operation name to its G-code text, which is placed at
				// the start of each output line.
				cSel=Oplist[ rw.Cells[0].Value.ToString() ]; 
				// Only the operation at index 0 in tempOpList carries axis and feed words. Every
				// other operation is written as its code alone.
				if (tempOpList.IndexOf(rw.Cells[0].Value.ToString() )==0)
				{
					tchSnippet = tchSnippet + cSel;            
					// Empty cells are skipped, so only the axes that were entered appear on the
					// line. For example, X10 and Z-2 give "X10Z-2".
					if ( rw.Cells[1].Value != null)
					{ tchSnippet = tchSnippet +"X" + rw.Cells[1].Value.ToString();}
					
					if ( rw.Cells[2].Value != null)
					{ tchSnippet = tchSnippet +"Y"   + rw.Cells[2].Value.ToString() ;     }
					
					if ( rw.Cells[3].Value != null)
					{ tchSnippet = tchSnippet +"Z" + rw.Cells[3].Value.ToString() ;        }
					
					if ( rw.Cells[4].Value != null)
					{ tchSnippet = tchSnippet +"A" + rw.Cells[4].Value.ToString()   ;  }
					
					if ( rw.Cells[5].Value != null)
					{ tchSnippet = tchSnippet +"B" + rw.Cells[5].Value.ToString();         }
					
					if ( rw.Cells[6].Value != null)
					{tchSnippet = tchSnippet +"C" + rw.Cells[6].Value.ToString() ;  }
					
					if ( rw.Cells[7].Value != null)
					{ dgCbo = rw.Cells[7].Value.ToString();  
						// The feed word is written only when the cell has text, and that is also
						// what marks a feed rate as present for the warning below.
						if (dgCbo!= "")
						{tchSnippet = tchSnippet +"F" + rw.Cells[7].Value.ToString() ;
							bFeedNButtVal =true;
						}}
					tchSnippet = tchSnippet +"\r\n"; 
				} 
				else  { tchSnippet =  tchSnippet + cSel + "\r\n";}
			}
			// The text is still generated when no feed rate is found; the user is only warned.
			if (!bFeedNButtVal)  System.Windows.Forms.MessageBox.Show("No Feedrate/ Chưa có tốc độ ?");
			tchSnippet = tchSnippet + txtTchSurfix.Text + "\r\n";  
			txtTchGCode.Text=tchSnippet; 
			// closeFileTrigger is set to true after G-code has been generated.
			closeFileTrigger=true;
			
			
			
		}
		private void btnClose_Click(object sender, EventArgs e)
		{
			// Close only minimizes the window, so the form and its data stay in memory.
			WindowState = System.Windows.Forms.FormWindowState.Minimized;
		}
		private void btnTchNew_Click(object sender, EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Data will be deleted? ", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
			{
				// This uses the same clearing loop as loading: one row is kept.
				while ((dataGridView2.Rows.Count> 1) )
				{
					dataGridView2.Rows.Remove(dataGridView2.Rows[0]);
				}
				lblTchFile.Text = "";
				updateTchGrid(); 
			}
		}
		private void btnCutOpen_Click(object sender, EventArgs e)
		{
			int i;
			string sExt;
			
			dlgOpenFile.FileName = "";
			dlgOpenFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";		
			
			dlgOpenFile.ShowDialog();
			if (dlgOpenFile.FileName != "" && File.Exists(dlgOpenFile.FileName))			
			{
				lblCutPath.Text = dlgOpenFile.FileName;
				// The extension check is a substring match, so any extension containing "csv" is
				// accepted.
				sExt =  Path.GetExtension(lblCutPath.Text);
				if (  sExt.Contains("csv"))
					
				{	i = tabControl4.SelectedIndex;
					// Only tabs 0, 1 and 3 are handled. On any other tab nothing is loaded, while
					// the path label has already been updated.
					switch (i)
					{
						case 0:
						{
							LoadCsvCut();
							UpdateGrdv3();
						}break;
						case 1:
						{
							LoadCsvCutVertical();
							UpdateGrdv4();
						}break;
						case 3:
						{
							LoadCsvCutGen();
							UpdateGrdv5();
						}break;
					}
					
					
				}
				else { MessageBox.Show("File: *." + sExt  +"Not supported"); };
			}
			else { MessageBox.Show("No file!"); };
		}
		private void btnCutSave_Click(object sender, EventArgs e)
		{
			string tchSaveFileName;
			StreamWriter objWriter; 
			StreamWriter fn2;
			
			
			
			DataRow dtr2;
			DataRow dtr;
			
			dtr2=null;
			dtr=null;
			
			// The DXF tab (2) has no table to save, so nothing is written there.
			if (tabControl4.SelectedIndex != 2 && System.Windows.Forms.MessageBox.Show("Save file? ", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
			{
				tchSaveFileName = lblCutPath.Text; 
				
				if (!File.Exists(tchSaveFileName))
				{
					dlgSaveFile.FileName = "";
					dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";		
					dlgSaveFile.ShowDialog();
					
					if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName) )
					{
						tchSaveFileName = dlgSaveFile.FileName;
						lblCutPath.Text= tchSaveFileName;
						File.Create(tchSaveFileName).Close(); 
						fn2 =  File.CreateText(tchSaveFileName);
						try
						{
							// The selected tab decides which table is written and which header is
							// used, and each tab writes only its own table.
							switch (tabControl4.SelectedIndex)
							{
								case 0:
								{
									fn2.WriteLine("Name,Y,X1,X2");
									for  (int l = 0; l < dataGridView3.Rows.Count; l++)
									{
										dtr2 = dtCut.Rows[l];
										// Every row repeats the same X1 and X2 values from the
										// text boxes, so all lines in the file share one span.
										fn2.WriteLine(dtr2[1] + "," + dtr2[2]  + "," + txtCutX1.Text + "," + txtCutX2.Text );
									}
								}break;
								case 1:
								{
									fn2.WriteLine("Name,X,Y1,Y2");
									for  (int l = 0; l < dataGridView4.Rows.Count; l++)
									{
										dtr = dtCutVer.Rows[l];
										fn2.WriteLine(dtr[1] + "," + dtr[2]  + "," + txtCutY1.Text + "," + txtCutY2.Text );
									}
								}break;
								case 3:
								{
									// For generated cuts the columns hold size and quantity per
									// row, followed by the shared X span.
									fn2.WriteLine("KichThuoc,SoLuong,X1,X2");
									for  (int k = 0; k < dataGridView5.Rows.Count; k++)
									{
										dtr2 = dtCutGenHoriz.Rows[k];
										fn2.WriteLine(dtr2[1] + "," + dtr2[2]  + "," + txtCutGenX1.Text + "," + txtCutGenX2.Text );
									}
								}break;
							}
							
							MessageBox.Show("Save file successful!");
						}
						finally
						{
							if (fn2 != null)  ((IDisposable)fn2).Dispose(); 
						}
						
					}
					else {MessageBox.Show("Cannot save, File exist!");}
					
				}
				else if (System.Windows.Forms.MessageBox.Show("Replace existing file?", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
				{
					File.WriteAllText(tchSaveFileName, string.Empty);
					objWriter = File.AppendText(tchSaveFileName);
					try
					{
						switch (tabControl4.SelectedIndex)
						{
							case 0:
							{
								objWriter.WriteLine("Name,Y,X1,X2");
								for  (int y = 0; y < dataGridView3.Rows.Count; y++)
								{
									dtr2 = dtCut.Rows[y];
									objWriter.WriteLine(dtr2[1] + "," + dtr2[2]  + "," + txtCutX1.Text + "," + txtCutX2.Text );
								}
							}break;
							case 1:
							{
								objWriter.WriteLine("Name,X,Y1,Y2");
								for  (int k = 0; k < dataGridView4.Rows.Count; k++)
								{ 
									dtr = dtCutVer.Rows[k];
									objWriter.WriteLine(dtr[1] + "," + dtr[2]  + "," + txtCutY1.Text + "," + txtCutY2.Text );
								}
							}break;
							case 3:
							{
								objWriter.WriteLine("KichThuoc,SoLuong,X1,X2");
								for  (int k = 0; k < dataGridView5.Rows.Count; k++)
								{
									dtr2 = dtCutGenHoriz.Rows[k];
									objWriter.WriteLine(dtr2[1] + "," + dtr2[2]  + "," + txtCutGenX1.Text + "," + txtCutGenX2.Text );
								}
							}break;
						}
						
					}
					finally
					{
						if (objWriter != null) ((IDisposable)objWriter).Dispose(); 
					}
				}
				else 
				{
					dlgSaveFile.FileName = "";
					dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";		
					dlgSaveFile.ShowDialog();
					
					if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName) )
					{
						tchSaveFileName = dlgSaveFile.FileName;
						lblCutPath.Text= tchSaveFileName;
						File.Create(tchSaveFileName).Close(); 
						objWriter =  File.CreateText(tchSaveFileName);
						try
						{
							switch (tabControl4.SelectedIndex)
							{
								case 0:
								{
									objWriter.WriteLine("Name,Y,X1,X2");
									for  (int i = 0; i < dataGridView3.Rows.Count; i++)
									{
										dtr2 = dtCut.Rows[i];
										objWriter.WriteLine(dtr2[1] + "," + dtr2[2]  + "," + txtCutX1.Text + "," + txtCutX2.Text );
									}
								}break;
								case 1:
								{
									objWriter.WriteLine("Name,X,Y1,Y2");
									for  (int j = 0; j < dataGridView4.Rows.Count; j++)
									{
										dtr = dtCutVer.Rows[j];
										objWriter.WriteLine(dtr[1] + "," + dtr[2]  + "," + txtCutY1.Text + "," + txtCutY2.Text );
									}
								}break;
								case 3:
								{
									objWriter.WriteLine("KichThuoc,SoLuong,X1,X2");
									for  (int j = 0; j < dataGridView5.Rows.Count; j++)
									{
										dtr2 = dtCutGenHoriz.Rows[j];
										objWriter.WriteLine(dtr2[1] + "," + dtr2[2]  + "," + txtCutGenX1.Text + "," + txtCutGenX2.Text );
									}
								}break;
							}
							
							MessageBox.Show("Save file successful!");
						}
						finally
						{
							if (objWriter != null) ((IDisposable)objWriter).Dispose(); 
						}						
					}
					else {MessageBox.Show("Cannot save, File exist!");}
					
				}
				
			}
			
		}
		private void btnCutAdd_Click(object sender, EventArgs e)
		{
			DataRow dataRow1=null;
			DataRow dataRow2;
			DataRow dataRow3;
			dataRow3=null;
			dataRow1=null;
			
			switch (tabControl4.SelectedIndex)
			{
				case 0:
				{
					dataRow2 = dtCut.NewRow();
					// A new row is named with its 1-based position, calculated as the row count
					// plus one before it is added.
					int num2 = dtCut.Rows.Count + 1;
					dataRow2[0] = num2.ToString();
					// New value cells start as empty strings, so they must be filled in before a
					// preview can convert them to numbers.
					dataRow2[1] = "";
					dataRow2[2] = "";
					dtCut.Rows.Add(dataRow2);
					UpdateGrdv3();
				}break;
				case 1:
				{
					dataRow3 = dtCutVer.NewRow();
					int num3 = dtCutVer.Rows.Count + 1;
					dataRow3[0] = num3.ToString();
					dataRow3[1] = "";
					dataRow3[2] = "";
					dtCutVer.Rows.Add(dataRow3);
					UpdateGrdv4();
				}break;
				case 3:
				{
					dataRow1 = dtCutGenHoriz.NewRow();
					int num = dtCutGenHoriz.Rows.Count + 1;
					dataRow1[0] = num.ToString();
					dataRow1[1] = "";
					dataRow1[2] = "";
					dtCutGenHoriz.Rows.Add(dataRow1);
					UpdateGrdv5();
				}break;
			}
			
		}
		private void tabControl4_SelectedIndexChanged(object sender, EventArgs e)
		{
			int i =tabControl4.SelectedIndex;
			
		}
		
		//build plines
		private List<DrawObj> InitObjectCutHorizone() 
		{
			int i;
			List<DrawObj> listOjb  =null;    
			CPolyLine para=null;
			listOjb = new List<DrawObj>(); 
			for (i = 0; i < this.dataGridView3.RowCount; i++)
			{ 
				double gfloat =  Convert.ToDouble(this.dataGridView3.Rows[i].Cells["Y"].Value);
				para = new CPolyLine();
				// Every cut line is a polyline with exactly two vertices.
				para.m_VertexCount=2;
				para.InitVertex(2); 
				if (chkbCutZigZag.Checked)
				{
					// In zig-zag mode, odd rows swap the start and end points, so consecutive
					// passes run in opposite directions without a return move.
					if ( (i &1 ) !=0)
					{para.x[1] = Convert.ToDouble(txtCutX1.Text) ;
						para.x[0] =  Convert.ToDouble(txtCutX2.Text) ;}
					else 
					{para.x[0] =  Convert.ToDouble(txtCutX1.Text) ;
						para.x[1] =  Convert.ToDouble(txtCutX2.Text) ;}					
				}
				else 
				{
					para.x[0] =  Convert.ToDouble(txtCutX1.Text) ;
					para.x[1] =  Convert.ToDouble(txtCutX2.Text) ;
				}
				para.y[0] = gfloat;
				para.y[1] = gfloat;
				listOjb.Add(para); 
			} 
			return listOjb ; 
		}  
		
		private List<DrawObj> InitObjectCutVer() 
		{
			int i;
			List<DrawObj> listOjb  =null;    
			CPolyLine para=null;
			listOjb = new List<DrawObj>(); 
			for (i = 0; i < this.dataGridView4.RowCount; i++)
			{ 
				double gfloat =  Convert.ToDouble(this.dataGridView4.Rows[i].Cells["X"].Value);
				para = new CPolyLine();
				para.m_VertexCount=2;
				para.InitVertex(2); 
				if (chkbCutZigZag.Checked)
				{
					// Same alternation as the horizontal cuts, applied along Y for vertical lines.
					if ( (i &1 ) !=0)
					{para.y[1] = Convert.ToDouble(txtCutY1.Text) ;
						para.y[0] =  Convert.ToDouble(txtCutY2.Text) ;}
					else 
					{para.y[0] =  Convert.ToDouble(txtCutY1.Text) ;
						para.y[1] =  Convert.ToDouble(txtCutY2.Text) ;}					
				}
				else 
				{
					para.y[0] =  Convert.ToDouble(txtCutY1.Text) ;
					para.y[1] =  Convert.ToDouble(txtCutY2.Text) ;
				}
				
				para.x[0] = gfloat;
				para.x[1] = gfloat;
				listOjb.Add(para); 
			}
			
			return listOjb ;
			
		}  
		
		private List<DrawObj> InitObjectCutHorizoneGen() 
		{    
			
			CPolyLine para=null;    
			List<DrawObj> listOjb  =null; 
			listOjb = new List<DrawObj>(); 
			int d4 = 0;
			
			double d3 =0;
			double toolDia=2;
			// The tool diameter is added to each gap, so the spacing between line centres equals
			// the size plus the cut width.
			toolDia =  Convert.ToDouble(txtCutGenToolDia.Text);
			d3 =0 ; 
			d4=0;
			for (int i = 0; i < this.dataGridView5.RowCount ; i++)
			{
				int num1;
				num1=0;
				
				// The quantity column is read as an integer. A zero or negative quantity produces
				// no lines for that row, except that the first row still gets its line at zero.
				num1 = Convert.ToInt32(dataGridView5.Rows[i].Cells[2].Value);
				// The first row gets one extra line so that a line sits at y = 0 before its
				// counted lines. For example, with tool diameter 2, a first row of size 10 and
				// quantity 2 gives lines at 0, 12 and 24. A second row of size 5 and quantity 1
				// then adds a line at 31.
				if (i==0 )num1=num1+1;
				double value7 = Convert.ToDouble(dataGridView5.Rows[i].Cells[1].Value);
				
				for (int num5 = 0; num5  <  num1 ; num5++)
				{
					// d3 carries over between rows, so each line is placed one size plus one tool
					// diameter above the previous one, and rows stack rather than restart at zero.
					if ((i==0) && (num5 ==0)) {d3 =0;}
					else {d3 = d3 + (value7 + toolDia );}
					
					
					para = new CPolyLine();
					
					para.m_VertexCount=2;
					para.InitVertex(2);
					if (chkbCutZigZag.Checked)
					{
						// d4 counts every line drawn across all rows, not just within the current
						// row. This keeps the zig-zag alternating through row boundaries; it only
						// advances while zig-zag is checked.
						if ( (d4 &1 ) !=0)
						{para.x[1] = Convert.ToDouble(txtCutGenX1.Text) ;
							para.x[0] =  Convert.ToDouble(txtCutGenX2.Text) ;}
						else 
						{para.x[0] =  Convert.ToDouble(txtCutGenX1.Text) ;
							para.x[1] =  Convert.ToDouble(txtCutGenX2.Text) ;}	
						d4=d4+1;
					}
					else 
					{
						para.x[0] =  Convert.ToDouble(txtCutGenX1.Text) ;
						para.x[1] =  Convert.ToDouble(txtCutGenX2.Text) ;
					} 
					
					para.y[0] = d3;
					para.y[1] = d3;
					
					listOjb.Add(para);						 
				}
			}    
			return listOjb ;
		}  
		
		private void btnCutPreview_Click(object sender, EventArgs e)
		{
			switch (this.tabControl4.SelectedIndex)
			{
				case 0:
				{
					// The preview is drawn only if the matching Verify call returns true, which
					// protects the conversions in the builder methods.
					if (VerifyGrdv3()) {pxbDxf.Image=DrawAllinst.DrawListPLine(InitObjectCutHorizone(),pxbDxf,1);} 
					
				} break;
				case 1:
				{
					if (VerifyGrdv4()) {pxbDxf.Image=DrawAllinst.DrawListPLine(InitObjectCutVer(),pxbDxf,1);} 
					
				} break;
				case 3:
				{
					if (VerifyGrdv5()) {pxbDxf.Image=DrawAllinst.DrawListPLine(InitObjectCutHorizoneGen(),pxbDxf,1);} 
					
				} break;
			}
			
		}
		
		
	}
}
