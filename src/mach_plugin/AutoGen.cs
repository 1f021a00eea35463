/*
 * Modal dialog that asks for a grid of points: start X/Y, row and column counts and spacings, a
 * dual-point spacing, two offsets named soleHang and soleCot, and several flags. KeyPress handlers
 * filter typing: count and spacing boxes accept digits and one '.', while start and offset boxes
 * also accept one '-'. OK parses every box into the public fields and sets DialogResult to OK; if
 * parsing fails, a message is shown and the dialog stays open. The row and column check boxes are
 * kept opposite to each other.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace mach_plugin
{
    public class AutoGen : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public TextBox txtNumRow;
        public TextBox txtNumCol;
        public TextBox txtRowDist;
        public TextBox txtColDist;
        private Button btnOK;
        private Button btnCancel;
        public CheckBox chkbByRow;
        public CheckBox chkbByCol;
        public CheckBox chkbDual;
        public TextBox txtAnyDual;
        public CheckBox chkbEndCont;
        public TextBox txtAnyZigZacRow;
        public TextBox txtAnyZigZacCol;
        private Label label5;
        private Label label6;
        public TextBox txtAnyXc;
        public TextBox txtAnyYc;
        private Label label7;
        private Label label8;
        public CheckBox chkbAnySub1;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Results filled in by btnOK_Click; read them only after the dialog returns OK.
        /// </summary>
        public int NumRow;
        public int NumCol;
        public bool byRow;
        public bool Dual;
        public bool EndCont;
        public bool sub1;
        public double RowDist;
        public double ColDist;
        public double DualDist;
        public double soleHang;
        public double soleCot;
        public double Xc;
        public double Yc;



        public AutoGen()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        // Clean up any resources being used.
        protected override void Dispose(bool b)
        {
            if (b)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(b);
        }
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNumRow = new System.Windows.Forms.TextBox();
            this.txtNumCol = new System.Windows.Forms.TextBox();
            this.txtRowDist = new System.Windows.Forms.TextBox();
            this.txtColDist = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.chkbByRow = new System.Windows.Forms.CheckBox();
            this.chkbByCol = new System.Windows.Forms.CheckBox();
            this.chkbDual = new System.Windows.Forms.CheckBox();
            this.txtAnyDual = new System.Windows.Forms.TextBox();
            this.chkbEndCont = new System.Windows.Forms.CheckBox();
            this.txtAnyZigZacRow = new System.Windows.Forms.TextBox();
            this.txtAnyZigZacCol = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAnyXc = new System.Windows.Forms.TextBox();
            this.txtAnyYc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.chkbAnySub1 = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(28, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "HÀNG:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(211, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "CỘT:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(28, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "khoảng cách:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(219, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Khoảng cách:";
            // 
            // txtNumRow
            // 
            this.txtNumRow.Location = new System.Drawing.Point(89, 56);
            this.txtNumRow.Name = "txtNumRow";
            this.txtNumRow.Size = new System.Drawing.Size(60, 20);
            this.txtNumRow.TabIndex = 1;
            this.txtNumRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // txtNumCol
            // 
            this.txtNumCol.Location = new System.Drawing.Point(260, 56);
            this.txtNumCol.Name = "txtNumCol";
            this.txtNumCol.Size = new System.Drawing.Size(60, 20);
            this.txtNumCol.TabIndex = 1;
            this.txtNumCol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // txtRowDist
            // 
            this.txtRowDist.Location = new System.Drawing.Point(89, 119);
            this.txtRowDist.Name = "txtRowDist";
            this.txtRowDist.Size = new System.Drawing.Size(60, 20);
            this.txtRowDist.TabIndex = 1;
            this.txtRowDist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // txtColDist
            // 
            this.txtColDist.Location = new System.Drawing.Point(260, 119);
            this.txtColDist.Name = "txtColDist";
            this.txtColDist.Size = new System.Drawing.Size(60, 20);
            this.txtColDist.TabIndex = 1;
            this.txtColDist.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(308, 313);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(13, 313);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chkbByRow
            // 
            this.chkbByRow.AutoSize = true;
            this.chkbByRow.Checked = true;
            this.chkbByRow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbByRow.Location = new System.Drawing.Point(52, 161);
            this.chkbByRow.Name = "chkbByRow";
            this.chkbByRow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbByRow.Size = new System.Drawing.Size(97, 17);
            this.chkbByRow.TabIndex = 3;
            this.chkbByRow.Text = "Hàn theo hàng";
            this.chkbByRow.UseVisualStyleBackColor = true;
            this.chkbByRow.CheckedChanged += new System.EventHandler(this.chkbByRow_CheckedChanged);
            // 
            // chkbByCol
            // 
            this.chkbByCol.AutoSize = true;
            this.chkbByCol.Location = new System.Drawing.Point(236, 161);
            this.chkbByCol.Name = "chkbByCol";
            this.chkbByCol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbByCol.Size = new System.Drawing.Size(88, 17);
            this.chkbByCol.TabIndex = 3;
            this.chkbByCol.Text = "Hàn theo cột";
            this.chkbByCol.UseVisualStyleBackColor = true;
            this.chkbByCol.CheckedChanged += new System.EventHandler(this.chkbByCol_CheckedChanged);
            // 
            // chkbDual
            // 
            this.chkbDual.AutoSize = true;
            this.chkbDual.Checked = true;
            this.chkbDual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbDual.Location = new System.Drawing.Point(78, 184);
            this.chkbDual.Name = "chkbDual";
            this.chkbDual.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbDual.Size = new System.Drawing.Size(71, 17);
            this.chkbDual.TabIndex = 3;
            this.chkbDual.Text = "Chấm đôi";
            this.chkbDual.UseVisualStyleBackColor = true;
            this.chkbDual.CheckedChanged += new System.EventHandler(this.chkbByRow_CheckedChanged);
            // 
            // txtAnyDual
            // 
            this.txtAnyDual.Location = new System.Drawing.Point(99, 207);
            this.txtAnyDual.Name = "txtAnyDual";
            this.txtAnyDual.Size = new System.Drawing.Size(50, 20);
            this.txtAnyDual.TabIndex = 1;
            this.txtAnyDual.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // chkbEndCont
            // 
            this.chkbEndCont.AutoSize = true;
            this.chkbEndCont.Checked = true;
            this.chkbEndCont.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbEndCont.Location = new System.Drawing.Point(227, 197);
            this.chkbEndCont.Name = "chkbEndCont";
            this.chkbEndCont.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkbEndCont.Size = new System.Drawing.Size(97, 17);
            this.chkbEndCont.TabIndex = 3;
            this.chkbEndCont.Text = "Tiếp cuối hàng";
            this.chkbEndCont.UseVisualStyleBackColor = true;
            this.chkbEndCont.CheckedChanged += new System.EventHandler(this.chkbByRow_CheckedChanged);
            // 
            // txtAnyZigZacRow
            // 
            this.txtAnyZigZacRow.Location = new System.Drawing.Point(99, 257);
            this.txtAnyZigZacRow.Name = "txtAnyZigZacRow";
            this.txtAnyZigZacRow.Size = new System.Drawing.Size(50, 20);
            this.txtAnyZigZacRow.TabIndex = 1;
            this.txtAnyZigZacRow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // txtAnyZigZacCol
            // 
            this.txtAnyZigZacCol.Location = new System.Drawing.Point(260, 257);
            this.txtAnyZigZacCol.Name = "txtAnyZigZacCol";
            this.txtAnyZigZacCol.Size = new System.Drawing.Size(50, 20);
            this.txtAnyZigZacCol.TabIndex = 1;
            this.txtAnyZigZacCol.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(96, 241);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "So le hàng";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(261, 241);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "So le cột";
            // 
            // txtAnyXc
            // 
            this.txtAnyXc.Location = new System.Drawing.Point(89, 12);
            this.txtAnyXc.Name = "txtAnyXc";
            this.txtAnyXc.Size = new System.Drawing.Size(60, 20);
            this.txtAnyXc.TabIndex = 1;
            this.txtAnyXc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // txtAnyYc
            // 
            this.txtAnyYc.Location = new System.Drawing.Point(260, 12);
            this.txtAnyYc.Name = "txtAnyYc";
            this.txtAnyYc.Size = new System.Drawing.Size(60, 20);
            this.txtAnyYc.TabIndex = 1;
            this.txtAnyYc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(28, 12);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Xstart:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(202, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "Ystart:";
            // 
            // chkbAnySub1
            // 
            this.chkbAnySub1.AutoSize = true;
            this.chkbAnySub1.Checked = true;
            this.chkbAnySub1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkbAnySub1.Location = new System.Drawing.Point(328, 260);
            this.chkbAnySub1.Name = "chkbAnySub1";
            this.chkbAnySub1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkbAnySub1.Size = new System.Drawing.Size(35, 17);
            this.chkbAnySub1.TabIndex = 3;
            this.chkbAnySub1.Text = "-1";
            this.chkbAnySub1.UseVisualStyleBackColor = true;
            this.chkbAnySub1.CheckedChanged += new System.EventHandler(this.chkbByRow_CheckedChanged);
            // 
            // AutoGen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 348);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkbByCol);
            this.Controls.Add(this.chkbEndCont);
            this.Controls.Add(this.chkbAnySub1);
            this.Controls.Add(this.chkbDual);
            this.Controls.Add(this.chkbByRow);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtColDist);
            this.Controls.Add(this.txtAnyYc);
            this.Controls.Add(this.txtNumCol);
            this.Controls.Add(this.txtRowDist);
            this.Controls.Add(this.txtAnyZigZacCol);
            this.Controls.Add(this.txtAnyZigZacRow);
            this.Controls.Add(this.txtAnyDual);
            this.Controls.Add(this.txtAnyXc);
            this.Controls.Add(this.txtNumRow);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Name = "AutoGen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AutoGen";
            this.Load += new System.EventHandler(this.AutoGen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Used for values that should not be negative: digits, backspace and a single '.'.
        /// </summary>
        private void keypressValidation2(TextBox textBox, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                // A second '.' is accepted when the existing one is selected, because typing
                // replaces the selection.
                if (textBox.Text.Contains(".") && !textBox.SelectedText.Contains("."))
                {
                    e.Handled = true;
                }
            }
            else if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                // Char 8 is backspace, so deleting still works; '-' and every other non-digit is
                // swallowed.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Any box left empty, holding only "." or "-", or a count with a decimal point makes
        /// Convert throw FormatException. Pasted text is not filtered by the KeyPress handlers, so
        /// it can also fail here. Then a message is shown, DialogResult is not set and the dialog
        /// stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fields are written in order, so if a later box fails, the earlier fields already
            // hold new values while the rest keep their old ones.
            try
            {
                // Convert.ToInt16 throws OverflowException for values above 32767, even though
                // NumRow is an int; that is reported the same way.
                NumRow = Convert.ToInt16(txtNumRow.Text);
                NumCol = Convert.ToInt16(txtNumCol.Text);
                RowDist = Convert.ToDouble(txtRowDist.Text);
                ColDist = Convert.ToDouble(txtColDist.Text);
                byRow = chkbByRow.Checked;
                Dual = chkbDual.Checked;
                DualDist = Convert.ToDouble(txtAnyDual.Text);
                EndCont = chkbEndCont.Checked;
                soleHang = Convert.ToDouble(txtAnyZigZacRow.Text);
                soleCot = Convert.ToDouble(txtAnyZigZacCol.Text);
                Xc = Convert.ToDouble(txtAnyXc.Text);
                Yc = Convert.ToDouble(txtAnyYc.Text);
                sub1 = chkbAnySub1.Checked;
                // Setting DialogResult closes a dialog shown with ShowDialog, and this happens
                // only after every conversion has succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                MessageBox.Show("Data wrong!");
            }
        }

        /// <summary>
        /// Like keypressValidation2 but also accepts one '-', at any caret position, so "5-" can be
        /// typed and then fails in btnOK_Click.
        /// </summary>
        private void keypressValidation(TextBox textBox, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                if (textBox.Text.Contains(".") && !textBox.SelectedText.Contains("."))
                {
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == '-')
            {
                if (textBox.Text.Contains("-") && !textBox.SelectedText.Contains("-"))
                {
                    e.Handled = true;
                }
            }
            else if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }
        }

        private void txtGeneric_KeyPress(object sender, KeyPressEventArgs e)
        {
            keypressValidation((TextBox)sender, e);
        }

        private void txtGeneric_KeyPress2(object sender, KeyPressEventArgs e)
        {
            keypressValidation2((TextBox)sender, e);
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without touching the result fields.
            this.DialogResult = DialogResult.Cancel;
        }

        private void AutoGen_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Also wired to chkbDual, chkbEndCont and chkbAnySub1, but it reads only chkbByRow and
        /// only sets chkbByCol to the opposite. Setting chkbByCol raises its own handler, which
        /// writes back the value chkbByRow already has; CheckedChanged fires only on a real change,
        /// so the loop stops there.
        /// </summary>
        private void chkbByRow_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbByRow.Checked)
            {
                chkbByCol.Checked = false;
            }
            else
            {
                chkbByCol.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of the handler above, so clearing one box checks the other and the two can never
        /// both be off.
        /// </summary>
        private void chkbByCol_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbByCol.Checked)
            {
                chkbByRow.Checked = false;
            }
            else
            {
                chkbByRow.Checked = true;
            }
        }
    }
}
