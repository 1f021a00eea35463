/*
 * Settings form with four public check boxes, which the caller can set before showing it and read
 * back afterwards. OK closes it with DialogResult.OK through its click handler. Cancel closes it
 * with DialogResult.Cancel through its DialogResult property. Enter acts as OK because OKButton is
 * the AcceptButton.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;


namespace mach_plugin
{
	public class PlugInControlDialog : System.Windows.Forms.Form
	{
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CancelButton;
        /// <summary>
        /// Public so the code that opens the dialog can load and read the options directly.
        /// </summary>
        public CheckBox checkBoxDlg;
        public CheckBox checkBoxX;
        public CheckBox checkBoxY;
        public CheckBox checkBoxZ;
        private Button button1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public PlugInControlDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.OKButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.checkBoxDlg = new System.Windows.Forms.CheckBox();
            this.checkBoxX = new System.Windows.Forms.CheckBox();
            this.checkBoxY = new System.Windows.Forms.CheckBox();
            this.checkBoxZ = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // OKButton
            // 
            this.OKButton.Location = new System.Drawing.Point(56, 195);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(75, 23);
            this.OKButton.TabIndex = 0;
            this.OKButton.Text = "OK";
            this.OKButton.UseVisualStyleBackColor = true;
            this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelButton.Location = new System.Drawing.Point(154, 195);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 1;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // checkBoxDlg
            // 
            this.checkBoxDlg.AutoSize = true;
            this.checkBoxDlg.Location = new System.Drawing.Point(56, 37);
            this.checkBoxDlg.Name = "checkBoxDlg";
            this.checkBoxDlg.Size = new System.Drawing.Size(108, 17);
            this.checkBoxDlg.TabIndex = 2;
            this.checkBoxDlg.Text = "Display Modeless";
            this.checkBoxDlg.UseVisualStyleBackColor = true;
            // 
            // checkBoxX
            // 
            this.checkBoxX.AutoSize = true;
            this.checkBoxX.Location = new System.Drawing.Point(56, 79);
            this.checkBoxX.Name = "checkBoxX";
            this.checkBoxX.Size = new System.Drawing.Size(93, 17);
            this.checkBoxX.TabIndex = 3;
            this.checkBoxX.Text = "X DRO Visible";
            this.checkBoxX.UseVisualStyleBackColor = true;
            // 
            // checkBoxY
            // 
            this.checkBoxY.AutoSize = true;
            this.checkBoxY.Location = new System.Drawing.Point(56, 105);
            this.checkBoxY.Name = "checkBoxY";
            this.checkBoxY.Size = new System.Drawing.Size(93, 17);
            this.checkBoxY.TabIndex = 4;
            this.checkBoxY.Text = "Y DRO Visible";
            this.checkBoxY.UseVisualStyleBackColor = true;
            // 
            // checkBoxZ
            // 
            this.checkBoxZ.AutoSize = true;
            this.checkBoxZ.Location = new System.Drawing.Point(56, 131);
            this.checkBoxZ.Name = "checkBoxZ";
            this.checkBoxZ.Size = new System.Drawing.Size(93, 17);
            this.checkBoxZ.TabIndex = 5;
            this.checkBoxZ.Text = "Z DRO Visible";
            this.checkBoxZ.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(191, 126);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(58, 39);
            this.button1.TabIndex = 6;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // PlugInControlDialog
            // 
            this.AcceptButton = this.OKButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBoxZ);
            this.Controls.Add(this.checkBoxY);
            this.Controls.Add(this.checkBoxX);
            this.Controls.Add(this.checkBoxDlg);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.OKButton);
            this.Name = "PlugInControlDialog";
            this.Text = "PlugInControlDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        /// <summary>
        /// The DialogResult set here is what a ShowDialog caller receives.
        /// </summary>
        private void OKButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

       
    }
}
