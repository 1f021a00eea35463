using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace mach_plugin
{
	public class ConfigDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// If InitializeComponent throws, the half-built form is disposed before the exception
        /// leaves the constructor.
        /// </summary>
        public ConfigDialog()
		{
			bool fInitComplete = false;
			try
			{
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				fInitComplete = true;
			}
			finally
			{
				if( false == fInitComplete )
				{
					Dispose();
				}
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(19, 36);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(205, 26);
			this.label1.TabIndex = 0;
			this.label1.Text = "Configuration Screens Are Now Accessed\r\nThrough The \'PlugIn Control\' Menu";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ConfigDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(349, 165);
			this.Controls.Add(this.label1);
			this.Name = "ConfigDialog";
			this.Text = "ConfigDialog";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it can stay null.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    }
}
