/*
 * Tests that load and save CSV tables on the input, teach and cutter pages of XYZDemoDialog, and
 * that generate teach-page G-code. Each test answers the dialog's prompts and file dialogs in
 * order through FormHarness.Answering and checks grid rows with DxfFilesKit.Rows. Save tests
 * reload what they wrote, proving that each save and load round-trip. The teach operation list
 * lives in the dialog's static tchOp fields, which Ops sets and RestoresDialogStatics restores
 * after each test.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using mach_plugin;
using Xunit;

public class FilesTests : RestoresDialogStatics
{
    const DialogResult Yes = DialogResult.Yes, No = DialogResult.No, OK = DialogResult.OK;

    /// <summary>Sets tchOp1..tchOp10, the rest empty (RestoresDialogStatics puts them back).</summary>
    static void Ops(params string[] ops)
    {
        // The fields are set through reflection by the names tchOp1 to tchOp10.
        for (int i = 0; i < 10; i++) typeof(XYZDemoDialog).GetField("tchOp" + (i + 1)).SetValue(null, i < ops.Length ? ops[i] : "");
    }

    [Fact]
    public void InputTabLoadsAPointsCsvAndASavedTableLoadsBackTheSame()
    {
        // The blank line between the two records adds no row.
        string csv = FormHarness.TempFile("points.csv", "Name,X,Y\nA,1,2\n\nB,3.5,-4\n");
        string saved = DxfFilesKit.NewFile("points_saved.csv");
        using (XYZDemoDialog d = FormHarness.Open())
        {
            FormHarness.Select(d.tabPage7);
            d.chkbAnyPocket.Checked = false;
            d.txtAnyToolDia.Text = "1";
            Action load = () => d.btnAnyLoad.PerformClick();
            FormHarness.Answering(load, Yes, DxfFilesKit.Pick(d.dlgOpenFile, csv));
            string[] rows = DxfFilesKit.Rows(d.dataGridView1, 4);
            // Rows are numbered from 1, followed by the name and the X and Y columns.
            Assert.Equal(new[] { "1|A|1|2", "2|B|3.5|-4" }, rows);
            Assert.True(DxfFilesKit.HasBlue(d.pxbAny.Image));

            // The loaded file exists, so Save asks to replace it; No saves under a new name.
            string[] seen = FormHarness.Answering(() => d.btnAnySave.PerformClick(), Yes, No, DxfFilesKit.Pick(d.dlgSaveFile, saved), OK);
            Assert.Equal("Save file successful!", seen.Last());
            FormHarness.Answering(load, Yes, DxfFilesKit.Pick(d.dlgOpenFile, saved));
            Assert.Equal(saved, d.lblAnyPath.Text);
            // Reloading the saved file gives back exactly the rows first loaded, proving the round
            // trip.
            Assert.Equal(rows, DxfFilesKit.Rows(d.dataGridView1, 4));
        }
    }

    [Fact]
    public void TeachTabEditsOperationsLoadsACsvWritesGcodeClearsAndSwitchesToAuto()
    {
        // Each entry is a name and a value separated by '*'.
        Ops("Move*G1", "Drill*M98");
        // Index 12 is not in the list and is skipped; empty cells stay empty.
        string csv = FormHarness.TempFile("teach.csv", "Operation,X,Y,Z,A,B,C,F\n0,10,,-2,,,,\n1,,,,,,,\n12,1,1,1,1,1,1,1\n0,5,6,,,,,250\n");
        using (XYZDemoDialog d = FormHarness.Open())
        {
            FormHarness.Select(d.tabPage2);
            d.cmbTchOpList.SelectedIndex = 1;
            Assert.Equal("Drill", d.txtTchOpName.Text);
            d.txtTchOpName.Text = "Spot";
            d.txtTchOpVal.Text = "M7";
            FormHarness.Answering(() => d.btnTchUpdate.PerformClick(), Yes);
            var column = (DataGridViewComboBoxColumn)d.dataGridView2.Columns[0];
            // The third entry was left empty and is listed by the default name Op3.
            Assert.Equal(new[] { "Move", "Spot", "Op3" }, ((BindingSource)column.DataSource).Cast<string>().Take(3));
            d.cmbTchOpList.SelectedIndex = 1;
            Assert.Equal("Spot*M7", d.txtTchOpName.Text + "*" + d.cmbTchOpList.SelectedValue);

            FormHarness.Answering(() => d.btnTchOpen.PerformClick(), DxfFilesKit.Pick(d.dlgOpenFile, csv));
            // The CSV's operation column holds indexes into the list, so 0 becomes Move and 1
            // Spot. Empty cells stay empty.
            Assert.Equal(new[] { "Move|10||-2||||", "Spot|||||||", "Move|5|6|||||250", "|||||||" }, DxfFilesKit.Rows(d.dataGridView2, 8));

            d.txtTchPrefix.Text = "(P)";
            d.txtTchSurfix.Text = "(S)";
            Action gen = () => d.btnTchGc_gen.PerformClick();
            // A full program shows no message at all.
            Assert.Empty(FormHarness.Answering(gen, OK));
            // Each row gives its operation's code followed by every non-empty axis and feed, with
            // no spaces. The Spot row has no coordinates and writes only M7. The prefix and suffix
            // wrap the program.
            Assert.Equal(new[] { "(P)", "G1X10Z-2", "M7", "G1X5Y6F250", "(S)" }, FormHarness.Lines(d.txtTchGCode.Text));
            // With no feed rate anywhere the program is still written, after a warning; a row with
            // no operation writes nothing.
            d.dataGridView2.Rows[2].Cells[7].Value = null;
            d.dataGridView2.Rows[1].Cells[0].Value = null;
            // Exactly one message is shown, the missing-feed-rate warning.
            Assert.StartsWith("No Feedrate", FormHarness.Answering(gen, OK).Single());
            Assert.Equal(new[] { "(P)", "G1X10Z-2", "G1X5Y6", "(S)" }, FormHarness.Lines(d.txtTchGCode.Text));

            // After Yes, New leaves a single empty row.
            FormHarness.Answering(() => d.btnTchNew.PerformClick(), Yes);
            Assert.Equal(new[] { "|||||||" }, DxfFilesKit.Rows(d.dataGridView2, 8));
            d.btnGetAuto.PerformClick();
            // Switching to auto stops users adding rows and marks the mode by colour: Auto green,
            // Teach gray.
            Assert.False(d.dataGridView2.AllowUserToAddRows);
            Assert.Equal(1, d.dataGridView2.Rows.Count);
            Assert.Equal(Color.Green, d.btnGetAuto.BackColor);
            Assert.Equal(Color.Gray, d.btnTchGet.BackColor);
        }
    }

    [Fact]
    public void TeachSaveAsWritesTheCsvAndPointsTheTeachLabelNotTheInputOne()
    {
        // With every operation empty, the names are the defaults, so Op2 is index 1.
        Ops();
        string path = DxfFilesKit.NewFile("teach_saved.csv");
        using (XYZDemoDialog d = FormHarness.Open())
        {
            FormHarness.Select(d.tabPage2);
            d.lblAnyPath.Text = "points.csv";
            d.dataGridView2.Rows.Add("Op2", "1", null, "3", null, null, null, "90");
            string[] seen = FormHarness.Answering(() => d.btnTchSave.PerformClick(), Yes, DxfFilesKit.Pick(d.dlgSaveFile, path), OK);
            Assert.Equal("Save file successful!", seen.Last());
            // The operation is saved as its index, 1, and the missing cells are saved as empty
            // fields.
            Assert.Equal(new[] { "Operation,X,Y,Z,A,B,C,F", "1,1,,3,,,,90" }, File.ReadAllLines(path));
            Assert.Equal(path, d.lblTchFile.Text);
            Assert.Equal("points.csv", d.lblAnyPath.Text);
        }
    }

    [Fact]
    public void CutterPagesLoadTheirCsvReplacingRowsAndASavedTableLoadsBackTheSame()
    {
        using (XYZDemoDialog d = FormHarness.Open())
        {
            // Each entry holds a page index, its grid, the two range boxes and a CSV text. The
            // first two columns fill the grid, and the first data row's third and fourth columns
            // fill the range boxes.
            var pages = new[]
            {
                (0, d.dataGridView3, d.txtCutX1, d.txtCutX2, "Name,Y,X1,X2\nA,10,0,500\nB,20,0,500\n"),
                (1, d.dataGridView4, d.txtCutY1, d.txtCutY2, "Name,X,Y1,Y2\nC,15,2,300\nD,25,2,300\n"),
                (3, d.dataGridView5, d.txtCutGenX1, d.txtCutGenX2, "KichThuoc,SoLuong,X1,X2\n300,2,5,600\n450,1,5,600\n"),
            };
            foreach (var (page, grid, from, to, text) in pages)
            {
                string csv = FormHarness.TempFile("cut" + page + ".csv", text), saved = DxfFilesKit.NewFile("cut" + page + "_saved.csv");
                string[][] cells = FormHarness.Lines(text).Skip(1).Select(l => l.Split(',')).ToArray();
                // Grid rows are a 1-based index plus the first two CSV columns.
                string[] expected = { "1|" + cells[0][0] + "|" + cells[0][1], "2|" + cells[1][0] + "|" + cells[1][1] };
                FormHarness.Select(d.tabControl4.TabPages[page]);
                d.btnCutAdd.PerformClick(); // an earlier row that the load replaces
                Action load = () => d.btnCutOpen.PerformClick();
                FormHarness.Answering(load, DxfFilesKit.Pick(d.dlgOpenFile, csv));
                Assert.Equal(expected, DxfFilesKit.Rows(grid, 3));
                Assert.Equal(cells[0][2] + "," + cells[0][3], from.Text + "," + to.Text);

                string[] seen = FormHarness.Answering(() => d.btnCutSave.PerformClick(), Yes, No, DxfFilesKit.Pick(d.dlgSaveFile, saved), OK);
                Assert.Equal("Save file successful!", seen.Last());
                ((DataTable)grid.DataSource).Clear();
                from.Text = to.Text = "";
                FormHarness.Answering(load, DxfFilesKit.Pick(d.dlgOpenFile, saved));
                Assert.Equal(expected, DxfFilesKit.Rows(grid, 3));
                Assert.Equal(cells[0][2] + "," + cells[0][3], from.Text + "," + to.Text);
            }
            // The DXF page has no table: Save asks nothing and leaves the file shown as it was.
            string last = d.lblCutPath.Text, kept = File.ReadAllText(last);
            FormHarness.Select(d.tabControl4.TabPages[2]);
            Assert.Empty(FormHarness.Answering(() => d.btnCutSave.PerformClick(), Yes, Yes));
            Assert.Equal(kept, File.ReadAllText(last));
        }
    }
}
