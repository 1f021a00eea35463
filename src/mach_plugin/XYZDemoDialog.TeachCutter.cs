/*
 * Handles the teach page and the cutter page of the dialog. On the teach page, each dataGridView2
 * row picks an operation from tempOpList and holds X, Y, Z, A, B, C and F values. Open loads such
 * rows through LoadTchCsv, Save writes them back as CSV, and G-code generation turns them into
 * text through Oplist, placed between a prefix and a suffix. Cutter tabs 0, 1 and 3 each pair a
 * DataTable with a grid, and Open, Add, Save and Preview all branch on tabControl4.SelectedIndex;
 * none of them loads, adds, saves or draws anything for tab 2. Both Save handlers share one flow:
 * they reuse the labelled path if the file exists and the user agrees to replace it, and otherwise
 * ask for a new name that must not exist yet.
 */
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
		/// <summary>
		/// Writes the teach grid as CSV after a confirm. If the path in lblTchFile does not exist,
		/// a new name is asked for at once; if it does, a second prompt chooses between overwriting
		/// and saving under a new name. A new name must not already exist: an existing file, or a
		/// cancelled dialog, ends in the "Cannot save" message and nothing is written.
		/// </summary>
		private void btnTchSave_Click(object sender, EventArgs e)
		{
			DataGridViewRow rw;
			DataGridViewRow rw2;
			DataGridViewRow rw3;
			string  tchSaveFileName;
			int i, j , k;
			DataGridViewComboBoxCell dgCbo;
			DataGridViewComboBoxCell dgCbo2;
			string cX;
			string cY;
			string cZ;
			string cA;
			string cB;
			string cC;
			string cF;
			StreamWriter objWriter; 
			
			if (System.Windows.Forms.MessageBox.Show("Save file? ", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
			{
				tchSaveFileName = lblTchFile.Text; 
				
				if (!File.Exists(tchSaveFileName))
				{
					// FileName is cleared before the dialog opens, so a cancel leaves it empty and
					// fails the check below.
					dlgSaveFile.FileName = "";
					dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";		
					dlgSaveFile.ShowDialog();
					
					if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName) )
					{
						tchSaveFileName = dlgSaveFile.FileName;
						// The label takes the new path, so the next Save finds the file existing
						// and offers to replace it.
						lblTchFile.Text= tchSaveFileName;
						// File.Create makes the empty file and Close releases its handle;
						// CreateText then reopens the same path for writing from the start.
						File.Create(tchSaveFileName).Close(); 
						objWriter =  File.CreateText(tchSaveFileName);
						try
						{
							// The header names eight columns, and each row below writes exactly
							// eight fields, with empty ones kept as blanks between commas, so
							// column positions stay fixed.
							objWriter.WriteLine("Operation,X,Y,Z,A,B,C,F");
							for  (k = 0; k < dataGridView2.Rows.Count; k++)
							{
								rw3 = dataGridView2.Rows[k];
								dgCbo2 = (DataGridViewComboBoxCell)rw3.Cells[0];				
								if (dgCbo2 == null ) continue;
								// Rows with empty operation text are skipped, so they leave no
								// line in the file.
								if (dgCbo2.EditedFormattedValue.ToString() =="") continue;
								// The operation is stored by its position in tempOpList, not by
								// its text; for example, the third entry is written as 2, and text
								// not in the list is written as -1.
								i=tempOpList.IndexOf( dgCbo2.FormattedValue.ToString() );
								
								
								// Null cells become empty strings so the line keeps eight fields;
								// an operation at index 0 with only X=10 and F=500 set gives
								// "0,10,,,,,,500".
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
								objWriter.WriteLine(i.ToString() + "," + cX + "," + cY + "," + cZ + "," + cA + "," + cB + "," + cC + "," + cF  ); 
								
							}
							MessageBox.Show("Save file successful!");
							lblTchFile.Text = tchSaveFileName;
						}
						finally
						{
							// Disposing the writer flushes and closes the file even when reading a
							// cell or writing a line throws.
							if (objWriter != null)  objWriter.Dispose(); 
							
						}
						
					}
					else {MessageBox.Show("Cannot save, File exist!");}
					
				}
				
				else if (System.Windows.Forms.MessageBox.Show("Replace existing file?", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
				{
					// Reached when the labelled file exists and the user agrees to replace it.
					// WriteAllText with an empty string truncates the file, and AppendText then
					// writes from its start, so the old content is fully replaced and the label
					// stays the same.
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
						if (objWriter != null) objWriter.Dispose(); 
					}
				}
				else 
				{
					// Declining to replace falls through to saving under a new name, with the same
					// rule that the chosen file must not exist yet.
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
							// Here i is the row counter and j the operation index, the reverse of
							// the other two branches.
							for  (i = 0; i < dataGridView2.Rows.Count; i++)
							{
								rw = dataGridView2.Rows[i];
								dgCbo = (DataGridViewComboBoxCell)rw.Cells[0];
								if (dgCbo == null ) continue;
								if (dgCbo.EditedFormattedValue.ToString() =="") continue;
								j=tempOpList.IndexOf( dgCbo.FormattedValue.ToString() );
								
								if (rw.Cells[1].Value != null)
								{cX=rw.Cells[1].Value.ToString();    }
								else { cX = "";  }
								
								if (rw.Cells[2].Value != null)
								{cY=rw.Cells[2].Value.ToString();  }
								else { cY = ""; }
								
								if (rw.Cells[3].Value != null)
								{cZ=rw.Cells[3].Value.ToString();  }
								else { cZ = ""; }
								
								if (rw.Cells[4].Value != null)
								{cA=rw.Cells[4].Value.ToString();  }
								else { cA = "";  }
								
								if (rw.Cells[5].Value != null)
								{cB=rw.Cells[5].Value.ToString();    }
								else { cB = "";  }
								
								if (rw.Cells[6].Value != null)
								{cC=rw.Cells[6].Value.ToString();  }
								else { cC = ""; }
								
								if (rw.Cells[7].Value != null)
								{cF=rw.Cells[7].Value.ToString();  }
								else { cF = "";  }
								objWriter.WriteLine(j.ToString() + "," + cX + "," + cY + "," + cZ + "," + cA + "," + cB + "," + cC + "," + cF );						
							}
							MessageBox.Show("Save file successful!");
						}
						finally
						{
							if (objWriter != null) objWriter.Dispose(); 
						}						
					}
					else {MessageBox.Show("Cannot save, File exist!");}
					
				}
				
			}
			
		}
		/// <summary>
		/// Only .csv files can be picked here. The label takes the path before LoadTchCsv runs, and
		/// UpdateGrdv2 refreshes the grid afterwards.
		/// </summary>
		private void btnTchOpen_Click(object sender, EventArgs e)
		{
			dlgOpenFile.FileName = "";
			dlgOpenFile.Filter = "csv files (*.csv)|*.csv";		
			
			dlgOpenFile.ShowDialog();
			if (dlgOpenFile.FileName != "" && File.Exists(dlgOpenFile.FileName))
				
			{
				lblTchFile.Text = dlgOpenFile.FileName;
				// Removal stops when one row is left, so the grid's last row stays in place.
				while ((dataGridView2.Rows.Count> 1) )
				{
					dataGridView2.Rows.Remove(dataGridView2.Rows[0]);
				}
				LoadTchCsv();
				UpdateGrdv2();
				// Scrolls so the last row is shown after loading.
				dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.Rows.Count - 1;
			}
			else { MessageBox.Show("No file!"); };
		}
		/// <summary>
		/// Public entry point for appending a teach row. Rows.Add() returns the new row's index,
		/// which drives the selection and scrolling below.
		/// </summary>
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
			// Making idx the first displayed row puts the new row at the top of the visible area.
			dataGridView2.FirstDisplayedScrollingRowIndex = idx;
		}
		private void dataGridView2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{}
		/// <summary>
		/// Runs after the user types into the grid's blank last row; the grid is refreshed and
		/// scrolled to its end so the newest rows stay in view.
		/// </summary>
		private void dataGridView2_UserAddedRow(object sender, DataGridViewRowEventArgs e)
		{
			UpdateGrdv2();	
			dataGridView2.FirstDisplayedScrollingRowIndex = dataGridView2.Rows.Count - 1;
		}
		/// <summary>
		/// Builds G-code into txtTchGCode: a prefix line, one line per row, then a suffix line. The
		/// loop bound leaves out the grid's last row. Axis words are appended only for the
		/// operation at index 0 of tempOpList; for example, code c with X=10, Z=-2, F=500 and the
		/// other cells null gives c followed by "X10Z-2F500".
		/// </summary>
		private void btnTchGc_gen_Click(object sender, EventArgs e)
		{
			string tchSnippet;
			DataGridViewRow rw;
			int i;
			
			string cSel; 
			bool feedFound;
			string feed;
			
			
			
			tchSnippet=""; 
			//set code sinnipet                  
			tchSnippet=tchSnippet + txtTchPrefix.Text + "\r\n";
			feedFound =false;
			
			for  (i = 0; i < dataGridView2.RowCount - 1; i++)
			{
				rw = dataGridView2.Rows[i];
				// A row with no operation writes nothing, as Save skips it too.
				if (Convert.ToString(rw.Cells[0].Value) == "") continue;
				// Oplist is indexed by the operation's text; every operation other than index 0
				// writes only its code on its own line.
				cSel=Oplist[ rw.Cells[0].Value.ToString() ]; 
				if (tempOpList.IndexOf(rw.Cells[0].Value.ToString() )==0)
				{
					tchSnippet = tchSnippet + cSel;            
					// Only null cells are left out; a cell holding an empty string still writes
					// its axis letter with no number.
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
					{ feed = rw.Cells[7].Value.ToString();  
						// F is the one field also checked for empty text, and only a written F
						// counts as a feed for the warning below.
						if (feed!= "")
						{tchSnippet = tchSnippet +"F" + rw.Cells[7].Value.ToString() ;
							feedFound =true;
						}}
					tchSnippet = tchSnippet +"\r\n"; 
				} 
				else  { tchSnippet =  tchSnippet + cSel + "\r\n";}
			}
			// The warning only reports; the code is still generated and shown.
			if (!feedFound)  System.Windows.Forms.MessageBox.Show("No Feedrate/ Chưa có tốc độ ?");
			tchSnippet = tchSnippet + txtTchSurfix.Text + "\r\n";  
			txtTchGCode.Text=tchSnippet; 
			// closeFileTrigger is set after every generation, whether or not a feed was found.
			closeFileTrigger=true;
			
			
			
		}
		/// <summary>
		/// Minimizes the form instead of closing it, so its grids and text stay as they are.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			WindowState = System.Windows.Forms.FormWindowState.Minimized;
		}
		/// <summary>
		/// After a confirm, clears the teach grid down to its last row and blanks the file label,
		/// so the next Save asks for a new name; updateTchGrid runs last.
		/// </summary>
		private void btnTchNew_Click(object sender, EventArgs e)
		{
			if (System.Windows.Forms.MessageBox.Show("Data will be deleted? ", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
			{
				while ((dataGridView2.Rows.Count> 1) )
				{
					dataGridView2.Rows.Remove(dataGridView2.Rows[0]);
				}
				lblTchFile.Text = "";
				updateTchGrid(); 
			}
		}
		/// <summary>
		/// Loads a CSV into the selected cutter tab's table: tab 0 through LoadCsvCut, tab 1
		/// through LoadCsvCutVertical, tab 3 through LoadCsvCutGen, each followed by its grid
		/// refresh. For any other tab only lblCutPath changes.
		/// </summary>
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
				sExt =  Path.GetExtension(lblCutPath.Text);
				// Contains is case-sensitive and matches anywhere in the extension, so ".csv"
				// passes and ".CSV" goes to the not-supported message.
				if (  sExt.Contains("csv"))
					
				{	i = tabControl4.SelectedIndex;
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
		/// <summary>
		/// Each saved line holds the row's columns 1 and 2, then the tab's two limit text boxes, so
		/// every line repeats the same limits. Column 0, the row number set by Add, is not written.
		/// </summary>
		private void btnCutSave_Click(object sender, EventArgs e)
		{
			string cutSaveFileName;
			StreamWriter objWriter; 
			
			
			
			DataRow dtr2;
			DataRow dtr;
			
			// The DXF tab (2) has no table to save, so nothing is written there.
			if (tabControl4.SelectedIndex != 2 && System.Windows.Forms.MessageBox.Show("Save file? ", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
			{
				cutSaveFileName = lblCutPath.Text; 
				
				if (!File.Exists(cutSaveFileName))
				{
					dlgSaveFile.FileName = "";
					dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";		
					dlgSaveFile.ShowDialog();
					
					if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName) )
					{
						cutSaveFileName = dlgSaveFile.FileName;
						lblCutPath.Text= cutSaveFileName;
						File.Create(cutSaveFileName).Close(); 
						objWriter =  File.CreateText(cutSaveFileName);
						try
						{
							switch (tabControl4.SelectedIndex)
							{
								case 0:
								{
									objWriter.WriteLine("Name,Y,X1,X2");
									// The loop counts grid rows but reads table rows at the same
									// position, so the grid must list the table's rows in order
									// and no more of them.
									for  (int l = 0; l < dataGridView3.Rows.Count; l++)
									{
										dtr2 = dtCut.Rows[l];
										objWriter.WriteLine(dtr2[1] + "," + dtr2[2]  + "," + txtCutX1.Text + "," + txtCutX2.Text );
									}
								}break;
								case 1:
								{
									objWriter.WriteLine("Name,X,Y1,Y2");
									for  (int l = 0; l < dataGridView4.Rows.Count; l++)
									{
										dtr = dtCutVer.Rows[l];
										objWriter.WriteLine(dtr[1] + "," + dtr[2]  + "," + txtCutY1.Text + "," + txtCutY2.Text );
									}
								}break;
								case 3:
								{
									// Columns 1 and 2 of this table are the size and quantity that
									// InitObjectCutHorizoneGen reads from grid cells 1 and 2.
									objWriter.WriteLine("KichThuoc,SoLuong,X1,X2");
									for  (int k = 0; k < dataGridView5.Rows.Count; k++)
									{
										dtr2 = dtCutGenHoriz.Rows[k];
										objWriter.WriteLine(dtr2[1] + "," + dtr2[2]  + "," + txtCutGenX1.Text + "," + txtCutGenX2.Text );
									}
								}break;
							}
							
							MessageBox.Show("Save file successful!");
						}
						finally
						{
							if (objWriter != null)  objWriter.Dispose(); 
						}
						
					}
					else {MessageBox.Show("Cannot save, File exist!");}
					
				}
				else if (System.Windows.Forms.MessageBox.Show("Replace existing file?", "Confirm!!!",  MessageBoxButtons.YesNo) == DialogResult.Yes)			
				{
					// Truncate-then-append overwrite, as in the teach Save, for the file already
					// named in lblCutPath.
					File.WriteAllText(cutSaveFileName, string.Empty);
					objWriter = File.AppendText(cutSaveFileName);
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
						if (objWriter != null) objWriter.Dispose(); 
					}
				}
				else 
				{
					// Declining to replace asks for a new name, which must not exist yet.
					dlgSaveFile.FileName = "";
					dlgSaveFile.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";		
					dlgSaveFile.ShowDialog();
					
					if (dlgSaveFile.FileName != "" && !File.Exists(dlgSaveFile.FileName) )
					{
						cutSaveFileName = dlgSaveFile.FileName;
						lblCutPath.Text= cutSaveFileName;
						File.Create(cutSaveFileName).Close(); 
						objWriter =  File.CreateText(cutSaveFileName);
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
							if (objWriter != null) objWriter.Dispose(); 
						}						
					}
					else {MessageBox.Show("Cannot save, File exist!");}
					
				}
				
			}
			
		}
		/// <summary>
		/// Appends a blank row to the selected tab's table, numbered one past the current count in
		/// column 0; a table with 3 rows gets "4". Columns 1 and 2 start as empty strings, then the
		/// tab's grid is refreshed.
		/// </summary>
		private void btnCutAdd_Click(object sender, EventArgs e)
		{
			DataRow dr;
			
			switch (tabControl4.SelectedIndex)
			{
				case 0:
				{
					dr = dtCut.NewRow();
					dr[0] = (dtCut.Rows.Count + 1).ToString();
					dr[1] = "";
					dr[2] = "";
					dtCut.Rows.Add(dr);
					UpdateGrdv3();
				}break;
				case 1:
				{
					dr = dtCutVer.NewRow();
					dr[0] = (dtCutVer.Rows.Count + 1).ToString();
					dr[1] = "";
					dr[2] = "";
					dtCutVer.Rows.Add(dr);
					UpdateGrdv4();
				}break;
				case 3:
				{
					dr = dtCutGenHoriz.NewRow();
					dr[0] = (dtCutGenHoriz.Rows.Count + 1).ToString();
					dr[1] = "";
					dr[2] = "";
					dtCutGenHoriz.Rows.Add(dr);
					UpdateGrdv5();
				}break;
			}
			
		}
		private void tabControl4_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		
		//build plines
		private List<DrawObj> InitObjectCutHorizone() 
		{
			// Makes one horizontal two-point line per grid row at that row's Y, running from X1 to
			// X2. With zig-zag on, odd rows run from X2 to X1, so with X1=0 and X2=100, row 0 goes
			// 0 to 100, row 1 goes 100 to 0, and row 2 goes 0 to 100 again.
			int i;
			List<DrawObj> lstObj = new List<DrawObj>(); 
			// RowCount counts every grid row; a null cell value converts to 0, and the text boxes
			// are parsed again for each row.
			for (i = 0; i < this.dataGridView3.RowCount; i++)
			{ 
				double cutY =  Convert.ToDouble(this.dataGridView3.Rows[i].Cells["Y"].Value);
				CPolyLine pline = new CPolyLine();
				pline.m_VertexCount=2;
				pline.InitVertex(2); 
				if (chkbCutZigZag.Checked)
				{
					if ( (i &1 ) !=0)
					{pline.x[1] = Convert.ToDouble(txtCutX1.Text) ;
						pline.x[0] =  Convert.ToDouble(txtCutX2.Text) ;}
					else 
					{pline.x[0] =  Convert.ToDouble(txtCutX1.Text) ;
						pline.x[1] =  Convert.ToDouble(txtCutX2.Text) ;}					
				}
				else 
				{
					pline.x[0] =  Convert.ToDouble(txtCutX1.Text) ;
					pline.x[1] =  Convert.ToDouble(txtCutX2.Text) ;
				}
				pline.y[0] = cutY;
				pline.y[1] = cutY;
				lstObj.Add(pline); 
			} 
			return lstObj ; 
		}  
		
		/// <summary>
		/// Vertical counterpart for tab 1: each row's X becomes a line from Y1 to Y2, with odd rows
		/// reversed when the shared chkbCutZigZag box is checked.
		/// </summary>
		private List<DrawObj> InitObjectCutVer() 
		{
			int i;
			List<DrawObj> lstObj = new List<DrawObj>(); 
			for (i = 0; i < this.dataGridView4.RowCount; i++)
			{ 
				double cutX =  Convert.ToDouble(this.dataGridView4.Rows[i].Cells["X"].Value);
				CPolyLine pline = new CPolyLine();
				pline.m_VertexCount=2;
				pline.InitVertex(2); 
				if (chkbCutZigZag.Checked)
				{
					if ( (i &1 ) !=0)
					{pline.y[1] = Convert.ToDouble(txtCutY1.Text) ;
						pline.y[0] =  Convert.ToDouble(txtCutY2.Text) ;}
					else 
					{pline.y[0] =  Convert.ToDouble(txtCutY1.Text) ;
						pline.y[1] =  Convert.ToDouble(txtCutY2.Text) ;}					
				}
				else 
				{
					pline.y[0] =  Convert.ToDouble(txtCutY1.Text) ;
					pline.y[1] =  Convert.ToDouble(txtCutY2.Text) ;
				}
				
				pline.x[0] = cutX;
				pline.x[1] = cutX;
				lstObj.Add(pline); 
			}
			
			return lstObj ;
			
		}  
		
		/// <summary>
		/// Places horizontal lines from size and quantity rows instead of fixed Ys. Row 0 gets one
		/// extra line, the starting edge at Y=0, and every later line lies one size plus one tool
		/// diameter above the previous one. With a tool of 6, row 0 at size 100 and quantity 2, and
		/// row 1 at size 50 and quantity 1, the lines fall at 0, 106, 212 and 268.
		/// </summary>
		private List<DrawObj> InitObjectCutHorizoneGen() 
		{    
			
			List<DrawObj> lstObj = new List<DrawObj>(); 
			int lineCount = 0;
			
			double lineY =0;
			double toolDia =  Convert.ToDouble(txtCutGenToolDia.Text);
			for (int i = 0; i < this.dataGridView5.RowCount ; i++)
			{
				int quantity = Convert.ToInt32(dataGridView5.Rows[i].Cells[2].Value);
				// The extra line is added only for the first row, since later rows continue from
				// the last line already placed.
				if (i==0 )quantity=quantity+1;
				double size = Convert.ToDouble(dataGridView5.Rows[i].Cells[1].Value);
				
				for (int n = 0; n  <  quantity ; n++)
				{
					// lineY carries over between rows, so each line is placed one size plus one
					// tool diameter above the previous one, and rows stack rather than restart at
					// zero.
					if ((i==0) && (n ==0)) {lineY =0;}
					else {lineY = lineY + (size + toolDia );}
					
					
					CPolyLine pline = new CPolyLine();
					
					pline.m_VertexCount=2;
					pline.InitVertex(2);
					if (chkbCutZigZag.Checked)
					{
						// lineCount counts every line drawn across all rows, not just within the
						// current row. This keeps the zig-zag alternating through row boundaries; it
						// only advances while zig-zag is checked.
						if ( (lineCount &1 ) !=0)
						{pline.x[1] = Convert.ToDouble(txtCutGenX1.Text) ;
							pline.x[0] =  Convert.ToDouble(txtCutGenX2.Text) ;}
						else 
						{pline.x[0] =  Convert.ToDouble(txtCutGenX1.Text) ;
							pline.x[1] =  Convert.ToDouble(txtCutGenX2.Text) ;}	
						lineCount=lineCount+1;
					}
					else 
					{
						pline.x[0] =  Convert.ToDouble(txtCutGenX1.Text) ;
						pline.x[1] =  Convert.ToDouble(txtCutGenX2.Text) ;
					} 
					
					pline.y[0] = lineY;
					pline.y[1] = lineY;
					
					lstObj.Add(pline);						 
				}
			}    
			return lstObj ;
		}  
		
		/// <summary>
		/// Draws the selected tab's cuts into pxbDxf. Each list is built only after its VerifyGrdv
		/// check returns true; otherwise the picture keeps its previous image. Tab 2 and any other
		/// index draw nothing.
		/// </summary>
		private void btnCutPreview_Click(object sender, EventArgs e)
		{
			switch (this.tabControl4.SelectedIndex)
			{
				case 0:
				{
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
