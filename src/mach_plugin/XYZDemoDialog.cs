/*
 * Fills the plugin dialog's controls from stored settings, rebuilds the teach-operation lists from
 * ten stored "name*value" strings, and swaps tab and label captions for one of four languages.
 * LoadParam first makes sure the output folder exists. It then copies every setting into its text
 * box or check box and ends by calling updateTchGrid, so the teach grid and combo box reflect the
 * current tchOp fields. updateTchGrid also writes default strings back into any empty tchOp field,
 * so those fields are non-empty after a load. LanguageSwitch only changes captions and the cut
 * table's column names. DisposeComponents releases the designer's component container.
 */
using System;
using System.Windows.Forms;
using System.IO;



namespace mach_plugin
{
    public partial class XYZDemoDialog : Form
    {
        /// <summary>
        /// Copies every stored parameter into its control, one group per tab: circle drilling, grid
        /// drilling, square pocket, Dxf, cutting, the "Any" tab and the teach prefix/suffix. The
        /// formats use the current culture, which the start sets to the invariant one, so the
        /// decimal separator is '.'. The same text must parse back under that culture when the
        /// fields are read.
        /// </summary>
        public void LoadParam()
        {
            // Runs before any control is touched, so a failure to create the folder throws out of
            // LoadParam and leaves every control below unfilled.
            CreateGcodeFolder();
            // SelectedIndex must be -1 or a valid item index of cmbLanguage, otherwise WinForms
            // throws ArgumentOutOfRangeException and the rest of the load is skipped.
            cmbLanguage.SelectedIndex = Language;
            // "0.###" keeps at most three decimals and drops trailing zeros, so 12.34567 shows as
            // "12.346" and 5.0 shows as "5"; reading the box back gives the rounded value.
            txtXc.Text = Xc.ToString("0.###");
            txtYc.Text = Yc.ToString("0.###");
            txtdepth.Text = CirDepth.ToString("0.###");
            txtpassdepth.Text = CirStep.ToString("0.###");
            txtR.Text = CirR.ToString("0.###");
            // The hole count uses "0", so any fraction is rounded away and only a whole number is
            // shown.
            txtn.Text = Cirn.ToString("0");
            txtStartAngle.Text = CirA.ToString("0.###");
            txtToolDia.Text = Cird.ToString("0.###");
            txtDrillFeedrate.Text = CirFeedrate.ToString("0.###");
            txtDrillZretract.Text = CirRetract.ToString("0.###");
            txtZsafe.Text = CirZsafe.ToString("0.###");
            txtSpindleSpeed.Text = CirSpinSpeed.ToString("0.###");        
            // Check boxes take the stored booleans directly, and the special-operation text is
            // copied verbatim with no formatting.
            chkbCirEnSpin.Checked = CirEnSpin;

            chkbCirSpecialOp.Checked = CirEnSpecialOp;
            txtSpSO.Text = CirSpOpStr;

            // Grid drilling values are formatted the same way, apart from the few below that use
            // coarser formats.
            txtGridXc.Text = GridXc.ToString("0.###");
            txtGridYc.Text = GridYc.ToString("0.###");
            txtGridDepth.Text = GridDepth.ToString("0.###");
            txtGridStep.Text = GridStep.ToString("0.###");
            txtGridn.Text = Gridn.ToString("0");
            txtGridm.Text = Gridm.ToString("0");
            txtGridXm.Text = GridXm.ToString("0.###");
            txtGridYn.Text = GridYn.ToString("0.###");
            // The zigzag value keeps at most two decimals, so 0.125 shows as "0.13" or "0.12"
            // depending on rounding of the binary value.
            txtGridZigzac.Text = GridZigzac.ToString("0.##");
            chkbGridSub1.Checked = GridSub1;
            // Tool diameter and feed rate for the grid use "0", so both show as whole numbers:
            // 3.175 shows as "3" and 1250.6 as "1251".
            txtGridToolDia.Text = Gridd.ToString("0");
            txtGridFeedrate.Text = GridFeedrate.ToString("0");
            txtGridZretract.Text = GridRetract.ToString("0.###");
            txtGridZsafe.Text = GridZsafe.ToString("0.###");
            txtGridSpinSpeed.Text = GridSpinSpeed.ToString("0.##");
            chkbGridEnSpin.Checked = GridEnSpin;
            chkbGridSpOp.Checked = GridEnSpecialOp;
            txtGridSpecialOp.Text = GridSpOpStr;

            // Square pocket values; positions, depths and Z heights keep three decimals while tool
            // diameter and feeds keep one.
            txtMSqrXc.Text = MsqrXc.ToString("0.###");
            txtMSqrYc.Text = MsqrYc.ToString("0.###");
            txtMSqrDepth.Text = MsqrDepth.ToString("0.###");
            txtMSqrStep.Text = MsqrStep.ToString("0.###");
            txtMSqrLx.Text = MsqrLx.ToString("0.###");
            txtMSqrLy.Text = MsqrLy.ToString("0.###");
            // "0.#" keeps one decimal, so 3.14 shows as "3.1" and 6.0 shows as "6".
            txtMSqrToolDia.Text = Msqrd.ToString("0.#");
            txtMSqrFeedrate.Text = MsqrFeedrate.ToString("0.#");
            txtPlungeFeedrate.Text = MsqrPlugFeed.ToString("0.#");
            txtMSqrZRetract.Text = MsqrRetract.ToString("0.###");
            txtMSqrZsafe.Text = MsqrZsafe.ToString("0.###");
            txtMSqrSpinSpeed.Text = MsqrSpinSpeed.ToString("0.##");
            chkbMSqrEnSpin.Checked = MsqrEnSpin;
            chkbMSqrFlip.Checked = MsqrFlip;

            // Dxf values, followed by three free-text fields (special operation on, special
            // operation off, end script) copied as stored.
            txtDxfDepth.Text = DxfDepth.ToString("0.###");
            txtDxfStepdwn.Text = DxfStepdown.ToString("0.###");
            txtDxfFeedrate.Text = DxfFeedrate.ToString("0.#");
            txtDxfPlungeFeedrate.Text = DxfPlugFeed.ToString("0.#");
            txtDxfZRetract.Text = DxfRetract.ToString("0.###");
            txtDxfZSafe.Text = DxfZsafe.ToString("0.###");
            txtDxfSpinSpeed.Text = DxfSpinSpeed.ToString("0.##");
            chkbDxfEnSpin.Checked = DxfEnSpin;
            chkbDxfEnSpOp.Checked = DxfEnSpOp;
            txtDxfSpOp.Text = DxfSpOpStr;
            txtDxfSpOpOff.Text = DxfSpOpStrOff;
            txtDxfEndScript.Text = DxfEndScript;

            // Cut settings: two flags, a one-decimal tool diameter and four cut coordinates plus
            // two generator X values, all with three decimals.
            chkbCut2Way.Checked = Cut2Way;
            chkbCutZigZag.Checked = CutZigZac;
            txtCutGenToolDia.Text = CutToolDia.ToString("0.#");
            txtCutX1.Text = CutX1.ToString("0.###");
            txtCutX2.Text = CutX2.ToString("0.###");
            txtCutY1.Text = CutY1.ToString("0.###");
            txtCutY2.Text = CutY2.ToString("0.###");
            txtCutGenX1.Text = CutGenX1.ToString("0.###");
            txtCutGenX2.Text = CutGenX2.ToString("0.###");


            // "Any" tab values; step-over, hole size and the Ro value keep two decimals, unlike
            // the three used for depth and Z heights.
            txtAnyDepth.Text = AnyDepth.ToString("0.###");
            txtAnyStepdown.Text = AnyStepdown.ToString("0.###");
            txtAnyFeedrate.Text = AnyFeedrate.ToString("0.#");
            txtAnyFeedrate2.Text = AnyFeedrate2.ToString("0.#");
            txtAnyToolDia.Text = Anyd.ToString("0.#");
            txtAnyZRetract.Text = AnyRetract.ToString("0.###");
            txtAnyZsafe.Text = AnyZsafe.ToString("0.###");
            txtAnySpinSpeed.Text = AnySpinSpeed.ToString("0.##");
            chkbAnyEnSpin.Checked = AnyEnSpin;
            chkbAnyEnSpOp.Checked = AnyEnSpOp;
            txtAnySpOp.Text = AnySpOpStr;
            txtAnyEndScript.Text = AnyEndScript;
            chkbAnyPocket.Checked = AnyPocket;
            txtAnyStepOvr.Text = AnyStepOvr.ToString("0.##");
            txtAnyHoleSize.Text = AnyHoleSize.ToString("0.##");
            txtAnyRo.Text = AnyRo.ToString("0.##");

            // Prefix and suffix strings are copied verbatim.
            txtTchPrefix.Text = TchPrefix;
            txtTchSurfix.Text = TchSurfix;
            // Called last so the teach grid and combo box are rebuilt from the tchOp fields after
            // everything else is loaded.
            updateTchGrid();
        }

