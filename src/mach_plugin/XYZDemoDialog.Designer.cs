namespace mach_plugin
{
    // Designer part of XYZDemoDialog: the constructor, InitializeComponent and every control
    // field. The handlers live in XYZDemoDialog.cs, .2.cs, .3.cs and .4.cs; Dispose is in .4.cs.
    // Controls are internal (the designer's Modifiers = Internal) so the test assembly can drive them.
    partial class XYZDemoDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public XYZDemoDialog()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.cmbLanguage = new System.Windows.Forms.ComboBox();
            this.btnLanguage = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label61 = new System.Windows.Forms.Label();
            this.txtXc = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtYc = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtR = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.txtn = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.txtStartAngle = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.txtToolDia = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdepth = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtpassdepth = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDrillFeedrate = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDrillZretract = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtZsafe = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSpindleSpeed = new System.Windows.Forms.TextBox();
            this.chkbCirEnSpin = new System.Windows.Forms.CheckBox();
            this.chkbCirSpecialOp = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.txtSpSO = new System.Windows.Forms.TextBox();
            this.btnKhoanTronPreview = new System.Windows.Forms.Button();
            this.btnDrillGcodeGen = new System.Windows.Forms.Button();
            this.pbxKhoanTron = new System.Windows.Forms.PictureBox();
            this.txtDrillGcode = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.txtGridXc = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.txtGridYc = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.txtGridn = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtGridm = new System.Windows.Forms.TextBox();
            this.label72 = new System.Windows.Forms.Label();
            this.txtGridXm = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.txtGridYn = new System.Windows.Forms.TextBox();
            this.label74 = new System.Windows.Forms.Label();
            this.txtGridZigzac = new System.Windows.Forms.TextBox();
            this.chkbGridSub1 = new System.Windows.Forms.CheckBox();
            this.label75 = new System.Windows.Forms.Label();
            this.txtGridToolDia = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtGridDepth = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtGridStep = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtGridFeedrate = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGridZretract = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtGridZsafe = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtGridSpinSpeed = new System.Windows.Forms.TextBox();
            this.chkbGridEnSpin = new System.Windows.Forms.CheckBox();
            this.chkbGridSpOp = new System.Windows.Forms.CheckBox();
            this.label76 = new System.Windows.Forms.Label();
            this.txtGridSpecialOp = new System.Windows.Forms.TextBox();
            this.btnGridPreview = new System.Windows.Forms.Button();
            this.btnGridGcodGen = new System.Windows.Forms.Button();
            this.pbxGridDrill = new System.Windows.Forms.PictureBox();
            this.txtGridGcode = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnAnyAdd = new System.Windows.Forms.Button();
            this.btnAnyInsert = new System.Windows.Forms.Button();
            this.btnAnyDelete = new System.Windows.Forms.Button();
            this.btnInputClear = new System.Windows.Forms.Button();
            this.btnAnyLoad = new System.Windows.Forms.Button();
            this.btnAnySave = new System.Windows.Forms.Button();
            this.btnAutoGen = new System.Windows.Forms.Button();
            this.btnAnyPreview = new System.Windows.Forms.Button();
            this.btnAnyGcodeGen = new System.Windows.Forms.Button();
            this.lblAnyPath = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.txtAnyDepth = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.txtAnyStepdown = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txtAnyFeedrate = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.txtAnyFeedrate2 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.txtAnyToolDia = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.txtAnyZRetract = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.txtAnyZsafe = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.txtAnySpinSpeed = new System.Windows.Forms.TextBox();
            this.chkbAnyEnSpin = new System.Windows.Forms.CheckBox();
            this.chkbAnyEnSpOp = new System.Windows.Forms.CheckBox();
            this.label79 = new System.Windows.Forms.Label();
            this.txtAnySpOp = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtAnyEndScript = new System.Windows.Forms.TextBox();
            this.chkbAnyPocket = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.txtAnyStepOvr = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.txtAnyHoleSize = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.txtAnyRo = new System.Windows.Forms.TextBox();
            this.pxbAny = new System.Windows.Forms.PictureBox();
            this.txtAnyGcode = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.colTchOp = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colTchX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTchY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTchZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTchA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTchB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTchC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTchF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTchFile = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.cmbTchOpList = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtTchOpName = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.txtTchOpVal = new System.Windows.Forms.TextBox();
            this.btnTchUpdate = new System.Windows.Forms.Button();
            this.btnTchNew = new System.Windows.Forms.Button();
            this.btnTchOpen = new System.Windows.Forms.Button();
            this.btnTchSave = new System.Windows.Forms.Button();
            this.btnTchGc_gen = new System.Windows.Forms.Button();
            this.btnGetAuto = new System.Windows.Forms.Button();
            this.btnTchGet = new System.Windows.Forms.Button();
            this.label87 = new System.Windows.Forms.Label();
            this.txtTchPrefix = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.txtTchSurfix = new System.Windows.Forms.TextBox();
            this.txtTchGCode = new System.Windows.Forms.TextBox();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.label89 = new System.Windows.Forms.Label();
            this.txtCutX1 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.txtCutX2 = new System.Windows.Forms.TextBox();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.label91 = new System.Windows.Forms.Label();
            this.txtCutY1 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.txtCutY2 = new System.Windows.Forms.TextBox();
            this.btnDxfOpen = new System.Windows.Forms.Button();
            this.lblDxfPath = new System.Windows.Forms.Label();
            this.dataGridView5 = new System.Windows.Forms.DataGridView();
            this.label93 = new System.Windows.Forms.Label();
            this.txtCutGenToolDia = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.txtCutGenX1 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.txtCutGenX2 = new System.Windows.Forms.TextBox();
            this.btnCutAdd = new System.Windows.Forms.Button();
            this.btnCutInsert = new System.Windows.Forms.Button();
            this.btnCutDelete = new System.Windows.Forms.Button();
            this.btnCutDeleteAll = new System.Windows.Forms.Button();
            this.btnCutOpen = new System.Windows.Forms.Button();
            this.btnCutSave = new System.Windows.Forms.Button();
            this.btnCutPreview = new System.Windows.Forms.Button();
            this.btnDxfGcodeGen = new System.Windows.Forms.Button();
            this.chkbCut2Way = new System.Windows.Forms.CheckBox();
            this.chkbCutZigZag = new System.Windows.Forms.CheckBox();
            this.lblCutPath = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.txtDxfDepth = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtDxfStepdwn = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtDxfFeedrate = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtDxfPlungeFeedrate = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtDxfZRetract = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtDxfZSafe = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtDxfSpinSpeed = new System.Windows.Forms.TextBox();
            this.chkbDxfEnSpin = new System.Windows.Forms.CheckBox();
            this.chkbDxfEnSpOp = new System.Windows.Forms.CheckBox();
            this.label96 = new System.Windows.Forms.Label();
            this.txtDxfSpOp = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.txtDxfSpOpOff = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.txtDxfEndScript = new System.Windows.Forms.TextBox();
            this.pxbDxf = new System.Windows.Forms.PictureBox();
            this.txtDxfGcode = new System.Windows.Forms.TextBox();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.label99 = new System.Windows.Forms.Label();
            this.txtMSqrXc = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.txtMSqrYc = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.txtMSqrLx = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtMSqrLy = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtMSqrDepth = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtMSqrStep = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtMSqrToolDia = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtMSqrFeedrate = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtPlungeFeedrate = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtMSqrZRetract = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtMSqrZsafe = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.txtMSqrSpinSpeed = new System.Windows.Forms.TextBox();
            this.chkbMSqrEnSpin = new System.Windows.Forms.CheckBox();
            this.chkbMSqrFlip = new System.Windows.Forms.CheckBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.btnMSqrPreview = new System.Windows.Forms.Button();
            this.btnMSqrGcodeGen = new System.Windows.Forms.Button();
            this.pxbMSqr = new System.Windows.Forms.PictureBox();
            this.txtMSqrGcode = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtPitch = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.txtMajorDia = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.txtPasses = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.txtFeed = new System.Windows.Forms.TextBox();
            this.label109 = new System.Windows.Forms.Label();
            this.txtPitDepth = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.txtZaxis = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.txtXaxis = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.txtThrdSpin = new System.Windows.Forms.TextBox();
            this.chkLeftHand = new System.Windows.Forms.CheckBox();
            this.chkAutoDepth = new System.Windows.Forms.CheckBox();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.txtThreadGcode = new System.Windows.Forms.TextBox();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage13.SuspendLayout();
            this.tabPage14.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxKhoanTron)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxGridDrill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxbAny)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxbDxf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxbMSqr)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(12, 11);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(59, 13);
            this.lblLanguage.TabIndex = 0;
            this.lblLanguage.Text = "Ngôn ngữ:";
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLanguage.FormattingEnabled = true;
            this.cmbLanguage.Items.AddRange(new object[] {
            "Tiếng Việt",
            "English",
            "ไทย",
            "Indonesia"});
            this.cmbLanguage.Location = new System.Drawing.Point(82, 8);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(120, 21);
            this.cmbLanguage.TabIndex = 1;
            this.cmbLanguage.SelectedIndexChanged += new System.EventHandler(this.cmbLanguage_SelectedIndexChanged);
            // 
            // btnLanguage
            // 
            this.btnLanguage.Location = new System.Drawing.Point(212, 7);
            this.btnLanguage.Name = "btnLanguage";
            this.btnLanguage.Size = new System.Drawing.Size(75, 23);
            this.btnLanguage.TabIndex = 2;
            this.btnLanguage.Text = "Language";
            this.btnLanguage.UseVisualStyleBackColor = true;
            this.btnLanguage.Click += new System.EventHandler(this.btnLanguage_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(1013, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Controls.Add(this.tabPage11);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Location = new System.Drawing.Point(12, 38);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(1076, 710);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl2);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1068, 684);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "KHOAN";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Controls.Add(this.lblTchFile);
            this.tabPage2.Controls.Add(this.label84);
            this.tabPage2.Controls.Add(this.cmbTchOpList);
            this.tabPage2.Controls.Add(this.label85);
            this.tabPage2.Controls.Add(this.txtTchOpName);
            this.tabPage2.Controls.Add(this.label86);
            this.tabPage2.Controls.Add(this.txtTchOpVal);
            this.tabPage2.Controls.Add(this.btnTchUpdate);
            this.tabPage2.Controls.Add(this.btnTchNew);
            this.tabPage2.Controls.Add(this.btnTchOpen);
            this.tabPage2.Controls.Add(this.btnTchSave);
            this.tabPage2.Controls.Add(this.btnTchGc_gen);
            this.tabPage2.Controls.Add(this.btnGetAuto);
            this.tabPage2.Controls.Add(this.btnTchGet);
            this.tabPage2.Controls.Add(this.label87);
            this.tabPage2.Controls.Add(this.txtTchPrefix);
            this.tabPage2.Controls.Add(this.label88);
            this.tabPage2.Controls.Add(this.txtTchSurfix);
            this.tabPage2.Controls.Add(this.txtTchGCode);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1068, 684);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "DẠY";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1068, 684);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "PHAY LỖ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tabControl4);
            this.tabPage4.Controls.Add(this.btnCutAdd);
            this.tabPage4.Controls.Add(this.btnCutInsert);
            this.tabPage4.Controls.Add(this.btnCutDelete);
            this.tabPage4.Controls.Add(this.btnCutDeleteAll);
            this.tabPage4.Controls.Add(this.btnCutOpen);
            this.tabPage4.Controls.Add(this.btnCutSave);
            this.tabPage4.Controls.Add(this.btnCutPreview);
            this.tabPage4.Controls.Add(this.btnDxfGcodeGen);
            this.tabPage4.Controls.Add(this.chkbCut2Way);
            this.tabPage4.Controls.Add(this.chkbCutZigZag);
            this.tabPage4.Controls.Add(this.lblCutPath);
            this.tabPage4.Controls.Add(this.label27);
            this.tabPage4.Controls.Add(this.txtDxfDepth);
            this.tabPage4.Controls.Add(this.label28);
            this.tabPage4.Controls.Add(this.txtDxfStepdwn);
            this.tabPage4.Controls.Add(this.label26);
            this.tabPage4.Controls.Add(this.txtDxfFeedrate);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.txtDxfPlungeFeedrate);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Controls.Add(this.txtDxfZRetract);
            this.tabPage4.Controls.Add(this.label29);
            this.tabPage4.Controls.Add(this.txtDxfZSafe);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.txtDxfSpinSpeed);
            this.tabPage4.Controls.Add(this.chkbDxfEnSpin);
            this.tabPage4.Controls.Add(this.chkbDxfEnSpOp);
            this.tabPage4.Controls.Add(this.label96);
            this.tabPage4.Controls.Add(this.txtDxfSpOp);
            this.tabPage4.Controls.Add(this.label97);
            this.tabPage4.Controls.Add(this.txtDxfSpOpOff);
            this.tabPage4.Controls.Add(this.label98);
            this.tabPage4.Controls.Add(this.txtDxfEndScript);
            this.tabPage4.Controls.Add(this.pxbDxf);
            this.tabPage4.Controls.Add(this.txtDxfGcode);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(1068, 684);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Cắt";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.tabControl3);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1068, 684);
            this.tabPage8.TabIndex = 4;
            this.tabPage8.Text = "Phay mặt";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.label104);
            this.tabPage11.Controls.Add(this.txtPitch);
            this.tabPage11.Controls.Add(this.label105);
            this.tabPage11.Controls.Add(this.txtLength);
            this.tabPage11.Controls.Add(this.label106);
            this.tabPage11.Controls.Add(this.txtMajorDia);
            this.tabPage11.Controls.Add(this.label107);
            this.tabPage11.Controls.Add(this.txtPasses);
            this.tabPage11.Controls.Add(this.label108);
            this.tabPage11.Controls.Add(this.txtFeed);
            this.tabPage11.Controls.Add(this.label109);
            this.tabPage11.Controls.Add(this.txtPitDepth);
            this.tabPage11.Controls.Add(this.label110);
            this.tabPage11.Controls.Add(this.txtZaxis);
            this.tabPage11.Controls.Add(this.label111);
            this.tabPage11.Controls.Add(this.txtXaxis);
            this.tabPage11.Controls.Add(this.label112);
            this.tabPage11.Controls.Add(this.txtThrdSpin);
            this.tabPage11.Controls.Add(this.chkLeftHand);
            this.tabPage11.Controls.Add(this.chkAutoDepth);
            this.tabPage11.Controls.Add(this.btnGenerate);
            this.tabPage11.Controls.Add(this.txtThreadGcode);
            this.tabPage11.Controls.Add(this.panelPreview);
            this.tabPage11.Location = new System.Drawing.Point(4, 22);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(1068, 684);
            this.tabPage11.TabIndex = 5;
            this.tabPage11.Text = "Thread";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.button1);
            this.tabPage12.Controls.Add(this.button4);
            this.tabPage12.Location = new System.Drawing.Point(4, 22);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(1068, 684);
            this.tabPage12.TabIndex = 6;
            this.tabPage12.Text = "Debug";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage6);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(1062, 678);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label61);
            this.tabPage5.Controls.Add(this.txtXc);
            this.tabPage5.Controls.Add(this.label62);
            this.tabPage5.Controls.Add(this.txtYc);
            this.tabPage5.Controls.Add(this.label63);
            this.tabPage5.Controls.Add(this.txtR);
            this.tabPage5.Controls.Add(this.label64);
            this.tabPage5.Controls.Add(this.txtn);
            this.tabPage5.Controls.Add(this.label65);
            this.tabPage5.Controls.Add(this.txtStartAngle);
            this.tabPage5.Controls.Add(this.label66);
            this.tabPage5.Controls.Add(this.txtToolDia);
            this.tabPage5.Controls.Add(this.label3);
            this.tabPage5.Controls.Add(this.txtdepth);
            this.tabPage5.Controls.Add(this.label4);
            this.tabPage5.Controls.Add(this.txtpassdepth);
            this.tabPage5.Controls.Add(this.label9);
            this.tabPage5.Controls.Add(this.txtDrillFeedrate);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.txtDrillZretract);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.txtZsafe);
            this.tabPage5.Controls.Add(this.label12);
            this.tabPage5.Controls.Add(this.txtSpindleSpeed);
            this.tabPage5.Controls.Add(this.chkbCirEnSpin);
            this.tabPage5.Controls.Add(this.chkbCirSpecialOp);
            this.tabPage5.Controls.Add(this.label67);
            this.tabPage5.Controls.Add(this.txtSpSO);
            this.tabPage5.Controls.Add(this.btnKhoanTronPreview);
            this.tabPage5.Controls.Add(this.btnDrillGcodeGen);
            this.tabPage5.Controls.Add(this.pbxKhoanTron);
            this.tabPage5.Controls.Add(this.txtDrillGcode);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1054, 652);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Khoan theo hình tròn";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.label68);
            this.tabPage6.Controls.Add(this.txtGridXc);
            this.tabPage6.Controls.Add(this.label69);
            this.tabPage6.Controls.Add(this.txtGridYc);
            this.tabPage6.Controls.Add(this.label70);
            this.tabPage6.Controls.Add(this.txtGridn);
            this.tabPage6.Controls.Add(this.label71);
            this.tabPage6.Controls.Add(this.txtGridm);
            this.tabPage6.Controls.Add(this.label72);
            this.tabPage6.Controls.Add(this.txtGridXm);
            this.tabPage6.Controls.Add(this.label73);
            this.tabPage6.Controls.Add(this.txtGridYn);
            this.tabPage6.Controls.Add(this.label74);
            this.tabPage6.Controls.Add(this.txtGridZigzac);
            this.tabPage6.Controls.Add(this.chkbGridSub1);
            this.tabPage6.Controls.Add(this.label75);
            this.tabPage6.Controls.Add(this.txtGridToolDia);
            this.tabPage6.Controls.Add(this.label16);
            this.tabPage6.Controls.Add(this.txtGridDepth);
            this.tabPage6.Controls.Add(this.label25);
            this.tabPage6.Controls.Add(this.txtGridStep);
            this.tabPage6.Controls.Add(this.label24);
            this.tabPage6.Controls.Add(this.txtGridFeedrate);
            this.tabPage6.Controls.Add(this.label22);
            this.tabPage6.Controls.Add(this.txtGridZretract);
            this.tabPage6.Controls.Add(this.label21);
            this.tabPage6.Controls.Add(this.txtGridZsafe);
            this.tabPage6.Controls.Add(this.label23);
            this.tabPage6.Controls.Add(this.txtGridSpinSpeed);
            this.tabPage6.Controls.Add(this.chkbGridEnSpin);
            this.tabPage6.Controls.Add(this.chkbGridSpOp);
            this.tabPage6.Controls.Add(this.label76);
            this.tabPage6.Controls.Add(this.txtGridSpecialOp);
            this.tabPage6.Controls.Add(this.btnGridPreview);
            this.tabPage6.Controls.Add(this.btnGridGcodGen);
            this.tabPage6.Controls.Add(this.pbxGridDrill);
            this.tabPage6.Controls.Add(this.txtGridGcode);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1054, 652);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Khoan mắt lưới";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.dataGridView1);
            this.tabPage7.Controls.Add(this.btnAnyAdd);
            this.tabPage7.Controls.Add(this.btnAnyInsert);
            this.tabPage7.Controls.Add(this.btnAnyDelete);
            this.tabPage7.Controls.Add(this.btnInputClear);
            this.tabPage7.Controls.Add(this.btnAnyLoad);
            this.tabPage7.Controls.Add(this.btnAnySave);
            this.tabPage7.Controls.Add(this.btnAutoGen);
            this.tabPage7.Controls.Add(this.btnAnyPreview);
            this.tabPage7.Controls.Add(this.btnAnyGcodeGen);
            this.tabPage7.Controls.Add(this.lblAnyPath);
            this.tabPage7.Controls.Add(this.label52);
            this.tabPage7.Controls.Add(this.txtAnyDepth);
            this.tabPage7.Controls.Add(this.label51);
            this.tabPage7.Controls.Add(this.txtAnyStepdown);
            this.tabPage7.Controls.Add(this.label60);
            this.tabPage7.Controls.Add(this.txtAnyFeedrate);
            this.tabPage7.Controls.Add(this.label77);
            this.tabPage7.Controls.Add(this.txtAnyFeedrate2);
            this.tabPage7.Controls.Add(this.label78);
            this.tabPage7.Controls.Add(this.txtAnyToolDia);
            this.tabPage7.Controls.Add(this.label58);
            this.tabPage7.Controls.Add(this.txtAnyZRetract);
            this.tabPage7.Controls.Add(this.label57);
            this.tabPage7.Controls.Add(this.txtAnyZsafe);
            this.tabPage7.Controls.Add(this.label59);
            this.tabPage7.Controls.Add(this.txtAnySpinSpeed);
            this.tabPage7.Controls.Add(this.chkbAnyEnSpin);
            this.tabPage7.Controls.Add(this.chkbAnyEnSpOp);
            this.tabPage7.Controls.Add(this.label79);
            this.tabPage7.Controls.Add(this.txtAnySpOp);
            this.tabPage7.Controls.Add(this.label80);
            this.tabPage7.Controls.Add(this.txtAnyEndScript);
            this.tabPage7.Controls.Add(this.chkbAnyPocket);
            this.tabPage7.Controls.Add(this.groupBox1);
            this.tabPage7.Controls.Add(this.pxbAny);
            this.tabPage7.Controls.Add(this.txtAnyGcode);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1054, 652);
            this.tabPage7.TabIndex = 2;
            this.tabPage7.Text = "Nhập vào";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 18);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(22, 13);
            this.label61.TabIndex = 0;
            this.label61.Text = "Xc:";
            // 
            // txtXc
            // 
            this.txtXc.Location = new System.Drawing.Point(110, 15);
            this.txtXc.Name = "txtXc";
            this.txtXc.Size = new System.Drawing.Size(70, 20);
            this.txtXc.TabIndex = 1;
            this.txtXc.Text = "0";
            this.txtXc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 44);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(22, 13);
            this.label62.TabIndex = 2;
            this.label62.Text = "Yc:";
            // 
            // txtYc
            // 
            this.txtYc.Location = new System.Drawing.Point(110, 41);
            this.txtYc.Name = "txtYc";
            this.txtYc.Size = new System.Drawing.Size(70, 20);
            this.txtYc.TabIndex = 3;
            this.txtYc.Text = "0";
            this.txtYc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 70);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(16, 13);
            this.label63.TabIndex = 4;
            this.label63.Text = "R:";
            // 
            // txtR
            // 
            this.txtR.Location = new System.Drawing.Point(110, 67);
            this.txtR.Name = "txtR";
            this.txtR.Size = new System.Drawing.Size(70, 20);
            this.txtR.TabIndex = 5;
            this.txtR.Text = "0";
            this.txtR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(10, 96);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(16, 13);
            this.label64.TabIndex = 6;
            this.label64.Text = "n:";
            // 
            // txtn
            // 
            this.txtn.Location = new System.Drawing.Point(110, 93);
            this.txtn.Name = "txtn";
            this.txtn.Size = new System.Drawing.Size(70, 20);
            this.txtn.TabIndex = 7;
            this.txtn.Text = "0";
            this.txtn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 122);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(78, 13);
            this.label65.TabIndex = 8;
            this.label65.Text = "Start angle:";
            // 
            // txtStartAngle
            // 
            this.txtStartAngle.Location = new System.Drawing.Point(110, 119);
            this.txtStartAngle.Name = "txtStartAngle";
            this.txtStartAngle.Size = new System.Drawing.Size(70, 20);
            this.txtStartAngle.TabIndex = 9;
            this.txtStartAngle.Text = "0";
            this.txtStartAngle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 148);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(59, 13);
            this.label66.TabIndex = 10;
            this.label66.Text = "Tool dia:";
            // 
            // txtToolDia
            // 
            this.txtToolDia.Location = new System.Drawing.Point(110, 145);
            this.txtToolDia.Name = "txtToolDia";
            this.txtToolDia.Size = new System.Drawing.Size(70, 20);
            this.txtToolDia.TabIndex = 11;
            this.txtToolDia.Text = "0";
            this.txtToolDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "Sâu:";
            // 
            // txtdepth
            // 
            this.txtdepth.Location = new System.Drawing.Point(110, 171);
            this.txtdepth.Name = "txtdepth";
            this.txtdepth.Size = new System.Drawing.Size(70, 20);
            this.txtdepth.TabIndex = 13;
            this.txtdepth.Text = "0";
            this.txtdepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 200);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 14;
            this.label4.Text = "Bước:";
            // 
            // txtpassdepth
            // 
            this.txtpassdepth.Location = new System.Drawing.Point(110, 197);
            this.txtpassdepth.Name = "txtpassdepth";
            this.txtpassdepth.Size = new System.Drawing.Size(70, 20);
            this.txtpassdepth.TabIndex = 15;
            this.txtpassdepth.Text = "0";
            this.txtpassdepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 226);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(59, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Tốc độ F:";
            // 
            // txtDrillFeedrate
            // 
            this.txtDrillFeedrate.Location = new System.Drawing.Point(110, 223);
            this.txtDrillFeedrate.Name = "txtDrillFeedrate";
            this.txtDrillFeedrate.Size = new System.Drawing.Size(70, 20);
            this.txtDrillFeedrate.TabIndex = 17;
            this.txtDrillFeedrate.Text = "0";
            this.txtDrillFeedrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 252);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 13);
            this.label10.TabIndex = 18;
            this.label10.Text = "Nhấc Z:";
            // 
            // txtDrillZretract
            // 
            this.txtDrillZretract.Location = new System.Drawing.Point(110, 249);
            this.txtDrillZretract.Name = "txtDrillZretract";
            this.txtDrillZretract.Size = new System.Drawing.Size(70, 20);
            this.txtDrillZretract.TabIndex = 19;
            this.txtDrillZretract.Text = "0";
            this.txtDrillZretract.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 278);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "Z an toàn:";
            // 
            // txtZsafe
            // 
            this.txtZsafe.Location = new System.Drawing.Point(110, 275);
            this.txtZsafe.Name = "txtZsafe";
            this.txtZsafe.Size = new System.Drawing.Size(70, 20);
            this.txtZsafe.TabIndex = 21;
            this.txtZsafe.Text = "0";
            this.txtZsafe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 304);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 13);
            this.label12.TabIndex = 22;
            this.label12.Text = "Tốc độ Spin:";
            // 
            // txtSpindleSpeed
            // 
            this.txtSpindleSpeed.Location = new System.Drawing.Point(110, 301);
            this.txtSpindleSpeed.Name = "txtSpindleSpeed";
            this.txtSpindleSpeed.Size = new System.Drawing.Size(70, 20);
            this.txtSpindleSpeed.TabIndex = 23;
            this.txtSpindleSpeed.Text = "0";
            this.txtSpindleSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // chkbCirEnSpin
            // 
            this.chkbCirEnSpin.AutoSize = true;
            this.chkbCirEnSpin.Location = new System.Drawing.Point(10, 329);
            this.chkbCirEnSpin.Name = "chkbCirEnSpin";
            this.chkbCirEnSpin.Size = new System.Drawing.Size(67, 17);
            this.chkbCirEnSpin.TabIndex = 24;
            this.chkbCirEnSpin.Text = "Spindle";
            this.chkbCirEnSpin.UseVisualStyleBackColor = true;
            // 
            // chkbCirSpecialOp
            // 
            this.chkbCirSpecialOp.AutoSize = true;
            this.chkbCirSpecialOp.Location = new System.Drawing.Point(10, 355);
            this.chkbCirSpecialOp.Name = "chkbCirSpecialOp";
            this.chkbCirSpecialOp.Size = new System.Drawing.Size(86, 17);
            this.chkbCirSpecialOp.TabIndex = 25;
            this.chkbCirSpecialOp.Text = "Special op";
            this.chkbCirSpecialOp.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 382);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(53, 13);
            this.label67.TabIndex = 26;
            this.label67.Text = "Op text:";
            // 
            // txtSpSO
            // 
            this.txtSpSO.Location = new System.Drawing.Point(110, 379);
            this.txtSpSO.Name = "txtSpSO";
            this.txtSpSO.Size = new System.Drawing.Size(130, 20);
            this.txtSpSO.TabIndex = 27;
            // 
            // btnKhoanTronPreview
            // 
            this.btnKhoanTronPreview.Location = new System.Drawing.Point(10, 415);
            this.btnKhoanTronPreview.Name = "btnKhoanTronPreview";
            this.btnKhoanTronPreview.Size = new System.Drawing.Size(75, 23);
            this.btnKhoanTronPreview.TabIndex = 28;
            this.btnKhoanTronPreview.Text = "Preview";
            this.btnKhoanTronPreview.UseVisualStyleBackColor = true;
            this.btnKhoanTronPreview.Click += new System.EventHandler(this.btnKhoanTronPreview_Click);
            // 
            // btnDrillGcodeGen
            // 
            this.btnDrillGcodeGen.Location = new System.Drawing.Point(110, 415);
            this.btnDrillGcodeGen.Name = "btnDrillGcodeGen";
            this.btnDrillGcodeGen.Size = new System.Drawing.Size(75, 23);
            this.btnDrillGcodeGen.TabIndex = 29;
            this.btnDrillGcodeGen.Text = "G-code";
            this.btnDrillGcodeGen.UseVisualStyleBackColor = true;
            this.btnDrillGcodeGen.Click += new System.EventHandler(this.btnDrillGcodeGen_Click);
            // 
            // pbxKhoanTron
            // 
            this.pbxKhoanTron.BackColor = System.Drawing.Color.White;
            this.pbxKhoanTron.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxKhoanTron.Location = new System.Drawing.Point(260, 15);
            this.pbxKhoanTron.Name = "pbxKhoanTron";
            this.pbxKhoanTron.Size = new System.Drawing.Size(330, 330);
            this.pbxKhoanTron.TabIndex = 30;
            this.pbxKhoanTron.TabStop = false;
            // 
            // txtDrillGcode
            // 
            this.txtDrillGcode.Location = new System.Drawing.Point(610, 15);
            this.txtDrillGcode.Multiline = true;
            this.txtDrillGcode.Name = "txtDrillGcode";
            this.txtDrillGcode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDrillGcode.Size = new System.Drawing.Size(330, 330);
            this.txtDrillGcode.TabIndex = 31;
            this.txtDrillGcode.WordWrap = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 18);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(22, 13);
            this.label68.TabIndex = 0;
            this.label68.Text = "Xc:";
            // 
            // txtGridXc
            // 
            this.txtGridXc.Location = new System.Drawing.Point(110, 15);
            this.txtGridXc.Name = "txtGridXc";
            this.txtGridXc.Size = new System.Drawing.Size(70, 20);
            this.txtGridXc.TabIndex = 1;
            this.txtGridXc.Text = "0";
            this.txtGridXc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 44);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(22, 13);
            this.label69.TabIndex = 2;
            this.label69.Text = "Yc:";
            // 
            // txtGridYc
            // 
            this.txtGridYc.Location = new System.Drawing.Point(110, 41);
            this.txtGridYc.Name = "txtGridYc";
            this.txtGridYc.Size = new System.Drawing.Size(70, 20);
            this.txtGridYc.TabIndex = 3;
            this.txtGridYc.Text = "0";
            this.txtGridYc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(10, 70);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(16, 13);
            this.label70.TabIndex = 4;
            this.label70.Text = "n:";
            // 
            // txtGridn
            // 
            this.txtGridn.Location = new System.Drawing.Point(110, 67);
            this.txtGridn.Name = "txtGridn";
            this.txtGridn.Size = new System.Drawing.Size(70, 20);
            this.txtGridn.TabIndex = 5;
            this.txtGridn.Text = "0";
            this.txtGridn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 96);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(16, 13);
            this.label71.TabIndex = 6;
            this.label71.Text = "m:";
            // 
            // txtGridm
            // 
            this.txtGridm.Location = new System.Drawing.Point(110, 93);
            this.txtGridm.Name = "txtGridm";
            this.txtGridm.Size = new System.Drawing.Size(70, 20);
            this.txtGridm.TabIndex = 7;
            this.txtGridm.Text = "0";
            this.txtGridm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 122);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(22, 13);
            this.label72.TabIndex = 8;
            this.label72.Text = "Xm:";
            // 
            // txtGridXm
            // 
            this.txtGridXm.Location = new System.Drawing.Point(110, 119);
            this.txtGridXm.Name = "txtGridXm";
            this.txtGridXm.Size = new System.Drawing.Size(70, 20);
            this.txtGridXm.TabIndex = 9;
            this.txtGridXm.Text = "0";
            this.txtGridXm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 148);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(22, 13);
            this.label73.TabIndex = 10;
            this.label73.Text = "Yn:";
            // 
            // txtGridYn
            // 
            this.txtGridYn.Location = new System.Drawing.Point(110, 145);
            this.txtGridYn.Name = "txtGridYn";
            this.txtGridYn.Size = new System.Drawing.Size(70, 20);
            this.txtGridYn.TabIndex = 11;
            this.txtGridYn.Text = "0";
            this.txtGridYn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(10, 174);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(53, 13);
            this.label74.TabIndex = 12;
            this.label74.Text = "Zig-zag:";
            // 
            // txtGridZigzac
            // 
            this.txtGridZigzac.Location = new System.Drawing.Point(110, 171);
            this.txtGridZigzac.Name = "txtGridZigzac";
            this.txtGridZigzac.Size = new System.Drawing.Size(70, 20);
            this.txtGridZigzac.TabIndex = 13;
            this.txtGridZigzac.Text = "0";
            this.txtGridZigzac.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // chkbGridSub1
            // 
            this.chkbGridSub1.AutoSize = true;
            this.chkbGridSub1.Location = new System.Drawing.Point(10, 199);
            this.chkbGridSub1.Name = "chkbGridSub1";
            this.chkbGridSub1.Size = new System.Drawing.Size(36, 17);
            this.chkbGridSub1.TabIndex = 14;
            this.chkbGridSub1.Text = "-1";
            this.chkbGridSub1.UseVisualStyleBackColor = true;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(10, 226);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(59, 13);
            this.label75.TabIndex = 15;
            this.label75.Text = "Tool dia:";
            // 
            // txtGridToolDia
            // 
            this.txtGridToolDia.Location = new System.Drawing.Point(110, 223);
            this.txtGridToolDia.Name = "txtGridToolDia";
            this.txtGridToolDia.Size = new System.Drawing.Size(70, 20);
            this.txtGridToolDia.TabIndex = 16;
            this.txtGridToolDia.Text = "0";
            this.txtGridToolDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 252);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 13);
            this.label16.TabIndex = 17;
            this.label16.Text = "Sâu:";
            // 
            // txtGridDepth
            // 
            this.txtGridDepth.Location = new System.Drawing.Point(110, 249);
            this.txtGridDepth.Name = "txtGridDepth";
            this.txtGridDepth.Size = new System.Drawing.Size(70, 20);
            this.txtGridDepth.TabIndex = 18;
            this.txtGridDepth.Text = "0";
            this.txtGridDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 278);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 13);
            this.label25.TabIndex = 19;
            this.label25.Text = "Bước:";
            // 
            // txtGridStep
            // 
            this.txtGridStep.Location = new System.Drawing.Point(110, 275);
            this.txtGridStep.Name = "txtGridStep";
            this.txtGridStep.Size = new System.Drawing.Size(70, 20);
            this.txtGridStep.TabIndex = 20;
            this.txtGridStep.Text = "0";
            this.txtGridStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 304);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 13);
            this.label24.TabIndex = 21;
            this.label24.Text = "Tốc độ F:";
            // 
            // txtGridFeedrate
            // 
            this.txtGridFeedrate.Location = new System.Drawing.Point(110, 301);
            this.txtGridFeedrate.Name = "txtGridFeedrate";
            this.txtGridFeedrate.Size = new System.Drawing.Size(70, 20);
            this.txtGridFeedrate.TabIndex = 22;
            this.txtGridFeedrate.Text = "0";
            this.txtGridFeedrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 330);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 13);
            this.label22.TabIndex = 23;
            this.label22.Text = "Nhấc Z:";
            // 
            // txtGridZretract
            // 
            this.txtGridZretract.Location = new System.Drawing.Point(110, 327);
            this.txtGridZretract.Name = "txtGridZretract";
            this.txtGridZretract.Size = new System.Drawing.Size(70, 20);
            this.txtGridZretract.TabIndex = 24;
            this.txtGridZretract.Text = "0";
            this.txtGridZretract.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 356);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 13);
            this.label21.TabIndex = 25;
            this.label21.Text = "Z an toàn:";
            // 
            // txtGridZsafe
            // 
            this.txtGridZsafe.Location = new System.Drawing.Point(110, 353);
            this.txtGridZsafe.Name = "txtGridZsafe";
            this.txtGridZsafe.Size = new System.Drawing.Size(70, 20);
            this.txtGridZsafe.TabIndex = 26;
            this.txtGridZsafe.Text = "0";
            this.txtGridZsafe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 382);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(78, 13);
            this.label23.TabIndex = 27;
            this.label23.Text = "Tốc độ Spin:";
            // 
            // txtGridSpinSpeed
            // 
            this.txtGridSpinSpeed.Location = new System.Drawing.Point(110, 379);
            this.txtGridSpinSpeed.Name = "txtGridSpinSpeed";
            this.txtGridSpinSpeed.Size = new System.Drawing.Size(70, 20);
            this.txtGridSpinSpeed.TabIndex = 28;
            this.txtGridSpinSpeed.Text = "0";
            this.txtGridSpinSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // chkbGridEnSpin
            // 
            this.chkbGridEnSpin.AutoSize = true;
            this.chkbGridEnSpin.Location = new System.Drawing.Point(10, 407);
            this.chkbGridEnSpin.Name = "chkbGridEnSpin";
            this.chkbGridEnSpin.Size = new System.Drawing.Size(67, 17);
            this.chkbGridEnSpin.TabIndex = 29;
            this.chkbGridEnSpin.Text = "Spindle";
            this.chkbGridEnSpin.UseVisualStyleBackColor = true;
            // 
            // chkbGridSpOp
            // 
            this.chkbGridSpOp.AutoSize = true;
            this.chkbGridSpOp.Location = new System.Drawing.Point(10, 433);
            this.chkbGridSpOp.Name = "chkbGridSpOp";
            this.chkbGridSpOp.Size = new System.Drawing.Size(86, 17);
            this.chkbGridSpOp.TabIndex = 30;
            this.chkbGridSpOp.Text = "Special op";
            this.chkbGridSpOp.UseVisualStyleBackColor = true;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(10, 460);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(53, 13);
            this.label76.TabIndex = 31;
            this.label76.Text = "Op text:";
            // 
            // txtGridSpecialOp
            // 
            this.txtGridSpecialOp.Location = new System.Drawing.Point(110, 457);
            this.txtGridSpecialOp.Name = "txtGridSpecialOp";
            this.txtGridSpecialOp.Size = new System.Drawing.Size(130, 20);
            this.txtGridSpecialOp.TabIndex = 32;
            // 
            // btnGridPreview
            // 
            this.btnGridPreview.Location = new System.Drawing.Point(10, 493);
            this.btnGridPreview.Name = "btnGridPreview";
            this.btnGridPreview.Size = new System.Drawing.Size(75, 23);
            this.btnGridPreview.TabIndex = 33;
            this.btnGridPreview.Text = "Preview";
            this.btnGridPreview.UseVisualStyleBackColor = true;
            this.btnGridPreview.Click += new System.EventHandler(this.btnGridPreview_Click);
            // 
            // btnGridGcodGen
            // 
            this.btnGridGcodGen.Location = new System.Drawing.Point(110, 493);
            this.btnGridGcodGen.Name = "btnGridGcodGen";
            this.btnGridGcodGen.Size = new System.Drawing.Size(75, 23);
            this.btnGridGcodGen.TabIndex = 34;
            this.btnGridGcodGen.Text = "G-code";
            this.btnGridGcodGen.UseVisualStyleBackColor = true;
            this.btnGridGcodGen.Click += new System.EventHandler(this.btnGridGcodGen_Click);
            // 
            // pbxGridDrill
            // 
            this.pbxGridDrill.BackColor = System.Drawing.Color.White;
            this.pbxGridDrill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbxGridDrill.Location = new System.Drawing.Point(260, 15);
            this.pbxGridDrill.Name = "pbxGridDrill";
            this.pbxGridDrill.Size = new System.Drawing.Size(330, 330);
            this.pbxGridDrill.TabIndex = 35;
            this.pbxGridDrill.TabStop = false;
            // 
            // txtGridGcode
            // 
            this.txtGridGcode.Location = new System.Drawing.Point(610, 15);
            this.txtGridGcode.Multiline = true;
            this.txtGridGcode.Name = "txtGridGcode";
            this.txtGridGcode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtGridGcode.Size = new System.Drawing.Size(330, 330);
            this.txtGridGcode.TabIndex = 36;
            this.txtGridGcode.WordWrap = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(10, 15);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(360, 330);
            this.dataGridView1.TabIndex = 0;
            // 
            // btnAnyAdd
            // 
            this.btnAnyAdd.Location = new System.Drawing.Point(10, 355);
            this.btnAnyAdd.Name = "btnAnyAdd";
            this.btnAnyAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAnyAdd.TabIndex = 1;
            this.btnAnyAdd.Text = "Add";
            this.btnAnyAdd.UseVisualStyleBackColor = true;
            this.btnAnyAdd.Click += new System.EventHandler(this.btnAnyAdd_Click);
            // 
            // btnAnyInsert
            // 
            this.btnAnyInsert.Location = new System.Drawing.Point(100, 355);
            this.btnAnyInsert.Name = "btnAnyInsert";
            this.btnAnyInsert.Size = new System.Drawing.Size(75, 23);
            this.btnAnyInsert.TabIndex = 2;
            this.btnAnyInsert.Text = "Insert";
            this.btnAnyInsert.UseVisualStyleBackColor = true;
            this.btnAnyInsert.Click += new System.EventHandler(this.btnAnyInsert_Click);
            // 
            // btnAnyDelete
            // 
            this.btnAnyDelete.Location = new System.Drawing.Point(190, 355);
            this.btnAnyDelete.Name = "btnAnyDelete";
            this.btnAnyDelete.Size = new System.Drawing.Size(75, 23);
            this.btnAnyDelete.TabIndex = 3;
            this.btnAnyDelete.Text = "Delete";
            this.btnAnyDelete.UseVisualStyleBackColor = true;
            this.btnAnyDelete.Click += new System.EventHandler(this.btnAnyDelete_Click);
            // 
            // btnInputClear
            // 
            this.btnInputClear.Location = new System.Drawing.Point(280, 355);
            this.btnInputClear.Name = "btnInputClear";
            this.btnInputClear.Size = new System.Drawing.Size(75, 23);
            this.btnInputClear.TabIndex = 4;
            this.btnInputClear.Text = "Clear";
            this.btnInputClear.UseVisualStyleBackColor = true;
            this.btnInputClear.Click += new System.EventHandler(this.btnInputClear_Click);
            // 
            // btnAnyLoad
            // 
            this.btnAnyLoad.Location = new System.Drawing.Point(10, 384);
            this.btnAnyLoad.Name = "btnAnyLoad";
            this.btnAnyLoad.Size = new System.Drawing.Size(75, 23);
            this.btnAnyLoad.TabIndex = 5;
            this.btnAnyLoad.Text = "Load";
            this.btnAnyLoad.UseVisualStyleBackColor = true;
            this.btnAnyLoad.Click += new System.EventHandler(this.btnAnyLoad_Click);
            // 
            // btnAnySave
            // 
            this.btnAnySave.Location = new System.Drawing.Point(100, 384);
            this.btnAnySave.Name = "btnAnySave";
            this.btnAnySave.Size = new System.Drawing.Size(75, 23);
            this.btnAnySave.TabIndex = 6;
            this.btnAnySave.Text = "Save";
            this.btnAnySave.UseVisualStyleBackColor = true;
            this.btnAnySave.Click += new System.EventHandler(this.btnAnySave_Click);
            // 
            // btnAutoGen
            // 
            this.btnAutoGen.Location = new System.Drawing.Point(190, 384);
            this.btnAutoGen.Name = "btnAutoGen";
            this.btnAutoGen.Size = new System.Drawing.Size(75, 23);
            this.btnAutoGen.TabIndex = 7;
            this.btnAutoGen.Text = "Auto";
            this.btnAutoGen.UseVisualStyleBackColor = true;
            this.btnAutoGen.Click += new System.EventHandler(this.btnAutoGen_Click);
            // 
            // btnAnyPreview
            // 
            this.btnAnyPreview.Location = new System.Drawing.Point(10, 413);
            this.btnAnyPreview.Name = "btnAnyPreview";
            this.btnAnyPreview.Size = new System.Drawing.Size(75, 23);
            this.btnAnyPreview.TabIndex = 8;
            this.btnAnyPreview.Text = "Preview";
            this.btnAnyPreview.UseVisualStyleBackColor = true;
            this.btnAnyPreview.Click += new System.EventHandler(this.btnAnyPreview_Click);
            // 
            // btnAnyGcodeGen
            // 
            this.btnAnyGcodeGen.Location = new System.Drawing.Point(100, 413);
            this.btnAnyGcodeGen.Name = "btnAnyGcodeGen";
            this.btnAnyGcodeGen.Size = new System.Drawing.Size(75, 23);
            this.btnAnyGcodeGen.TabIndex = 9;
            this.btnAnyGcodeGen.Text = "G-code";
            this.btnAnyGcodeGen.UseVisualStyleBackColor = true;
            this.btnAnyGcodeGen.Click += new System.EventHandler(this.btnAnyGcodeGen_Click);
            // 
            // lblAnyPath
            // 
            this.lblAnyPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAnyPath.Location = new System.Drawing.Point(10, 445);
            this.lblAnyPath.Name = "lblAnyPath";
            this.lblAnyPath.Size = new System.Drawing.Size(360, 20);
            this.lblAnyPath.TabIndex = 10;
            this.lblAnyPath.Text = "";
            this.lblAnyPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(385, 18);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(28, 13);
            this.label52.TabIndex = 11;
            this.label52.Text = "Sâu:";
            // 
            // txtAnyDepth
            // 
            this.txtAnyDepth.Location = new System.Drawing.Point(485, 15);
            this.txtAnyDepth.Name = "txtAnyDepth";
            this.txtAnyDepth.Size = new System.Drawing.Size(70, 20);
            this.txtAnyDepth.TabIndex = 12;
            this.txtAnyDepth.Text = "0";
            this.txtAnyDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(385, 44);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(35, 13);
            this.label51.TabIndex = 13;
            this.label51.Text = "Bước:";
            // 
            // txtAnyStepdown
            // 
            this.txtAnyStepdown.Location = new System.Drawing.Point(485, 41);
            this.txtAnyStepdown.Name = "txtAnyStepdown";
            this.txtAnyStepdown.Size = new System.Drawing.Size(70, 20);
            this.txtAnyStepdown.TabIndex = 14;
            this.txtAnyStepdown.Text = "0";
            this.txtAnyStepdown.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(385, 70);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(59, 13);
            this.label60.TabIndex = 15;
            this.label60.Text = "Tốc độ F:";
            // 
            // txtAnyFeedrate
            // 
            this.txtAnyFeedrate.Location = new System.Drawing.Point(485, 67);
            this.txtAnyFeedrate.Name = "txtAnyFeedrate";
            this.txtAnyFeedrate.Size = new System.Drawing.Size(70, 20);
            this.txtAnyFeedrate.TabIndex = 16;
            this.txtAnyFeedrate.Text = "0";
            this.txtAnyFeedrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(385, 96);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(47, 13);
            this.label77.TabIndex = 17;
            this.label77.Text = "Feed 2:";
            // 
            // txtAnyFeedrate2
            // 
            this.txtAnyFeedrate2.Location = new System.Drawing.Point(485, 93);
            this.txtAnyFeedrate2.Name = "txtAnyFeedrate2";
            this.txtAnyFeedrate2.Size = new System.Drawing.Size(70, 20);
            this.txtAnyFeedrate2.TabIndex = 18;
            this.txtAnyFeedrate2.Text = "0";
            this.txtAnyFeedrate2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(385, 122);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(59, 13);
            this.label78.TabIndex = 19;
            this.label78.Text = "Tool dia:";
            // 
            // txtAnyToolDia
            // 
            this.txtAnyToolDia.Location = new System.Drawing.Point(485, 119);
            this.txtAnyToolDia.Name = "txtAnyToolDia";
            this.txtAnyToolDia.Size = new System.Drawing.Size(70, 20);
            this.txtAnyToolDia.TabIndex = 20;
            this.txtAnyToolDia.Text = "0";
            this.txtAnyToolDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(385, 148);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(47, 13);
            this.label58.TabIndex = 21;
            this.label58.Text = "Nhấc Z:";
            // 
            // txtAnyZRetract
            // 
            this.txtAnyZRetract.Location = new System.Drawing.Point(485, 145);
            this.txtAnyZRetract.Name = "txtAnyZRetract";
            this.txtAnyZRetract.Size = new System.Drawing.Size(70, 20);
            this.txtAnyZRetract.TabIndex = 22;
            this.txtAnyZRetract.Text = "0";
            this.txtAnyZRetract.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(385, 174);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(66, 13);
            this.label57.TabIndex = 23;
            this.label57.Text = "Z an toàn:";
            // 
            // txtAnyZsafe
            // 
            this.txtAnyZsafe.Location = new System.Drawing.Point(485, 171);
            this.txtAnyZsafe.Name = "txtAnyZsafe";
            this.txtAnyZsafe.Size = new System.Drawing.Size(70, 20);
            this.txtAnyZsafe.TabIndex = 24;
            this.txtAnyZsafe.Text = "0";
            this.txtAnyZsafe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(385, 200);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(78, 13);
            this.label59.TabIndex = 25;
            this.label59.Text = "Tốc độ Spin:";
            // 
            // txtAnySpinSpeed
            // 
            this.txtAnySpinSpeed.Location = new System.Drawing.Point(485, 197);
            this.txtAnySpinSpeed.Name = "txtAnySpinSpeed";
            this.txtAnySpinSpeed.Size = new System.Drawing.Size(70, 20);
            this.txtAnySpinSpeed.TabIndex = 26;
            this.txtAnySpinSpeed.Text = "0";
            this.txtAnySpinSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // chkbAnyEnSpin
            // 
            this.chkbAnyEnSpin.AutoSize = true;
            this.chkbAnyEnSpin.Location = new System.Drawing.Point(385, 225);
            this.chkbAnyEnSpin.Name = "chkbAnyEnSpin";
            this.chkbAnyEnSpin.Size = new System.Drawing.Size(67, 17);
            this.chkbAnyEnSpin.TabIndex = 27;
            this.chkbAnyEnSpin.Text = "Spindle";
            this.chkbAnyEnSpin.UseVisualStyleBackColor = true;
            // 
            // chkbAnyEnSpOp
            // 
            this.chkbAnyEnSpOp.AutoSize = true;
            this.chkbAnyEnSpOp.Location = new System.Drawing.Point(385, 251);
            this.chkbAnyEnSpOp.Name = "chkbAnyEnSpOp";
            this.chkbAnyEnSpOp.Size = new System.Drawing.Size(86, 17);
            this.chkbAnyEnSpOp.TabIndex = 28;
            this.chkbAnyEnSpOp.Text = "Special op";
            this.chkbAnyEnSpOp.UseVisualStyleBackColor = true;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(385, 278);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(53, 13);
            this.label79.TabIndex = 29;
            this.label79.Text = "Op text:";
            // 
            // txtAnySpOp
            // 
            this.txtAnySpOp.Location = new System.Drawing.Point(485, 275);
            this.txtAnySpOp.Name = "txtAnySpOp";
            this.txtAnySpOp.Size = new System.Drawing.Size(75, 20);
            this.txtAnySpOp.TabIndex = 30;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(385, 304);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(72, 13);
            this.label80.TabIndex = 31;
            this.label80.Text = "End script:";
            // 
            // txtAnyEndScript
            // 
            this.txtAnyEndScript.Location = new System.Drawing.Point(485, 301);
            this.txtAnyEndScript.Name = "txtAnyEndScript";
            this.txtAnyEndScript.Size = new System.Drawing.Size(75, 20);
            this.txtAnyEndScript.TabIndex = 32;
            // 
            // chkbAnyPocket
            // 
            this.chkbAnyPocket.AutoSize = true;
            this.chkbAnyPocket.Location = new System.Drawing.Point(385, 329);
            this.chkbAnyPocket.Name = "chkbAnyPocket";
            this.chkbAnyPocket.Size = new System.Drawing.Size(61, 17);
            this.chkbAnyPocket.TabIndex = 33;
            this.chkbAnyPocket.Text = "Pocket";
            this.chkbAnyPocket.UseVisualStyleBackColor = true;
            this.chkbAnyPocket.CheckedChanged += new System.EventHandler(this.chkbAnyPocket_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label81);
            this.groupBox1.Controls.Add(this.txtAnyStepOvr);
            this.groupBox1.Controls.Add(this.label82);
            this.groupBox1.Controls.Add(this.txtAnyHoleSize);
            this.groupBox1.Controls.Add(this.label83);
            this.groupBox1.Controls.Add(this.txtAnyRo);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(385, 353);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(180, 100);
            this.groupBox1.TabIndex = 34;
            this.groupBox1.Text = "Pocket";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 22);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(59, 13);
            this.label81.TabIndex = 0;
            this.label81.Text = "Stepover:";
            // 
            // txtAnyStepOvr
            // 
            this.txtAnyStepOvr.Location = new System.Drawing.Point(95, 19);
            this.txtAnyStepOvr.Name = "txtAnyStepOvr";
            this.txtAnyStepOvr.Size = new System.Drawing.Size(70, 20);
            this.txtAnyStepOvr.TabIndex = 1;
            this.txtAnyStepOvr.Text = "0";
            this.txtAnyStepOvr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 48);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(66, 13);
            this.label82.TabIndex = 2;
            this.label82.Text = "Hole size:";
            // 
            // txtAnyHoleSize
            // 
            this.txtAnyHoleSize.Location = new System.Drawing.Point(95, 45);
            this.txtAnyHoleSize.Name = "txtAnyHoleSize";
            this.txtAnyHoleSize.Size = new System.Drawing.Size(70, 20);
            this.txtAnyHoleSize.TabIndex = 3;
            this.txtAnyHoleSize.Text = "0";
            this.txtAnyHoleSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(6, 74);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(22, 13);
            this.label83.TabIndex = 4;
            this.label83.Text = "R1:";
            // 
            // txtAnyRo
            // 
            this.txtAnyRo.Location = new System.Drawing.Point(95, 71);
            this.txtAnyRo.Name = "txtAnyRo";
            this.txtAnyRo.Size = new System.Drawing.Size(70, 20);
            this.txtAnyRo.TabIndex = 5;
            this.txtAnyRo.Text = "0";
            this.txtAnyRo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // pxbAny
            // 
            this.pxbAny.BackColor = System.Drawing.Color.White;
            this.pxbAny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pxbAny.Location = new System.Drawing.Point(580, 15);
            this.pxbAny.Name = "pxbAny";
            this.pxbAny.Size = new System.Drawing.Size(330, 330);
            this.pxbAny.TabIndex = 35;
            this.pxbAny.TabStop = false;
            // 
            // txtAnyGcode
            // 
            this.txtAnyGcode.Location = new System.Drawing.Point(580, 355);
            this.txtAnyGcode.Multiline = true;
            this.txtAnyGcode.Name = "txtAnyGcode";
            this.txtAnyGcode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAnyGcode.Size = new System.Drawing.Size(330, 260);
            this.txtAnyGcode.TabIndex = 36;
            this.txtAnyGcode.WordWrap = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTchOp,
            this.colTchX,
            this.colTchY,
            this.colTchZ,
            this.colTchA,
            this.colTchB,
            this.colTchC,
            this.colTchF});
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(10, 15);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowHeadersWidth = 50;
            this.dataGridView2.Size = new System.Drawing.Size(560, 420);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView2_UserAddedRow);
            // 
            // colTchOp
            // 
            this.colTchOp.HeaderText = "Operation";
            this.colTchOp.Name = "colTchOp";
            this.colTchOp.Width = 100;
            // 
            // colTchX
            // 
            this.colTchX.HeaderText = "X";
            this.colTchX.Name = "colTchX";
            this.colTchX.Width = 55;
            // 
            // colTchY
            // 
            this.colTchY.HeaderText = "Y";
            this.colTchY.Name = "colTchY";
            this.colTchY.Width = 55;
            // 
            // colTchZ
            // 
            this.colTchZ.HeaderText = "Z";
            this.colTchZ.Name = "colTchZ";
            this.colTchZ.Width = 55;
            // 
            // colTchA
            // 
            this.colTchA.HeaderText = "A";
            this.colTchA.Name = "colTchA";
            this.colTchA.Width = 55;
            // 
            // colTchB
            // 
            this.colTchB.HeaderText = "B";
            this.colTchB.Name = "colTchB";
            this.colTchB.Width = 55;
            // 
            // colTchC
            // 
            this.colTchC.HeaderText = "C";
            this.colTchC.Name = "colTchC";
            this.colTchC.Width = 55;
            // 
            // colTchF
            // 
            this.colTchF.HeaderText = "F";
            this.colTchF.Name = "colTchF";
            this.colTchF.Width = 55;
            // 
            // lblTchFile
            // 
            this.lblTchFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTchFile.Location = new System.Drawing.Point(10, 445);
            this.lblTchFile.Name = "lblTchFile";
            this.lblTchFile.Size = new System.Drawing.Size(560, 20);
            this.lblTchFile.TabIndex = 1;
            this.lblTchFile.Text = "";
            this.lblTchFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(590, 18);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(66, 13);
            this.label84.TabIndex = 2;
            this.label84.Text = "Operation:";
            // 
            // cmbTchOpList
            // 
            this.cmbTchOpList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTchOpList.FormattingEnabled = true;
            this.cmbTchOpList.Location = new System.Drawing.Point(670, 15);
            this.cmbTchOpList.Name = "cmbTchOpList";
            this.cmbTchOpList.Size = new System.Drawing.Size(150, 21);
            this.cmbTchOpList.TabIndex = 3;
            this.cmbTchOpList.SelectedIndexChanged += new System.EventHandler(this.cmbTchOpList_SelectedIndexChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(590, 44);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(53, 13);
            this.label85.TabIndex = 4;
            this.label85.Text = "Op name:";
            // 
            // txtTchOpName
            // 
            this.txtTchOpName.Location = new System.Drawing.Point(670, 41);
            this.txtTchOpName.Name = "txtTchOpName";
            this.txtTchOpName.Size = new System.Drawing.Size(150, 20);
            this.txtTchOpName.TabIndex = 5;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(590, 70);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(59, 13);
            this.label86.TabIndex = 6;
            this.label86.Text = "Op value:";
            // 
            // txtTchOpVal
            // 
            this.txtTchOpVal.Location = new System.Drawing.Point(670, 67);
            this.txtTchOpVal.Name = "txtTchOpVal";
            this.txtTchOpVal.Size = new System.Drawing.Size(150, 20);
            this.txtTchOpVal.TabIndex = 7;
            // 
            // btnTchUpdate
            // 
            this.btnTchUpdate.Location = new System.Drawing.Point(670, 93);
            this.btnTchUpdate.Name = "btnTchUpdate";
            this.btnTchUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnTchUpdate.TabIndex = 8;
            this.btnTchUpdate.Text = "Update";
            this.btnTchUpdate.UseVisualStyleBackColor = true;
            this.btnTchUpdate.Click += new System.EventHandler(this.btnTchUpdate_Click);
            // 
            // btnTchNew
            // 
            this.btnTchNew.Location = new System.Drawing.Point(590, 133);
            this.btnTchNew.Name = "btnTchNew";
            this.btnTchNew.Size = new System.Drawing.Size(75, 23);
            this.btnTchNew.TabIndex = 9;
            this.btnTchNew.Text = "New";
            this.btnTchNew.UseVisualStyleBackColor = true;
            this.btnTchNew.Click += new System.EventHandler(this.btnTchNew_Click);
            // 
            // btnTchOpen
            // 
            this.btnTchOpen.Location = new System.Drawing.Point(680, 133);
            this.btnTchOpen.Name = "btnTchOpen";
            this.btnTchOpen.Size = new System.Drawing.Size(75, 23);
            this.btnTchOpen.TabIndex = 10;
            this.btnTchOpen.Text = "Open";
            this.btnTchOpen.UseVisualStyleBackColor = true;
            this.btnTchOpen.Click += new System.EventHandler(this.btnTchOpen_Click);
            // 
            // btnTchSave
            // 
            this.btnTchSave.Location = new System.Drawing.Point(770, 133);
            this.btnTchSave.Name = "btnTchSave";
            this.btnTchSave.Size = new System.Drawing.Size(75, 23);
            this.btnTchSave.TabIndex = 11;
            this.btnTchSave.Text = "Save";
            this.btnTchSave.UseVisualStyleBackColor = true;
            this.btnTchSave.Click += new System.EventHandler(this.btnTchSave_Click);
            // 
            // btnTchGc_gen
            // 
            this.btnTchGc_gen.Location = new System.Drawing.Point(590, 159);
            this.btnTchGc_gen.Name = "btnTchGc_gen";
            this.btnTchGc_gen.Size = new System.Drawing.Size(75, 23);
            this.btnTchGc_gen.TabIndex = 12;
            this.btnTchGc_gen.Text = "G-code";
            this.btnTchGc_gen.UseVisualStyleBackColor = true;
            this.btnTchGc_gen.Click += new System.EventHandler(this.btnTchGc_gen_Click);
            // 
            // btnGetAuto
            // 
            this.btnGetAuto.Location = new System.Drawing.Point(680, 159);
            this.btnGetAuto.Name = "btnGetAuto";
            this.btnGetAuto.Size = new System.Drawing.Size(75, 23);
            this.btnGetAuto.TabIndex = 13;
            this.btnGetAuto.Text = "Auto";
            this.btnGetAuto.UseVisualStyleBackColor = true;
            this.btnGetAuto.Click += new System.EventHandler(this.btnGetAuto_Click);
            // 
            // btnTchGet
            // 
            this.btnTchGet.Location = new System.Drawing.Point(770, 159);
            this.btnTchGet.Name = "btnTchGet";
            this.btnTchGet.Size = new System.Drawing.Size(75, 23);
            this.btnTchGet.TabIndex = 14;
            this.btnTchGet.Text = "Get";
            this.btnTchGet.UseVisualStyleBackColor = true;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(590, 200);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(47, 13);
            this.label87.TabIndex = 15;
            this.label87.Text = "Prefix:";
            // 
            // txtTchPrefix
            // 
            this.txtTchPrefix.Location = new System.Drawing.Point(670, 197);
            this.txtTchPrefix.Name = "txtTchPrefix";
            this.txtTchPrefix.Size = new System.Drawing.Size(250, 20);
            this.txtTchPrefix.TabIndex = 16;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(590, 226);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(47, 13);
            this.label88.TabIndex = 17;
            this.label88.Text = "Suffix:";
            // 
            // txtTchSurfix
            // 
            this.txtTchSurfix.Location = new System.Drawing.Point(670, 223);
            this.txtTchSurfix.Name = "txtTchSurfix";
            this.txtTchSurfix.Size = new System.Drawing.Size(250, 20);
            this.txtTchSurfix.TabIndex = 18;
            // 
            // txtTchGCode
            // 
            this.txtTchGCode.Location = new System.Drawing.Point(590, 259);
            this.txtTchGCode.Multiline = true;
            this.txtTchGCode.Name = "txtTchGCode";
            this.txtTchGCode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTchGCode.Size = new System.Drawing.Size(330, 330);
            this.txtTchGCode.TabIndex = 19;
            this.txtTchGCode.WordWrap = false;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage13);
            this.tabControl4.Controls.Add(this.tabPage14);
            this.tabControl4.Controls.Add(this.tabPage15);
            this.tabControl4.Controls.Add(this.tabPage16);
            this.tabControl4.Location = new System.Drawing.Point(10, 10);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.Size = new System.Drawing.Size(430, 300);
            this.tabControl4.TabIndex = 0;
            this.tabControl4.SelectedIndexChanged += new System.EventHandler(this.tabControl4_SelectedIndexChanged);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.dataGridView3);
            this.tabPage13.Controls.Add(this.label89);
            this.tabPage13.Controls.Add(this.txtCutX1);
            this.tabPage13.Controls.Add(this.label90);
            this.tabPage13.Controls.Add(this.txtCutX2);
            this.tabPage13.Location = new System.Drawing.Point(4, 22);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(422, 274);
            this.tabPage13.TabIndex = 0;
            this.tabPage13.Text = "Horizontal";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // tabPage14
            // 
            this.tabPage14.Controls.Add(this.dataGridView4);
            this.tabPage14.Controls.Add(this.label91);
            this.tabPage14.Controls.Add(this.txtCutY1);
            this.tabPage14.Controls.Add(this.label92);
            this.tabPage14.Controls.Add(this.txtCutY2);
            this.tabPage14.Location = new System.Drawing.Point(4, 22);
            this.tabPage14.Name = "tabPage14";
            this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage14.Size = new System.Drawing.Size(422, 274);
            this.tabPage14.TabIndex = 1;
            this.tabPage14.Text = "Vertical";
            this.tabPage14.UseVisualStyleBackColor = true;
            // 
            // tabPage15
            // 
            this.tabPage15.Controls.Add(this.btnDxfOpen);
            this.tabPage15.Controls.Add(this.lblDxfPath);
            this.tabPage15.Location = new System.Drawing.Point(4, 22);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(422, 274);
            this.tabPage15.TabIndex = 2;
            this.tabPage15.Text = "DXF";
            this.tabPage15.UseVisualStyleBackColor = true;
            // 
            // tabPage16
            // 
            this.tabPage16.Controls.Add(this.dataGridView5);
            this.tabPage16.Controls.Add(this.label93);
            this.tabPage16.Controls.Add(this.txtCutGenToolDia);
            this.tabPage16.Controls.Add(this.label94);
            this.tabPage16.Controls.Add(this.txtCutGenX1);
            this.tabPage16.Controls.Add(this.label95);
            this.tabPage16.Controls.Add(this.txtCutGenX2);
            this.tabPage16.Location = new System.Drawing.Point(4, 22);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(422, 274);
            this.tabPage16.TabIndex = 3;
            this.tabPage16.Text = "Cut gen";
            this.tabPage16.UseVisualStyleBackColor = true;
            // 
            // dataGridView3
            // 
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(6, 6);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.Size = new System.Drawing.Size(280, 260);
            this.dataGridView3.TabIndex = 0;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(300, 9);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(22, 13);
            this.label89.TabIndex = 1;
            this.label89.Text = "X1:";
            // 
            // txtCutX1
            // 
            this.txtCutX1.Location = new System.Drawing.Point(340, 6);
            this.txtCutX1.Name = "txtCutX1";
            this.txtCutX1.Size = new System.Drawing.Size(70, 20);
            this.txtCutX1.TabIndex = 2;
            this.txtCutX1.Text = "0";
            this.txtCutX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(300, 35);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(22, 13);
            this.label90.TabIndex = 3;
            this.label90.Text = "X2:";
            // 
            // txtCutX2
            // 
            this.txtCutX2.Location = new System.Drawing.Point(340, 32);
            this.txtCutX2.Name = "txtCutX2";
            this.txtCutX2.Size = new System.Drawing.Size(70, 20);
            this.txtCutX2.TabIndex = 4;
            this.txtCutX2.Text = "0";
            this.txtCutX2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // dataGridView4
            // 
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Location = new System.Drawing.Point(6, 6);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Size = new System.Drawing.Size(280, 260);
            this.dataGridView4.TabIndex = 0;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(300, 9);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(22, 13);
            this.label91.TabIndex = 1;
            this.label91.Text = "Y1:";
            // 
            // txtCutY1
            // 
            this.txtCutY1.Location = new System.Drawing.Point(340, 6);
            this.txtCutY1.Name = "txtCutY1";
            this.txtCutY1.Size = new System.Drawing.Size(70, 20);
            this.txtCutY1.TabIndex = 2;
            this.txtCutY1.Text = "0";
            this.txtCutY1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(300, 35);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(22, 13);
            this.label92.TabIndex = 3;
            this.label92.Text = "Y2:";
            // 
            // txtCutY2
            // 
            this.txtCutY2.Location = new System.Drawing.Point(340, 32);
            this.txtCutY2.Name = "txtCutY2";
            this.txtCutY2.Size = new System.Drawing.Size(70, 20);
            this.txtCutY2.TabIndex = 4;
            this.txtCutY2.Text = "0";
            this.txtCutY2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // btnDxfOpen
            // 
            this.btnDxfOpen.Location = new System.Drawing.Point(6, 6);
            this.btnDxfOpen.Name = "btnDxfOpen";
            this.btnDxfOpen.Size = new System.Drawing.Size(75, 23);
            this.btnDxfOpen.TabIndex = 0;
            this.btnDxfOpen.Text = "Open";
            this.btnDxfOpen.UseVisualStyleBackColor = true;
            this.btnDxfOpen.Click += new System.EventHandler(this.btnDxfOpen_Click);
            // 
            // lblDxfPath
            // 
            this.lblDxfPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblDxfPath.Location = new System.Drawing.Point(6, 40);
            this.lblDxfPath.Name = "lblDxfPath";
            this.lblDxfPath.Size = new System.Drawing.Size(400, 40);
            this.lblDxfPath.TabIndex = 1;
            this.lblDxfPath.Text = "";
            // 
            // dataGridView5
            // 
            this.dataGridView5.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Location = new System.Drawing.Point(6, 6);
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.Size = new System.Drawing.Size(260, 260);
            this.dataGridView5.TabIndex = 0;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(275, 9);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(59, 13);
            this.label93.TabIndex = 1;
            this.label93.Text = "Tool dia:";
            // 
            // txtCutGenToolDia
            // 
            this.txtCutGenToolDia.Location = new System.Drawing.Point(340, 6);
            this.txtCutGenToolDia.Name = "txtCutGenToolDia";
            this.txtCutGenToolDia.Size = new System.Drawing.Size(70, 20);
            this.txtCutGenToolDia.TabIndex = 2;
            this.txtCutGenToolDia.Text = "0";
            this.txtCutGenToolDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(275, 35);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(22, 13);
            this.label94.TabIndex = 3;
            this.label94.Text = "X1:";
            // 
            // txtCutGenX1
            // 
            this.txtCutGenX1.Location = new System.Drawing.Point(340, 32);
            this.txtCutGenX1.Name = "txtCutGenX1";
            this.txtCutGenX1.Size = new System.Drawing.Size(70, 20);
            this.txtCutGenX1.TabIndex = 4;
            this.txtCutGenX1.Text = "0";
            this.txtCutGenX1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(275, 61);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(22, 13);
            this.label95.TabIndex = 5;
            this.label95.Text = "X2:";
            // 
            // txtCutGenX2
            // 
            this.txtCutGenX2.Location = new System.Drawing.Point(340, 58);
            this.txtCutGenX2.Name = "txtCutGenX2";
            this.txtCutGenX2.Size = new System.Drawing.Size(70, 20);
            this.txtCutGenX2.TabIndex = 6;
            this.txtCutGenX2.Text = "0";
            this.txtCutGenX2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // btnCutAdd
            // 
            this.btnCutAdd.Location = new System.Drawing.Point(10, 320);
            this.btnCutAdd.Name = "btnCutAdd";
            this.btnCutAdd.Size = new System.Drawing.Size(75, 23);
            this.btnCutAdd.TabIndex = 1;
            this.btnCutAdd.Text = "Add";
            this.btnCutAdd.UseVisualStyleBackColor = true;
            this.btnCutAdd.Click += new System.EventHandler(this.btnCutAdd_Click);
            // 
            // btnCutInsert
            // 
            this.btnCutInsert.Location = new System.Drawing.Point(100, 320);
            this.btnCutInsert.Name = "btnCutInsert";
            this.btnCutInsert.Size = new System.Drawing.Size(75, 23);
            this.btnCutInsert.TabIndex = 2;
            this.btnCutInsert.Text = "Insert";
            this.btnCutInsert.UseVisualStyleBackColor = true;
            this.btnCutInsert.Click += new System.EventHandler(this.btnCutInsert_Click);
            // 
            // btnCutDelete
            // 
            this.btnCutDelete.Location = new System.Drawing.Point(190, 320);
            this.btnCutDelete.Name = "btnCutDelete";
            this.btnCutDelete.Size = new System.Drawing.Size(75, 23);
            this.btnCutDelete.TabIndex = 3;
            this.btnCutDelete.Text = "Delete";
            this.btnCutDelete.UseVisualStyleBackColor = true;
            this.btnCutDelete.Click += new System.EventHandler(this.btnCutDelete_Click);
            // 
            // btnCutDeleteAll
            // 
            this.btnCutDeleteAll.Location = new System.Drawing.Point(280, 320);
            this.btnCutDeleteAll.Name = "btnCutDeleteAll";
            this.btnCutDeleteAll.Size = new System.Drawing.Size(75, 23);
            this.btnCutDeleteAll.TabIndex = 4;
            this.btnCutDeleteAll.Text = "Clear";
            this.btnCutDeleteAll.UseVisualStyleBackColor = true;
            this.btnCutDeleteAll.Click += new System.EventHandler(this.btnCutDeleteAll_Click);
            // 
            // btnCutOpen
            // 
            this.btnCutOpen.Location = new System.Drawing.Point(10, 349);
            this.btnCutOpen.Name = "btnCutOpen";
            this.btnCutOpen.Size = new System.Drawing.Size(75, 23);
            this.btnCutOpen.TabIndex = 5;
            this.btnCutOpen.Text = "Open";
            this.btnCutOpen.UseVisualStyleBackColor = true;
            this.btnCutOpen.Click += new System.EventHandler(this.btnCutOpen_Click);
            // 
            // btnCutSave
            // 
            this.btnCutSave.Location = new System.Drawing.Point(100, 349);
            this.btnCutSave.Name = "btnCutSave";
            this.btnCutSave.Size = new System.Drawing.Size(75, 23);
            this.btnCutSave.TabIndex = 6;
            this.btnCutSave.Text = "Save";
            this.btnCutSave.UseVisualStyleBackColor = true;
            this.btnCutSave.Click += new System.EventHandler(this.btnCutSave_Click);
            // 
            // btnCutPreview
            // 
            this.btnCutPreview.Location = new System.Drawing.Point(190, 349);
            this.btnCutPreview.Name = "btnCutPreview";
            this.btnCutPreview.Size = new System.Drawing.Size(75, 23);
            this.btnCutPreview.TabIndex = 7;
            this.btnCutPreview.Text = "Preview";
            this.btnCutPreview.UseVisualStyleBackColor = true;
            this.btnCutPreview.Click += new System.EventHandler(this.btnCutPreview_Click);
            // 
            // btnDxfGcodeGen
            // 
            this.btnDxfGcodeGen.Location = new System.Drawing.Point(280, 349);
            this.btnDxfGcodeGen.Name = "btnDxfGcodeGen";
            this.btnDxfGcodeGen.Size = new System.Drawing.Size(75, 23);
            this.btnDxfGcodeGen.TabIndex = 8;
            this.btnDxfGcodeGen.Text = "G-code";
            this.btnDxfGcodeGen.UseVisualStyleBackColor = true;
            this.btnDxfGcodeGen.Click += new System.EventHandler(this.btnDxfGcodeGen_Click);
            // 
            // chkbCut2Way
            // 
            this.chkbCut2Way.AutoSize = true;
            this.chkbCut2Way.Location = new System.Drawing.Point(10, 382);
            this.chkbCut2Way.Name = "chkbCut2Way";
            this.chkbCut2Way.Size = new System.Drawing.Size(55, 17);
            this.chkbCut2Way.TabIndex = 9;
            this.chkbCut2Way.Text = "2 way";
            this.chkbCut2Way.UseVisualStyleBackColor = true;
            // 
            // chkbCutZigZag
            // 
            this.chkbCutZigZag.AutoSize = true;
            this.chkbCutZigZag.Location = new System.Drawing.Point(100, 382);
            this.chkbCutZigZag.Name = "chkbCutZigZag";
            this.chkbCutZigZag.Size = new System.Drawing.Size(67, 17);
            this.chkbCutZigZag.TabIndex = 10;
            this.chkbCutZigZag.Text = "Zig-zag";
            this.chkbCutZigZag.UseVisualStyleBackColor = true;
            // 
            // lblCutPath
            // 
            this.lblCutPath.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCutPath.Location = new System.Drawing.Point(10, 408);
            this.lblCutPath.Name = "lblCutPath";
            this.lblCutPath.Size = new System.Drawing.Size(430, 20);
            this.lblCutPath.TabIndex = 11;
            this.lblCutPath.Text = "";
            this.lblCutPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(455, 13);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(28, 13);
            this.label27.TabIndex = 12;
            this.label27.Text = "Sâu:";
            // 
            // txtDxfDepth
            // 
            this.txtDxfDepth.Location = new System.Drawing.Point(555, 10);
            this.txtDxfDepth.Name = "txtDxfDepth";
            this.txtDxfDepth.Size = new System.Drawing.Size(70, 20);
            this.txtDxfDepth.TabIndex = 13;
            this.txtDxfDepth.Text = "0";
            this.txtDxfDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(455, 39);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 13);
            this.label28.TabIndex = 14;
            this.label28.Text = "Bước:";
            // 
            // txtDxfStepdwn
            // 
            this.txtDxfStepdwn.Location = new System.Drawing.Point(555, 36);
            this.txtDxfStepdwn.Name = "txtDxfStepdwn";
            this.txtDxfStepdwn.Size = new System.Drawing.Size(70, 20);
            this.txtDxfStepdwn.TabIndex = 15;
            this.txtDxfStepdwn.Text = "0";
            this.txtDxfStepdwn.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(455, 65);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(84, 13);
            this.label26.TabIndex = 16;
            this.label26.Text = "Tốc độ ngang:";
            // 
            // txtDxfFeedrate
            // 
            this.txtDxfFeedrate.Location = new System.Drawing.Point(555, 62);
            this.txtDxfFeedrate.Name = "txtDxfFeedrate";
            this.txtDxfFeedrate.Size = new System.Drawing.Size(70, 20);
            this.txtDxfFeedrate.TabIndex = 17;
            this.txtDxfFeedrate.Text = "0";
            this.txtDxfFeedrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(455, 91);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(84, 13);
            this.label32.TabIndex = 18;
            this.label32.Text = "Tốc độ xuống:";
            // 
            // txtDxfPlungeFeedrate
            // 
            this.txtDxfPlungeFeedrate.Location = new System.Drawing.Point(555, 88);
            this.txtDxfPlungeFeedrate.Name = "txtDxfPlungeFeedrate";
            this.txtDxfPlungeFeedrate.Size = new System.Drawing.Size(70, 20);
            this.txtDxfPlungeFeedrate.TabIndex = 19;
            this.txtDxfPlungeFeedrate.Text = "0";
            this.txtDxfPlungeFeedrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(455, 117);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(47, 13);
            this.label30.TabIndex = 20;
            this.label30.Text = "Nhấc Z:";
            // 
            // txtDxfZRetract
            // 
            this.txtDxfZRetract.Location = new System.Drawing.Point(555, 114);
            this.txtDxfZRetract.Name = "txtDxfZRetract";
            this.txtDxfZRetract.Size = new System.Drawing.Size(70, 20);
            this.txtDxfZRetract.TabIndex = 21;
            this.txtDxfZRetract.Text = "0";
            this.txtDxfZRetract.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(455, 143);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 13);
            this.label29.TabIndex = 22;
            this.label29.Text = "Z an toàn:";
            // 
            // txtDxfZSafe
            // 
            this.txtDxfZSafe.Location = new System.Drawing.Point(555, 140);
            this.txtDxfZSafe.Name = "txtDxfZSafe";
            this.txtDxfZSafe.Size = new System.Drawing.Size(70, 20);
            this.txtDxfZSafe.TabIndex = 23;
            this.txtDxfZSafe.Text = "0";
            this.txtDxfZSafe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(455, 169);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(72, 13);
            this.label31.TabIndex = 24;
            this.label31.Text = "Tốc độ Spin";
            // 
            // txtDxfSpinSpeed
            // 
            this.txtDxfSpinSpeed.Location = new System.Drawing.Point(555, 166);
            this.txtDxfSpinSpeed.Name = "txtDxfSpinSpeed";
            this.txtDxfSpinSpeed.Size = new System.Drawing.Size(70, 20);
            this.txtDxfSpinSpeed.TabIndex = 25;
            this.txtDxfSpinSpeed.Text = "0";
            this.txtDxfSpinSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // chkbDxfEnSpin
            // 
            this.chkbDxfEnSpin.AutoSize = true;
            this.chkbDxfEnSpin.Location = new System.Drawing.Point(455, 194);
            this.chkbDxfEnSpin.Name = "chkbDxfEnSpin";
            this.chkbDxfEnSpin.Size = new System.Drawing.Size(67, 17);
            this.chkbDxfEnSpin.TabIndex = 26;
            this.chkbDxfEnSpin.Text = "Spindle";
            this.chkbDxfEnSpin.UseVisualStyleBackColor = true;
            // 
            // chkbDxfEnSpOp
            // 
            this.chkbDxfEnSpOp.AutoSize = true;
            this.chkbDxfEnSpOp.Location = new System.Drawing.Point(455, 220);
            this.chkbDxfEnSpOp.Name = "chkbDxfEnSpOp";
            this.chkbDxfEnSpOp.Size = new System.Drawing.Size(86, 17);
            this.chkbDxfEnSpOp.TabIndex = 27;
            this.chkbDxfEnSpOp.Text = "Special op";
            this.chkbDxfEnSpOp.UseVisualStyleBackColor = true;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(455, 247);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(41, 13);
            this.label96.TabIndex = 28;
            this.label96.Text = "Op on:";
            // 
            // txtDxfSpOp
            // 
            this.txtDxfSpOp.Location = new System.Drawing.Point(555, 244);
            this.txtDxfSpOp.Name = "txtDxfSpOp";
            this.txtDxfSpOp.Size = new System.Drawing.Size(75, 20);
            this.txtDxfSpOp.TabIndex = 29;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(455, 273);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(47, 13);
            this.label97.TabIndex = 30;
            this.label97.Text = "Op off:";
            // 
            // txtDxfSpOpOff
            // 
            this.txtDxfSpOpOff.Location = new System.Drawing.Point(555, 270);
            this.txtDxfSpOpOff.Name = "txtDxfSpOpOff";
            this.txtDxfSpOpOff.Size = new System.Drawing.Size(75, 20);
            this.txtDxfSpOpOff.TabIndex = 31;
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(455, 299);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(72, 13);
            this.label98.TabIndex = 32;
            this.label98.Text = "End script:";
            // 
            // txtDxfEndScript
            // 
            this.txtDxfEndScript.Location = new System.Drawing.Point(555, 296);
            this.txtDxfEndScript.Name = "txtDxfEndScript";
            this.txtDxfEndScript.Size = new System.Drawing.Size(75, 20);
            this.txtDxfEndScript.TabIndex = 33;
            // 
            // pxbDxf
            // 
            this.pxbDxf.BackColor = System.Drawing.Color.White;
            this.pxbDxf.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pxbDxf.Location = new System.Drawing.Point(650, 10);
            this.pxbDxf.Name = "pxbDxf";
            this.pxbDxf.Size = new System.Drawing.Size(330, 330);
            this.pxbDxf.TabIndex = 34;
            this.pxbDxf.TabStop = false;
            // 
            // txtDxfGcode
            // 
            this.txtDxfGcode.Location = new System.Drawing.Point(650, 350);
            this.txtDxfGcode.Multiline = true;
            this.txtDxfGcode.Name = "txtDxfGcode";
            this.txtDxfGcode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDxfGcode.Size = new System.Drawing.Size(330, 300);
            this.txtDxfGcode.TabIndex = 35;
            this.txtDxfGcode.WordWrap = false;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage10);
            this.tabControl3.Controls.Add(this.tabPage9);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(3, 3);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Size = new System.Drawing.Size(1062, 678);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.label99);
            this.tabPage10.Controls.Add(this.txtMSqrXc);
            this.tabPage10.Controls.Add(this.label100);
            this.tabPage10.Controls.Add(this.txtMSqrYc);
            this.tabPage10.Controls.Add(this.label101);
            this.tabPage10.Controls.Add(this.txtMSqrLx);
            this.tabPage10.Controls.Add(this.label102);
            this.tabPage10.Controls.Add(this.txtMSqrLy);
            this.tabPage10.Controls.Add(this.label42);
            this.tabPage10.Controls.Add(this.txtMSqrDepth);
            this.tabPage10.Controls.Add(this.label43);
            this.tabPage10.Controls.Add(this.txtMSqrStep);
            this.tabPage10.Controls.Add(this.label41);
            this.tabPage10.Controls.Add(this.txtMSqrToolDia);
            this.tabPage10.Controls.Add(this.label103);
            this.tabPage10.Controls.Add(this.txtMSqrFeedrate);
            this.tabPage10.Controls.Add(this.label50);
            this.tabPage10.Controls.Add(this.txtPlungeFeedrate);
            this.tabPage10.Controls.Add(this.label48);
            this.tabPage10.Controls.Add(this.txtMSqrZRetract);
            this.tabPage10.Controls.Add(this.label47);
            this.tabPage10.Controls.Add(this.txtMSqrZsafe);
            this.tabPage10.Controls.Add(this.label49);
            this.tabPage10.Controls.Add(this.txtMSqrSpinSpeed);
            this.tabPage10.Controls.Add(this.chkbMSqrEnSpin);
            this.tabPage10.Controls.Add(this.chkbMSqrFlip);
            this.tabPage10.Controls.Add(this.pictureBox5);
            this.tabPage10.Controls.Add(this.pictureBox6);
            this.tabPage10.Controls.Add(this.btnMSqrPreview);
            this.tabPage10.Controls.Add(this.btnMSqrGcodeGen);
            this.tabPage10.Controls.Add(this.pxbMSqr);
            this.tabPage10.Controls.Add(this.txtMSqrGcode);
            this.tabPage10.Location = new System.Drawing.Point(4, 22);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(1054, 652);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "Vuông";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage9
            // 
            this.tabPage9.Location = new System.Drawing.Point(4, 22);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Size = new System.Drawing.Size(1054, 652);
            this.tabPage9.TabIndex = 1;
            this.tabPage9.Text = "Tròn";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(10, 18);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(22, 13);
            this.label99.TabIndex = 0;
            this.label99.Text = "Xc:";
            // 
            // txtMSqrXc
            // 
            this.txtMSqrXc.Location = new System.Drawing.Point(110, 15);
            this.txtMSqrXc.Name = "txtMSqrXc";
            this.txtMSqrXc.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrXc.TabIndex = 1;
            this.txtMSqrXc.Text = "0";
            this.txtMSqrXc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(10, 44);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(22, 13);
            this.label100.TabIndex = 2;
            this.label100.Text = "Yc:";
            // 
            // txtMSqrYc
            // 
            this.txtMSqrYc.Location = new System.Drawing.Point(110, 41);
            this.txtMSqrYc.Name = "txtMSqrYc";
            this.txtMSqrYc.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrYc.TabIndex = 3;
            this.txtMSqrYc.Text = "0";
            this.txtMSqrYc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(10, 70);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(22, 13);
            this.label101.TabIndex = 4;
            this.label101.Text = "Lx:";
            // 
            // txtMSqrLx
            // 
            this.txtMSqrLx.Location = new System.Drawing.Point(110, 67);
            this.txtMSqrLx.Name = "txtMSqrLx";
            this.txtMSqrLx.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrLx.TabIndex = 5;
            this.txtMSqrLx.Text = "0";
            this.txtMSqrLx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(10, 96);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(22, 13);
            this.label102.TabIndex = 6;
            this.label102.Text = "Ly:";
            // 
            // txtMSqrLy
            // 
            this.txtMSqrLy.Location = new System.Drawing.Point(110, 93);
            this.txtMSqrLy.Name = "txtMSqrLy";
            this.txtMSqrLy.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrLy.TabIndex = 7;
            this.txtMSqrLy.Text = "0";
            this.txtMSqrLy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 122);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(28, 13);
            this.label42.TabIndex = 8;
            this.label42.Text = "Sâu:";
            // 
            // txtMSqrDepth
            // 
            this.txtMSqrDepth.Location = new System.Drawing.Point(110, 119);
            this.txtMSqrDepth.Name = "txtMSqrDepth";
            this.txtMSqrDepth.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrDepth.TabIndex = 9;
            this.txtMSqrDepth.Text = "0";
            this.txtMSqrDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 148);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(35, 13);
            this.label43.TabIndex = 10;
            this.label43.Text = "Bước:";
            // 
            // txtMSqrStep
            // 
            this.txtMSqrStep.Location = new System.Drawing.Point(110, 145);
            this.txtMSqrStep.Name = "txtMSqrStep";
            this.txtMSqrStep.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrStep.TabIndex = 11;
            this.txtMSqrStep.Text = "0";
            this.txtMSqrStep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 174);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(72, 13);
            this.label41.TabIndex = 12;
            this.label41.Text = "Bước ngang:";
            // 
            // txtMSqrToolDia
            // 
            this.txtMSqrToolDia.Location = new System.Drawing.Point(110, 171);
            this.txtMSqrToolDia.Name = "txtMSqrToolDia";
            this.txtMSqrToolDia.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrToolDia.TabIndex = 13;
            this.txtMSqrToolDia.Text = "0";
            this.txtMSqrToolDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(10, 200);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(35, 13);
            this.label103.TabIndex = 14;
            this.label103.Text = "Feed:";
            // 
            // txtMSqrFeedrate
            // 
            this.txtMSqrFeedrate.Location = new System.Drawing.Point(110, 197);
            this.txtMSqrFeedrate.Name = "txtMSqrFeedrate";
            this.txtMSqrFeedrate.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrFeedrate.TabIndex = 15;
            this.txtMSqrFeedrate.Text = "0";
            this.txtMSqrFeedrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 226);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(84, 13);
            this.label50.TabIndex = 16;
            this.label50.Text = "Tốc độ xuống:";
            // 
            // txtPlungeFeedrate
            // 
            this.txtPlungeFeedrate.Location = new System.Drawing.Point(110, 223);
            this.txtPlungeFeedrate.Name = "txtPlungeFeedrate";
            this.txtPlungeFeedrate.Size = new System.Drawing.Size(70, 20);
            this.txtPlungeFeedrate.TabIndex = 17;
            this.txtPlungeFeedrate.Text = "0";
            this.txtPlungeFeedrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 252);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(47, 13);
            this.label48.TabIndex = 18;
            this.label48.Text = "Nhấc Z:";
            // 
            // txtMSqrZRetract
            // 
            this.txtMSqrZRetract.Location = new System.Drawing.Point(110, 249);
            this.txtMSqrZRetract.Name = "txtMSqrZRetract";
            this.txtMSqrZRetract.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrZRetract.TabIndex = 19;
            this.txtMSqrZRetract.Text = "0";
            this.txtMSqrZRetract.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 278);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(66, 13);
            this.label47.TabIndex = 20;
            this.label47.Text = "Z an toàn:";
            // 
            // txtMSqrZsafe
            // 
            this.txtMSqrZsafe.Location = new System.Drawing.Point(110, 275);
            this.txtMSqrZsafe.Name = "txtMSqrZsafe";
            this.txtMSqrZsafe.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrZsafe.TabIndex = 21;
            this.txtMSqrZsafe.Text = "0";
            this.txtMSqrZsafe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 304);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(78, 13);
            this.label49.TabIndex = 22;
            this.label49.Text = "Tốc độ Spin:";
            // 
            // txtMSqrSpinSpeed
            // 
            this.txtMSqrSpinSpeed.Location = new System.Drawing.Point(110, 301);
            this.txtMSqrSpinSpeed.Name = "txtMSqrSpinSpeed";
            this.txtMSqrSpinSpeed.Size = new System.Drawing.Size(70, 20);
            this.txtMSqrSpinSpeed.TabIndex = 23;
            this.txtMSqrSpinSpeed.Text = "0";
            this.txtMSqrSpinSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // chkbMSqrEnSpin
            // 
            this.chkbMSqrEnSpin.AutoSize = true;
            this.chkbMSqrEnSpin.Location = new System.Drawing.Point(10, 329);
            this.chkbMSqrEnSpin.Name = "chkbMSqrEnSpin";
            this.chkbMSqrEnSpin.Size = new System.Drawing.Size(67, 17);
            this.chkbMSqrEnSpin.TabIndex = 24;
            this.chkbMSqrEnSpin.Text = "Spindle";
            this.chkbMSqrEnSpin.UseVisualStyleBackColor = true;
            // 
            // chkbMSqrFlip
            // 
            this.chkbMSqrFlip.AutoSize = true;
            this.chkbMSqrFlip.Location = new System.Drawing.Point(10, 355);
            this.chkbMSqrFlip.Name = "chkbMSqrFlip";
            this.chkbMSqrFlip.Size = new System.Drawing.Size(48, 17);
            this.chkbMSqrFlip.TabIndex = 25;
            this.chkbMSqrFlip.Text = "Flip";
            this.chkbMSqrFlip.UseVisualStyleBackColor = true;
            this.chkbMSqrFlip.CheckedChanged += new System.EventHandler(this.chkbMSqrFlip_CheckedChanged);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.White;
            this.pictureBox5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox5.Location = new System.Drawing.Point(10, 389);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(100, 80);
            this.pictureBox5.TabIndex = 26;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.White;
            this.pictureBox6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox6.Location = new System.Drawing.Point(120, 389);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(100, 80);
            this.pictureBox6.TabIndex = 27;
            this.pictureBox6.TabStop = false;
            // 
            // btnMSqrPreview
            // 
            this.btnMSqrPreview.Location = new System.Drawing.Point(10, 479);
            this.btnMSqrPreview.Name = "btnMSqrPreview";
            this.btnMSqrPreview.Size = new System.Drawing.Size(75, 23);
            this.btnMSqrPreview.TabIndex = 28;
            this.btnMSqrPreview.Text = "Preview";
            this.btnMSqrPreview.UseVisualStyleBackColor = true;
            this.btnMSqrPreview.Click += new System.EventHandler(this.btnMSqrPreview_Click);
            // 
            // btnMSqrGcodeGen
            // 
            this.btnMSqrGcodeGen.Location = new System.Drawing.Point(110, 479);
            this.btnMSqrGcodeGen.Name = "btnMSqrGcodeGen";
            this.btnMSqrGcodeGen.Size = new System.Drawing.Size(75, 23);
            this.btnMSqrGcodeGen.TabIndex = 29;
            this.btnMSqrGcodeGen.Text = "G-code";
            this.btnMSqrGcodeGen.UseVisualStyleBackColor = true;
            this.btnMSqrGcodeGen.Click += new System.EventHandler(this.btnMSqrGcodeGen_Click);
            // 
            // pxbMSqr
            // 
            this.pxbMSqr.BackColor = System.Drawing.Color.White;
            this.pxbMSqr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pxbMSqr.Location = new System.Drawing.Point(260, 15);
            this.pxbMSqr.Name = "pxbMSqr";
            this.pxbMSqr.Size = new System.Drawing.Size(330, 330);
            this.pxbMSqr.TabIndex = 30;
            this.pxbMSqr.TabStop = false;
            // 
            // txtMSqrGcode
            // 
            this.txtMSqrGcode.Location = new System.Drawing.Point(610, 15);
            this.txtMSqrGcode.Multiline = true;
            this.txtMSqrGcode.Name = "txtMSqrGcode";
            this.txtMSqrGcode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtMSqrGcode.Size = new System.Drawing.Size(330, 330);
            this.txtMSqrGcode.TabIndex = 31;
            this.txtMSqrGcode.WordWrap = false;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(10, 18);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(41, 13);
            this.label104.TabIndex = 0;
            this.label104.Text = "Pitch:";
            // 
            // txtPitch
            // 
            this.txtPitch.Location = new System.Drawing.Point(110, 15);
            this.txtPitch.Name = "txtPitch";
            this.txtPitch.Size = new System.Drawing.Size(70, 20);
            this.txtPitch.TabIndex = 1;
            this.txtPitch.Text = "1.5";
            this.txtPitch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(10, 44);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(47, 13);
            this.label105.TabIndex = 2;
            this.label105.Text = "Length:";
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(110, 41);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(70, 20);
            this.txtLength.TabIndex = 3;
            this.txtLength.Text = "20";
            this.txtLength.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(10, 70);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(66, 13);
            this.label106.TabIndex = 4;
            this.label106.Text = "Major dia:";
            // 
            // txtMajorDia
            // 
            this.txtMajorDia.Location = new System.Drawing.Point(110, 67);
            this.txtMajorDia.Name = "txtMajorDia";
            this.txtMajorDia.Size = new System.Drawing.Size(70, 20);
            this.txtMajorDia.TabIndex = 5;
            this.txtMajorDia.Text = "10";
            this.txtMajorDia.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(10, 96);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(47, 13);
            this.label107.TabIndex = 6;
            this.label107.Text = "Passes:";
            // 
            // txtPasses
            // 
            this.txtPasses.Location = new System.Drawing.Point(110, 93);
            this.txtPasses.Name = "txtPasses";
            this.txtPasses.Size = new System.Drawing.Size(70, 20);
            this.txtPasses.TabIndex = 7;
            this.txtPasses.Text = "3";
            this.txtPasses.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(10, 122);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(35, 13);
            this.label108.TabIndex = 8;
            this.label108.Text = "Feed:";
            // 
            // txtFeed
            // 
            this.txtFeed.Location = new System.Drawing.Point(110, 119);
            this.txtFeed.Name = "txtFeed";
            this.txtFeed.Size = new System.Drawing.Size(70, 20);
            this.txtFeed.TabIndex = 9;
            this.txtFeed.Text = "100";
            this.txtFeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(10, 148);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(66, 13);
            this.label109.TabIndex = 10;
            this.label109.Text = "Pit depth:";
            // 
            // txtPitDepth
            // 
            this.txtPitDepth.Location = new System.Drawing.Point(110, 145);
            this.txtPitDepth.Name = "txtPitDepth";
            this.txtPitDepth.Size = new System.Drawing.Size(70, 20);
            this.txtPitDepth.TabIndex = 11;
            this.txtPitDepth.Text = "0.9";
            this.txtPitDepth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(10, 174);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(47, 13);
            this.label110.TabIndex = 12;
            this.label110.Text = "Z axis:";
            // 
            // txtZaxis
            // 
            this.txtZaxis.Location = new System.Drawing.Point(110, 171);
            this.txtZaxis.Name = "txtZaxis";
            this.txtZaxis.Size = new System.Drawing.Size(70, 20);
            this.txtZaxis.TabIndex = 13;
            this.txtZaxis.Text = "Z";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(10, 200);
            this.label111.Name = "label111";
            this.label111.Size = new System.Drawing.Size(47, 13);
            this.label111.TabIndex = 14;
            this.label111.Text = "X axis:";
            // 
            // txtXaxis
            // 
            this.txtXaxis.Location = new System.Drawing.Point(110, 197);
            this.txtXaxis.Name = "txtXaxis";
            this.txtXaxis.Size = new System.Drawing.Size(70, 20);
            this.txtXaxis.TabIndex = 15;
            this.txtXaxis.Text = "X";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(10, 226);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(35, 13);
            this.label112.TabIndex = 16;
            this.label112.Text = "Spin:";
            // 
            // txtThrdSpin
            // 
            this.txtThrdSpin.Location = new System.Drawing.Point(110, 223);
            this.txtThrdSpin.Name = "txtThrdSpin";
            this.txtThrdSpin.Size = new System.Drawing.Size(70, 20);
            this.txtThrdSpin.TabIndex = 17;
            this.txtThrdSpin.Text = "500";
            this.txtThrdSpin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGeneric_KeyPress2);
            // 
            // chkLeftHand
            // 
            this.chkLeftHand.AutoSize = true;
            this.chkLeftHand.Location = new System.Drawing.Point(10, 251);
            this.chkLeftHand.Name = "chkLeftHand";
            this.chkLeftHand.Size = new System.Drawing.Size(79, 17);
            this.chkLeftHand.TabIndex = 18;
            this.chkLeftHand.Text = "Left hand";
            this.chkLeftHand.UseVisualStyleBackColor = true;
            // 
            // chkAutoDepth
            // 
            this.chkAutoDepth.AutoSize = true;
            this.chkAutoDepth.Location = new System.Drawing.Point(10, 277);
            this.chkAutoDepth.Name = "chkAutoDepth";
            this.chkAutoDepth.Size = new System.Drawing.Size(86, 17);
            this.chkAutoDepth.TabIndex = 19;
            this.chkAutoDepth.Text = "Auto depth";
            this.chkAutoDepth.UseVisualStyleBackColor = true;
            this.chkAutoDepth.CheckedChanged += new System.EventHandler(this.chkAutoDepth_CheckedChanged);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Location = new System.Drawing.Point(10, 311);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(75, 23);
            this.btnGenerate.TabIndex = 20;
            this.btnGenerate.Text = "Generate";
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtThreadGcode
            // 
            this.txtThreadGcode.Location = new System.Drawing.Point(10, 347);
            this.txtThreadGcode.Multiline = true;
            this.txtThreadGcode.Name = "txtThreadGcode";
            this.txtThreadGcode.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtThreadGcode.Size = new System.Drawing.Size(330, 300);
            this.txtThreadGcode.TabIndex = 21;
            this.txtThreadGcode.WordWrap = false;
            // 
            // panelPreview
            // 
            this.panelPreview.BackColor = System.Drawing.Color.White;
            this.panelPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPreview.Location = new System.Drawing.Point(360, 15);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(640, 400);
            this.panelPreview.TabIndex = 22;
            this.panelPreview.Paint += new System.Windows.Forms.PaintEventHandler(this.panelPreview_Paint);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(10, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Test 1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(10, 39);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 1;
            this.button4.Text = "Test 2";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.FileName = "";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // XYZDemoDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 760);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnLanguage);
            this.Controls.Add(this.cmbLanguage);
            this.Controls.Add(this.lblLanguage);
            this.Name = "XYZDemoDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CNC G-code generator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XYZDemoDialog_FormClosing);
            this.Load += new System.EventHandler(this.XYZDemoDialog_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage8.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            this.tabPage12.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            this.tabPage14.ResumeLayout(false);
            this.tabPage14.PerformLayout();
            this.tabPage15.ResumeLayout(false);
            this.tabPage15.PerformLayout();
            this.tabPage16.ResumeLayout(false);
            this.tabPage16.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage10.PerformLayout();
            this.tabPage9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxKhoanTron)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxGridDrill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxbAny)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxbDxf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pxbMSqr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblLanguage;
        internal System.Windows.Forms.ComboBox cmbLanguage;
        internal System.Windows.Forms.Button btnLanguage;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.TabControl tabControl1;
        internal System.Windows.Forms.TabPage tabPage1;
        internal System.Windows.Forms.TabPage tabPage2;
        internal System.Windows.Forms.TabPage tabPage3;
        internal System.Windows.Forms.TabPage tabPage4;
        internal System.Windows.Forms.TabPage tabPage8;
        internal System.Windows.Forms.TabPage tabPage11;
        internal System.Windows.Forms.TabPage tabPage12;
        internal System.Windows.Forms.TabControl tabControl2;
        internal System.Windows.Forms.TabPage tabPage5;
        internal System.Windows.Forms.TabPage tabPage6;
        internal System.Windows.Forms.TabPage tabPage7;
        internal System.Windows.Forms.Label label61;
        internal System.Windows.Forms.TextBox txtXc;
        internal System.Windows.Forms.Label label62;
        internal System.Windows.Forms.TextBox txtYc;
        internal System.Windows.Forms.Label label63;
        internal System.Windows.Forms.TextBox txtR;
        internal System.Windows.Forms.Label label64;
        internal System.Windows.Forms.TextBox txtn;
        internal System.Windows.Forms.Label label65;
        internal System.Windows.Forms.TextBox txtStartAngle;
        internal System.Windows.Forms.Label label66;
        internal System.Windows.Forms.TextBox txtToolDia;
        internal System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtdepth;
        internal System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtpassdepth;
        internal System.Windows.Forms.Label label9;
        internal System.Windows.Forms.TextBox txtDrillFeedrate;
        internal System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txtDrillZretract;
        internal System.Windows.Forms.Label label11;
        internal System.Windows.Forms.TextBox txtZsafe;
        internal System.Windows.Forms.Label label12;
        internal System.Windows.Forms.TextBox txtSpindleSpeed;
        internal System.Windows.Forms.CheckBox chkbCirEnSpin;
        internal System.Windows.Forms.CheckBox chkbCirSpecialOp;
        internal System.Windows.Forms.Label label67;
        internal System.Windows.Forms.TextBox txtSpSO;
        internal System.Windows.Forms.Button btnKhoanTronPreview;
        internal System.Windows.Forms.Button btnDrillGcodeGen;
        internal System.Windows.Forms.PictureBox pbxKhoanTron;
        internal System.Windows.Forms.TextBox txtDrillGcode;
        internal System.Windows.Forms.Label label68;
        internal System.Windows.Forms.TextBox txtGridXc;
        internal System.Windows.Forms.Label label69;
        internal System.Windows.Forms.TextBox txtGridYc;
        internal System.Windows.Forms.Label label70;
        internal System.Windows.Forms.TextBox txtGridn;
        internal System.Windows.Forms.Label label71;
        internal System.Windows.Forms.TextBox txtGridm;
        internal System.Windows.Forms.Label label72;
        internal System.Windows.Forms.TextBox txtGridXm;
        internal System.Windows.Forms.Label label73;
        internal System.Windows.Forms.TextBox txtGridYn;
        internal System.Windows.Forms.Label label74;
        internal System.Windows.Forms.TextBox txtGridZigzac;
        internal System.Windows.Forms.CheckBox chkbGridSub1;
        internal System.Windows.Forms.Label label75;
        internal System.Windows.Forms.TextBox txtGridToolDia;
        internal System.Windows.Forms.Label label16;
        internal System.Windows.Forms.TextBox txtGridDepth;
        internal System.Windows.Forms.Label label25;
        internal System.Windows.Forms.TextBox txtGridStep;
        internal System.Windows.Forms.Label label24;
        internal System.Windows.Forms.TextBox txtGridFeedrate;
        internal System.Windows.Forms.Label label22;
        internal System.Windows.Forms.TextBox txtGridZretract;
        internal System.Windows.Forms.Label label21;
        internal System.Windows.Forms.TextBox txtGridZsafe;
        internal System.Windows.Forms.Label label23;
        internal System.Windows.Forms.TextBox txtGridSpinSpeed;
        internal System.Windows.Forms.CheckBox chkbGridEnSpin;
        internal System.Windows.Forms.CheckBox chkbGridSpOp;
        internal System.Windows.Forms.Label label76;
        internal System.Windows.Forms.TextBox txtGridSpecialOp;
        internal System.Windows.Forms.Button btnGridPreview;
        internal System.Windows.Forms.Button btnGridGcodGen;
        internal System.Windows.Forms.PictureBox pbxGridDrill;
        internal System.Windows.Forms.TextBox txtGridGcode;
        internal System.Windows.Forms.DataGridView dataGridView1;
        internal System.Windows.Forms.Button btnAnyAdd;
        internal System.Windows.Forms.Button btnAnyInsert;
        internal System.Windows.Forms.Button btnAnyDelete;
        internal System.Windows.Forms.Button btnInputClear;
        internal System.Windows.Forms.Button btnAnyLoad;
        internal System.Windows.Forms.Button btnAnySave;
        internal System.Windows.Forms.Button btnAutoGen;
        internal System.Windows.Forms.Button btnAnyPreview;
        internal System.Windows.Forms.Button btnAnyGcodeGen;
        internal System.Windows.Forms.Label lblAnyPath;
        internal System.Windows.Forms.Label label52;
        internal System.Windows.Forms.TextBox txtAnyDepth;
        internal System.Windows.Forms.Label label51;
        internal System.Windows.Forms.TextBox txtAnyStepdown;
        internal System.Windows.Forms.Label label60;
        internal System.Windows.Forms.TextBox txtAnyFeedrate;
        internal System.Windows.Forms.Label label77;
        internal System.Windows.Forms.TextBox txtAnyFeedrate2;
        internal System.Windows.Forms.Label label78;
        internal System.Windows.Forms.TextBox txtAnyToolDia;
        internal System.Windows.Forms.Label label58;
        internal System.Windows.Forms.TextBox txtAnyZRetract;
        internal System.Windows.Forms.Label label57;
        internal System.Windows.Forms.TextBox txtAnyZsafe;
        internal System.Windows.Forms.Label label59;
        internal System.Windows.Forms.TextBox txtAnySpinSpeed;
        internal System.Windows.Forms.CheckBox chkbAnyEnSpin;
        internal System.Windows.Forms.CheckBox chkbAnyEnSpOp;
        internal System.Windows.Forms.Label label79;
        internal System.Windows.Forms.TextBox txtAnySpOp;
        internal System.Windows.Forms.Label label80;
        internal System.Windows.Forms.TextBox txtAnyEndScript;
        internal System.Windows.Forms.CheckBox chkbAnyPocket;
        internal System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Label label81;
        internal System.Windows.Forms.TextBox txtAnyStepOvr;
        internal System.Windows.Forms.Label label82;
        internal System.Windows.Forms.TextBox txtAnyHoleSize;
        internal System.Windows.Forms.Label label83;
        internal System.Windows.Forms.TextBox txtAnyRo;
        internal System.Windows.Forms.PictureBox pxbAny;
        internal System.Windows.Forms.TextBox txtAnyGcode;
        internal System.Windows.Forms.DataGridView dataGridView2;
        internal System.Windows.Forms.DataGridViewComboBoxColumn colTchOp;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colTchX;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colTchY;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colTchZ;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colTchA;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colTchB;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colTchC;
        internal System.Windows.Forms.DataGridViewTextBoxColumn colTchF;
        internal System.Windows.Forms.Label lblTchFile;
        internal System.Windows.Forms.Label label84;
        internal System.Windows.Forms.ComboBox cmbTchOpList;
        internal System.Windows.Forms.Label label85;
        internal System.Windows.Forms.TextBox txtTchOpName;
        internal System.Windows.Forms.Label label86;
        internal System.Windows.Forms.TextBox txtTchOpVal;
        internal System.Windows.Forms.Button btnTchUpdate;
        internal System.Windows.Forms.Button btnTchNew;
        internal System.Windows.Forms.Button btnTchOpen;
        internal System.Windows.Forms.Button btnTchSave;
        internal System.Windows.Forms.Button btnTchGc_gen;
        internal System.Windows.Forms.Button btnGetAuto;
        internal System.Windows.Forms.Button btnTchGet;
        internal System.Windows.Forms.Label label87;
        internal System.Windows.Forms.TextBox txtTchPrefix;
        internal System.Windows.Forms.Label label88;
        internal System.Windows.Forms.TextBox txtTchSurfix;
        internal System.Windows.Forms.TextBox txtTchGCode;
        internal System.Windows.Forms.TabControl tabControl4;
        internal System.Windows.Forms.TabPage tabPage13;
        internal System.Windows.Forms.TabPage tabPage14;
        internal System.Windows.Forms.TabPage tabPage15;
        internal System.Windows.Forms.TabPage tabPage16;
        internal System.Windows.Forms.DataGridView dataGridView3;
        internal System.Windows.Forms.Label label89;
        internal System.Windows.Forms.TextBox txtCutX1;
        internal System.Windows.Forms.Label label90;
        internal System.Windows.Forms.TextBox txtCutX2;
        internal System.Windows.Forms.DataGridView dataGridView4;
        internal System.Windows.Forms.Label label91;
        internal System.Windows.Forms.TextBox txtCutY1;
        internal System.Windows.Forms.Label label92;
        internal System.Windows.Forms.TextBox txtCutY2;
        internal System.Windows.Forms.Button btnDxfOpen;
        internal System.Windows.Forms.Label lblDxfPath;
        internal System.Windows.Forms.DataGridView dataGridView5;
        internal System.Windows.Forms.Label label93;
        internal System.Windows.Forms.TextBox txtCutGenToolDia;
        internal System.Windows.Forms.Label label94;
        internal System.Windows.Forms.TextBox txtCutGenX1;
        internal System.Windows.Forms.Label label95;
        internal System.Windows.Forms.TextBox txtCutGenX2;
        internal System.Windows.Forms.Button btnCutAdd;
        internal System.Windows.Forms.Button btnCutInsert;
        internal System.Windows.Forms.Button btnCutDelete;
        internal System.Windows.Forms.Button btnCutDeleteAll;
        internal System.Windows.Forms.Button btnCutOpen;
        internal System.Windows.Forms.Button btnCutSave;
        internal System.Windows.Forms.Button btnCutPreview;
        internal System.Windows.Forms.Button btnDxfGcodeGen;
        internal System.Windows.Forms.CheckBox chkbCut2Way;
        internal System.Windows.Forms.CheckBox chkbCutZigZag;
        internal System.Windows.Forms.Label lblCutPath;
        internal System.Windows.Forms.Label label27;
        internal System.Windows.Forms.TextBox txtDxfDepth;
        internal System.Windows.Forms.Label label28;
        internal System.Windows.Forms.TextBox txtDxfStepdwn;
        internal System.Windows.Forms.Label label26;
        internal System.Windows.Forms.TextBox txtDxfFeedrate;
        internal System.Windows.Forms.Label label32;
        internal System.Windows.Forms.TextBox txtDxfPlungeFeedrate;
        internal System.Windows.Forms.Label label30;
        internal System.Windows.Forms.TextBox txtDxfZRetract;
        internal System.Windows.Forms.Label label29;
        internal System.Windows.Forms.TextBox txtDxfZSafe;
        internal System.Windows.Forms.Label label31;
        internal System.Windows.Forms.TextBox txtDxfSpinSpeed;
        internal System.Windows.Forms.CheckBox chkbDxfEnSpin;
        internal System.Windows.Forms.CheckBox chkbDxfEnSpOp;
        internal System.Windows.Forms.Label label96;
        internal System.Windows.Forms.TextBox txtDxfSpOp;
        internal System.Windows.Forms.Label label97;
        internal System.Windows.Forms.TextBox txtDxfSpOpOff;
        internal System.Windows.Forms.Label label98;
        internal System.Windows.Forms.TextBox txtDxfEndScript;
        internal System.Windows.Forms.PictureBox pxbDxf;
        internal System.Windows.Forms.TextBox txtDxfGcode;
        internal System.Windows.Forms.TabControl tabControl3;
        internal System.Windows.Forms.TabPage tabPage10;
        internal System.Windows.Forms.TabPage tabPage9;
        internal System.Windows.Forms.Label label99;
        internal System.Windows.Forms.TextBox txtMSqrXc;
        internal System.Windows.Forms.Label label100;
        internal System.Windows.Forms.TextBox txtMSqrYc;
        internal System.Windows.Forms.Label label101;
        internal System.Windows.Forms.TextBox txtMSqrLx;
        internal System.Windows.Forms.Label label102;
        internal System.Windows.Forms.TextBox txtMSqrLy;
        internal System.Windows.Forms.Label label42;
        internal System.Windows.Forms.TextBox txtMSqrDepth;
        internal System.Windows.Forms.Label label43;
        internal System.Windows.Forms.TextBox txtMSqrStep;
        internal System.Windows.Forms.Label label41;
        internal System.Windows.Forms.TextBox txtMSqrToolDia;
        internal System.Windows.Forms.Label label103;
        internal System.Windows.Forms.TextBox txtMSqrFeedrate;
        internal System.Windows.Forms.Label label50;
        internal System.Windows.Forms.TextBox txtPlungeFeedrate;
        internal System.Windows.Forms.Label label48;
        internal System.Windows.Forms.TextBox txtMSqrZRetract;
        internal System.Windows.Forms.Label label47;
        internal System.Windows.Forms.TextBox txtMSqrZsafe;
        internal System.Windows.Forms.Label label49;
        internal System.Windows.Forms.TextBox txtMSqrSpinSpeed;
        internal System.Windows.Forms.CheckBox chkbMSqrEnSpin;
        internal System.Windows.Forms.CheckBox chkbMSqrFlip;
        internal System.Windows.Forms.PictureBox pictureBox5;
        internal System.Windows.Forms.PictureBox pictureBox6;
        internal System.Windows.Forms.Button btnMSqrPreview;
        internal System.Windows.Forms.Button btnMSqrGcodeGen;
        internal System.Windows.Forms.PictureBox pxbMSqr;
        internal System.Windows.Forms.TextBox txtMSqrGcode;
        internal System.Windows.Forms.Label label104;
        internal System.Windows.Forms.TextBox txtPitch;
        internal System.Windows.Forms.Label label105;
        internal System.Windows.Forms.TextBox txtLength;
        internal System.Windows.Forms.Label label106;
        internal System.Windows.Forms.TextBox txtMajorDia;
        internal System.Windows.Forms.Label label107;
        internal System.Windows.Forms.TextBox txtPasses;
        internal System.Windows.Forms.Label label108;
        internal System.Windows.Forms.TextBox txtFeed;
        internal System.Windows.Forms.Label label109;
        internal System.Windows.Forms.TextBox txtPitDepth;
        internal System.Windows.Forms.Label label110;
        internal System.Windows.Forms.TextBox txtZaxis;
        internal System.Windows.Forms.Label label111;
        internal System.Windows.Forms.TextBox txtXaxis;
        internal System.Windows.Forms.Label label112;
        internal System.Windows.Forms.TextBox txtThrdSpin;
        internal System.Windows.Forms.CheckBox chkLeftHand;
        internal System.Windows.Forms.CheckBox chkAutoDepth;
        internal System.Windows.Forms.Button btnGenerate;
        internal System.Windows.Forms.TextBox txtThreadGcode;
        internal System.Windows.Forms.Panel panelPreview;
        internal System.Windows.Forms.Button button1;
        internal System.Windows.Forms.Button button4;
        internal System.Windows.Forms.OpenFileDialog dlgOpenFile;
        internal System.Windows.Forms.SaveFileDialog dlgSaveFile;
        internal System.Windows.Forms.Timer timer1;
    }
}