        /// <summary>
        /// Splits each of the ten tchOp strings at '*', adds a name/value entry to Oplist for each
        /// one that holds a '*', and adds the name part of every slot to tempOpList in slot order.
        /// An empty slot is first set to a default "OpN*OpNVal" string. If Oplist ends up with
        /// entries, the grid's first column gets tempOpList as its choices and cmbTchOpList is
        /// bound to Oplist.
        /// </summary>
        public void updateTchGrid()
        {
            // Every case assigns PatValue before its later use, so the null start value is never
            // read.
            String[] PatValue=null;
            // Both lists are cleared so a second call rebuilds them instead of adding the same ten
            // entries again.
            Oplist.Clear();
            tempOpList.Clear();
            
            // Each loop index selects one field through the switch: index 0 reads tchOp1, index 9
            // reads tchOp10.
            for (int i = 0; i < 10; i++)
            {
                switch(i)
                {
                    // Example: "Drill*G81*R1" splits into three parts, giving the entry name
                    // "Drill" and value "G81"; the third part is ignored. A string with no '*'
                    // splits into one part, so it adds nothing to Oplist but its whole text still
                    // goes into tempOpList.
                    case 0: if (tchOp1 != "")
                            {
                                PatValue = tchOp1.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                // The default is written back into the field itself, so anything
                                // that reads tchOp1 after this call sees "Op1*Op1Val" instead of
                                // an empty string.
                                tchOp1 = "Op1*Op1Val";
                                PatValue = tchOp1.Split('*');
                                // The default string always holds exactly one '*', so the split
                                // yields two parts and index 1 exists.
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            // Every slot adds one name here, so tempOpList holds ten names after
                            // the loop, including names from slots that added nothing to Oplist.
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 1: if (tchOp2 != "")
                            {
                                PatValue = tchOp2.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                tchOp2 = "Op2*Op2Val";
                                PatValue = tchOp2.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 2: if (tchOp3 != "")
                            {
                                PatValue = tchOp3.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                tchOp3 = "Op3*Op3Val";
                                PatValue = tchOp3.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 3: if (tchOp4 != "")
                            {
                                PatValue = tchOp4.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                tchOp4 = "Op4*Op4Val";
                                PatValue = tchOp4.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 4: if (tchOp5 != "")
                            {
                                PatValue = tchOp5.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                tchOp5 = "Op5*Op5Val";
                                PatValue = tchOp5.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 5: if (tchOp6 != "")
                            {
                                PatValue = tchOp6.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                tchOp6 = "Op6*Op6Val";
                                PatValue = tchOp6.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 6: if (tchOp7 != "")
                            {
                                PatValue = tchOp7.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                tchOp7 = "Op7*Op7Val";
                                PatValue = tchOp7.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 7: if (tchOp8 != "")
                            {
                                PatValue = tchOp8.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                tchOp8 = "Op8*Op8Val";
                                PatValue = tchOp8.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 8: if (tchOp9 != "")
                            {
                                PatValue = tchOp9.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                tchOp9 = "Op9*Op9Val";
                                PatValue = tchOp9.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                    case 9: if (tchOp10 != "")
                            {
                                PatValue = tchOp10.Split('*');
                                if (PatValue.Length > 1)
                                Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            else
                            {
                                // The tenth slot follows the same pattern, with the default
                                // "Op10*Op10Val".
                                tchOp10 = "Op10*Op10Val";
                                PatValue = tchOp10.Split('*');
                                if (PatValue.Length > 0)
                                    Oplist.Add(PatValue[0], PatValue[1]);
                            }
                            tempOpList.Add(PatValue[0]);
                            break;
                }
            }
            // Empty slots always add a default entry, so Oplist can only be empty here when all
            // ten fields are non-empty and none contains '*'. In that case the grid and combo box
            // keep their previous data sources and DataLoaded is left unchanged.
            if (Oplist.Count>0)
            {
                ((DataGridViewComboBoxColumn)dataGridView2.Columns[0]).DataSource = new BindingSource(tempOpList, null);
                // The member names are set before DataSource so the combo box uses them as soon as
                // it binds. Each item in Oplist must expose Key and Value properties: Key is shown
                // as text, and Value becomes SelectedValue.
                cmbTchOpList.DisplayMember = "Key";
                cmbTchOpList.ValueMember = "Value";
                cmbTchOpList.DataSource = new BindingSource(Oplist, null);
                // DataLoaded is set to true only here, after binding with at least one entry; this
                // method never sets it back to false.
                DataLoaded = true;
            }

        }
        
        /// <summary>
        /// Makes sure the G-code output folder exists, creating it if needed.
        /// </summary>
        public void CreateGcodeFolder()
        {

            String Parampath;
            // The path is a fixed absolute path and does not depend on any stored setting.
            Parampath = @"C:\Mach3\Plugins\Gcode";
            // Directory.CreateDirectory also creates missing parent folders. It throws on an
            // unavailable drive or missing permission, and that exception passes to the caller.
            if (!Directory.Exists(Parampath))
            {
                Directory.CreateDirectory(Parampath);
            }
        }

        /// <summary>
        /// Sets tab captions, field labels, the language label and two cut-table column names for
        /// language index 0 to 3. Any other index matches no case and leaves every caption as it
        /// is. No values, data sources or settings are changed.
        /// </summary>
        public void LanguageSwitch(int language)
        {
            switch (language)
            {
                case 0: //  tiếng việt
                    tabPage1.Text = "KHOAN";
                    tabPage2.Text = "DẠY";
                    tabPage3.Text = "PHAY LỖ";
                    tabPage4.Text = "Cắt";
                    tabPage5.Text = "Khoan theo hình tròn";
                    tabPage6.Text = "Khoan mắt lưới";
                    tabPage7.Text = "Nhập vào";
                    tabPage8.Text = "Phay mặt";
                    tabPage10.Text = "Vuông";
                    tabPage9.Text = "Tròn";
                    // The label3 to label12 captions form one field set. The same captions repeat
                    // for label16 to label23 and label51 to label60. The label41 to label50 and
                    // label26 to label32 sets add step-over and separate horizontal and plunge
                    // feed captions.
                    label3.Text = "Sâu:";
                    label4.Text = "Bước:";
                    label9.Text = "Tốc độ F:";
                    label10.Text = "Nhấc Z:";
                    label11.Text = "Z an toàn:";
                    label12.Text = "Tốc độ Spin:";

                    label16.Text = "Sâu:";
                    label25.Text = "Bước:";
                    label24.Text = "Tốc độ F:";
                    label22.Text = "Nhấc Z:";
                    label21.Text = "Z an toàn:";
                    label23.Text = "Tốc độ Spin:";

                    label52.Text = "Sâu:";
                    label51.Text = "Bước:";
                    label60.Text = "Tốc độ F:";
                    label58.Text = "Nhấc Z:";
                    label57.Text = "Z an toàn:";
                    label59.Text = "Tốc độ Spin:";

                    label42.Text = "Sâu:";
                    label43.Text = "Bước:";
                    label41.Text = "Bước ngang:";
                    label103.Text = "Tốc độ ngang:";
                    label50.Text = "Tốc độ xuống:";
                    label48.Text = "Nhấc Z:";
                    label47.Text = "Z an toàn:";
                    label49.Text = "Tốc độ Spin:";

                    label27.Text = "Sâu:";
                    label28.Text = "Bước:";
                    label26.Text = "Tốc độ ngang:";
                    label32.Text = "Tốc độ xuống:";
                    label30.Text = "Nhấc Z:";
                    label29.Text = "Z an toàn:";
                    label31.Text = "Tốc độ Spin";

                    // dtCutGenHoriz may still be null when this runs, so the rename is skipped.
                    // The table needs at least three columns, or the indexer throws. Only columns
                    // 1 and 2 are renamed, and any code that looks those columns up by name must
                    // use the name for the current language.
                    if (dtCutGenHoriz != null)
                    {
                        dtCutGenHoriz.Columns[1].ColumnName = "KichThuoc";
                        dtCutGenHoriz.Columns[2].ColumnName = "SoLuong";
                    }
                    // The Vietnamese case sets the language label once, at its end.
                    lblLanguage.Text = "Ngôn ngữ:";


                    break;
                // English captions; the language label is set once, near the top of this case.
                case 1: // english
                    tabPage1.Text = "DRILL";
                    tabPage2.Text = "TEACH";
                    tabPage3.Text = "POCKET";
                    tabPage4.Text = "Cutter/Router";
                    tabPage5.Text = "Circle pattern";
                    tabPage6.Text = "Grid pattern";
                    tabPage7.Text = "Input";
                    tabPage8.Text = "Surf-Milling";
                    tabPage10.Text = "Square";
                    tabPage9.Text = "Round";
                    lblLanguage.Text = "Language:";

                    label3.Text = "depth:";
                    label4.Text = "step:";
                    label9.Text = "FeedRate:";
                    label10.Text = "Z Retract:";
                    label11.Text = "Z safe:";
                    label12.Text = "SpinSpeed:";

                    label16.Text = "depth:";
                    label25.Text = "step:";
                    label24.Text = "Feedrate:";
                    label22.Text = "Z retract:";
                    label21.Text = "Z safe:";
                    label23.Text = "SpinSpeed:";

                    label52.Text = "depth:";
                    label51.Text = "step:";
                    label60.Text = "FeedRate:";
                    label58.Text = "Z retract:";
                    label57.Text = "Z safe:";
                    label59.Text = "SpinSpeed:";

                    label42.Text = "depth:";
                    label43.Text = "stepdown:";
                    label41.Text = "stepover:";
                    label103.Text = "feedrate:";
                    label50.Text = "plugFeedrate:";
                    label48.Text = "Z retract:";
                    label47.Text = "Z safe:";
                    label49.Text = "spinSpeed:";

                    label27.Text = "depth:";
                    label28.Text = "stepdown:";
                    label26.Text = "feedrate:";
                    label32.Text = "PlugFeedrate:";
                    label30.Text = "Z retract:";
                    label29.Text = "Z safe:";
                    label31.Text = "spinSpeed";

                    if (dtCutGenHoriz != null)
                    {
                        dtCutGenHoriz.Columns[1].ColumnName = "Dimension";
                        dtCutGenHoriz.Columns[2].ColumnName = "Q'ty";
                    }

                    break;
                // Thai tab captions are used, but the field labels below are the English ones.
                case 2: // ประเทศไทย
                    tabPage1.Text = "เจาะ";
                    tabPage2.Text = "สอน";
                    tabPage3.Text = "กระเป๋ามิลล์";
                    tabPage4.Text = "Dxf";
                    tabPage5.Text = "รูปแบบวงกลม";
                    tabPage6.Text = "รูปแบบกริด";
                    tabPage7.Text = "ป้อนข้อมูล";
                    tabPage8.Text = "การกัดพื้นผิว";
                    tabPage10.Text = "สี่เหลี่ยม";
                    tabPage9.Text = "กลม";

                    // This first assignment is replaced by the Thai caption further down in this
                    // case, so only that later value shows.
                    lblLanguage.Text = "Language:";

                    label3.Text = "depth:";
                    label4.Text = "step:";
                    label9.Text = "FeedRate:";
                    label10.Text = "Z Retract:";
                    label11.Text = "Z safe:";
                    label12.Text = "SpinSpeed:";

                    label16.Text = "depth:";
                    label25.Text = "step:";
                    label24.Text = "Feedrate:";
                    label22.Text = "Z retract:";
                    label21.Text = "Z safe:";
                    label23.Text = "SpinSpeed:";

                    label52.Text = "depth:";
                    label51.Text = "step:";
                    label60.Text = "FeedRate:";
                    label58.Text = "Z retract:";
                    label57.Text = "Z safe:";
                    label59.Text = "SpinSpeed:";

                    label42.Text = "depth:";
                    label43.Text = "stepdown:";
                    label41.Text = "stepover:";
                    label103.Text = "feedrate:";
                    label50.Text = "plugFeedrate:";
                    label48.Text = "Z retract:";
                    label47.Text = "Z safe:";
                    label49.Text = "spinSpeed:";

                    label27.Text = "depth:";
                    label28.Text = "stepdown:";
                    label26.Text = "feedrate:";
                    label32.Text = "PlugFeedrate:";
                    label30.Text = "Z retract:";
                    label29.Text = "Z safe:";
                    label31.Text = "spinSpeed";

                    // The field labels are in English here, and so are the cut table's columns.
                    if (dtCutGenHoriz != null)
                    {
                        dtCutGenHoriz.Columns[1].ColumnName = "Dimension";
                        dtCutGenHoriz.Columns[2].ColumnName = "Q'ty";
                    }
                    lblLanguage.Text = "ภาษา :";


                    break;
                // Indonesian tab captions, with English field labels as in the Thai case.
                case 3: // Indonesia
                    tabPage1.Text = "Mengebor";
                    tabPage2.Text = "mengajar";
                    tabPage3.Text = "penggilingan saku";
                    tabPage4.Text = "Cutter/Router";
                    tabPage5.Text = "Pola lingkaran";
                    tabPage6.Text = "Pola kisi";
                    tabPage7.Text = "Input";
                    tabPage8.Text = "penggilingan permukaan";
                    tabPage10.Text = "Persegi";
                    tabPage9.Text = "Bulat";
                    // This caption is replaced by "Bahasa:" further down in this case, so only
                    // that later value shows.
                    lblLanguage.Text = "Language:";

                    label3.Text = "depth:";
                    label4.Text = "step:";
                    label9.Text = "FeedRate:";
                    label10.Text = "Z Retract:";
                    label11.Text = "Z safe:";
                    label12.Text = "SpinSpeed:";

                    label16.Text = "depth:";
                    label25.Text = "step:";
                    label24.Text = "Feedrate:";
                    label22.Text = "Z retract:";
                    label21.Text = "Z safe:";
                    label23.Text = "SpinSpeed:";

                    label52.Text = "depth:";
                    label51.Text = "step:";
                    label60.Text = "FeedRate:";
                    label58.Text = "Z retract:";
                    label57.Text = "Z safe:";
                    label59.Text = "SpinSpeed:";

                    label42.Text = "depth:";
                    label43.Text = "stepdown:";
                    label41.Text = "stepover:";
                    label103.Text = "feedrate:";
                    label50.Text = "plugFeedrate:";
                    label48.Text = "Z retract:";
                    label47.Text = "Z safe:";
                    label49.Text = "spinSpeed:";

                    label27.Text = "depth:";
                    label28.Text = "stepdown:";
                    label26.Text = "feedrate:";
                    label32.Text = "PlugFeedrate:";
                    label30.Text = "Z retract:";
                    label29.Text = "Z safe:";
                    label31.Text = "spinSpeed";

                    // The Indonesian case gives the cut table its own column names instead of the
                    // English ones used by the Thai case.
                    if (dtCutGenHoriz != null)
                    {
                        dtCutGenHoriz.Columns[1].ColumnName = "Dimensi";
                        dtCutGenHoriz.Columns[2].ColumnName = "Kuantitas";
                    }
                    lblLanguage.Text = "Bahasa:";


                    break;

            }
        }

        /// <summary>
        /// Disposes the designer's component container, which holds non-control components such as
        /// timers or tooltips. The field is null when the designer added none, so the check avoids
        /// a null dereference.
        /// </summary>
        private void DisposeComponents()
        {
            if (components != null)
            {
                components.Dispose();
            }
        }


    }
}
