namespace MathTutor
{
    partial class MathTutorForm
    {
       #region Windows Form Designer managed code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MathTutorForm));
            this.picCanvas = new System.Windows.Forms.PictureBox();
            this.vscrPan = new System.Windows.Forms.VScrollBar();
            this.hscrPan = new System.Windows.Forms.HScrollBar();
            this.instrumentPanel = new System.Windows.Forms.GroupBox();
            this.groupBoxNoName = new System.Windows.Forms.GroupBox();
            this.listBoxMathFunctions = new System.Windows.Forms.ListBox();
            this.lblSelectMathFunction = new System.Windows.Forms.Label();
            this.groupBoxControls = new System.Windows.Forms.GroupBox();
            this.buttonReset = new System.Windows.Forms.Button();
            this.groupBoxAmplitude = new System.Windows.Forms.GroupBox();
            this.buttonStartTimeAmplitude = new System.Windows.Forms.Button();
            this.numericUpDownAmplitude = new System.Windows.Forms.NumericUpDown();
            this.textBoxAmplitude = new System.Windows.Forms.TextBox();
            this.trackBarAmplitude = new System.Windows.Forms.TrackBar();
            this.groupBoxFrequency = new System.Windows.Forms.GroupBox();
            this.buttonStartTimeFrequency = new System.Windows.Forms.Button();
            this.textBoxFrequency = new System.Windows.Forms.TextBox();
            this.numericUpDownFrequency = new System.Windows.Forms.NumericUpDown();
            this.trackBarFrequency = new System.Windows.Forms.TrackBar();
            this.groupBoxHorizontalShift = new System.Windows.Forms.GroupBox();
            this.buttonStartTimePhaseShift = new System.Windows.Forms.Button();
            this.numericUpDownHorizontalShift = new System.Windows.Forms.NumericUpDown();
            this.trackBarHorizontalShift = new System.Windows.Forms.TrackBar();
            this.textBoxHorizontalShift = new System.Windows.Forms.TextBox();
            this.groupBoxVerticalShift = new System.Windows.Forms.GroupBox();
            this.buttonStartTimeAmplitudeShift = new System.Windows.Forms.Button();
            this.numericUpDownVerticalShift = new System.Windows.Forms.NumericUpDown();
            this.trackBarVerticalShift = new System.Windows.Forms.TrackBar();
            this.textBoxVerticalShift = new System.Windows.Forms.TextBox();
            this.buttonApply = new System.Windows.Forms.Button();
            this.timerParameters = new System.Windows.Forms.Timer(this.components);
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSettingsFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSettingsFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.axesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instructionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbutZoomOut = new System.Windows.Forms.ToolStripButton();
            this.tscbZoom = new System.Windows.Forms.ToolStripComboBox();
            this.tsbutZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonCenter = new System.Windows.Forms.ToolStripButton();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.picCanvas)).BeginInit();
            this.instrumentPanel.SuspendLayout();
            this.groupBoxNoName.SuspendLayout();
            this.groupBoxControls.SuspendLayout();
            this.groupBoxAmplitude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmplitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAmplitude)).BeginInit();
            this.groupBoxFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrequency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFrequency)).BeginInit();
            this.groupBoxHorizontalShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHorizontalShift)).BeginInit();
            this.groupBoxVerticalShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalShift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVerticalShift)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // picCanvas
            // 
            this.picCanvas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCanvas.Location = new System.Drawing.Point(12, 68);
            this.picCanvas.MaximumSize = new System.Drawing.Size(500, 500);
            this.picCanvas.MinimumSize = new System.Drawing.Size(500, 500);
            this.picCanvas.Name = "picCanvas";
            this.picCanvas.Size = new System.Drawing.Size(500, 500);
            this.picCanvas.TabIndex = 1;
            this.picCanvas.TabStop = false;
            this.picCanvas.Paint += new System.Windows.Forms.PaintEventHandler(this.picCanvas_Paint);
            this.picCanvas.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseClick);
            this.picCanvas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseDown);
            this.picCanvas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseMove);
            this.picCanvas.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCanvas_MouseUp);
            // 
            // vscrPan
            // 
            this.vscrPan.Location = new System.Drawing.Point(515, 68);
            this.vscrPan.Maximum = 109;
            this.vscrPan.Name = "vscrPan";
            this.vscrPan.Size = new System.Drawing.Size(17, 500);
            this.vscrPan.SmallChange = 10;
            this.vscrPan.TabIndex = 16;
            this.vscrPan.Value = 50;
            this.vscrPan.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vscrPan_Scroll);
            // 
            // hscrPan
            // 
            this.hscrPan.Location = new System.Drawing.Point(12, 568);
            this.hscrPan.Maximum = 109;
            this.hscrPan.Name = "hscrPan";
            this.hscrPan.Size = new System.Drawing.Size(500, 17);
            this.hscrPan.SmallChange = 10;
            this.hscrPan.TabIndex = 17;
            this.hscrPan.Value = 50;
            this.hscrPan.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hscrPan_Scroll);
            // 
            // instrumentPanel
            // 
            this.instrumentPanel.Controls.Add(this.groupBoxNoName);
            this.instrumentPanel.Location = new System.Drawing.Point(559, 52);
            this.instrumentPanel.Name = "instrumentPanel";
            this.instrumentPanel.Size = new System.Drawing.Size(549, 490);
            this.instrumentPanel.TabIndex = 18;
            this.instrumentPanel.TabStop = false;
            this.instrumentPanel.Text = "Instrument Panel";
            // 
            // groupBoxNoName
            // 
            this.groupBoxNoName.Controls.Add(this.listBoxMathFunctions);
            this.groupBoxNoName.Controls.Add(this.lblSelectMathFunction);
            this.groupBoxNoName.Controls.Add(this.groupBoxControls);
            this.groupBoxNoName.Location = new System.Drawing.Point(6, 19);
            this.groupBoxNoName.Name = "groupBoxNoName";
            this.groupBoxNoName.Size = new System.Drawing.Size(537, 464);
            this.groupBoxNoName.TabIndex = 6;
            this.groupBoxNoName.TabStop = false;
            // 
            // listBoxMathFunctions
            // 
            this.listBoxMathFunctions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listBoxMathFunctions.Location = new System.Drawing.Point(121, 15);
            this.listBoxMathFunctions.Name = "listBoxMathFunctions";
            this.listBoxMathFunctions.Size = new System.Drawing.Size(224, 56);
            this.listBoxMathFunctions.TabIndex = 7;
            this.listBoxMathFunctions.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxMathFunctions_DrawItem);
            this.listBoxMathFunctions.SelectedIndexChanged += new System.EventHandler(this.listBoxMathFunctions_SelectedIndexChanged);
            // 
            // lblSelectMathFunction
            // 
            this.lblSelectMathFunction.AutoSize = true;
            this.lblSelectMathFunction.Location = new System.Drawing.Point(30, 28);
            this.lblSelectMathFunction.Name = "lblSelectMathFunction";
            this.lblSelectMathFunction.Size = new System.Drawing.Size(84, 13);
            this.lblSelectMathFunction.TabIndex = 6;
            this.lblSelectMathFunction.Text = "Select Function:";
            // 
            // groupBoxControls
            // 
            this.groupBoxControls.Controls.Add(this.buttonReset);
            this.groupBoxControls.Controls.Add(this.groupBoxAmplitude);
            this.groupBoxControls.Controls.Add(this.groupBoxFrequency);
            this.groupBoxControls.Controls.Add(this.groupBoxHorizontalShift);
            this.groupBoxControls.Controls.Add(this.groupBoxVerticalShift);
            this.groupBoxControls.Controls.Add(this.buttonApply);
            this.groupBoxControls.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBoxControls.Location = new System.Drawing.Point(15, 84);
            this.groupBoxControls.Name = "groupBoxControls";
            this.groupBoxControls.Size = new System.Drawing.Size(503, 345);
            this.groupBoxControls.TabIndex = 3;
            this.groupBoxControls.TabStop = false;
            this.groupBoxControls.Text = "Controls";
            // 
            // buttonReset
            // 
            this.buttonReset.Location = new System.Drawing.Point(268, 304);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 20;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // groupBoxAmplitude
            // 
            this.groupBoxAmplitude.Controls.Add(this.buttonStartTimeAmplitude);
            this.groupBoxAmplitude.Controls.Add(this.numericUpDownAmplitude);
            this.groupBoxAmplitude.Controls.Add(this.textBoxAmplitude);
            this.groupBoxAmplitude.Controls.Add(this.trackBarAmplitude);
            this.groupBoxAmplitude.Location = new System.Drawing.Point(8, 19);
            this.groupBoxAmplitude.Name = "groupBoxAmplitude";
            this.groupBoxAmplitude.Size = new System.Drawing.Size(463, 65);
            this.groupBoxAmplitude.TabIndex = 19;
            this.groupBoxAmplitude.TabStop = false;
            this.groupBoxAmplitude.Text = "Amplitude";
            // 
            // buttonStartTimeAmplitude
            // 
            this.buttonStartTimeAmplitude.Location = new System.Drawing.Point(368, 24);
            this.buttonStartTimeAmplitude.Name = "buttonStartTimeAmplitude";
            this.buttonStartTimeAmplitude.Size = new System.Drawing.Size(75, 23);
            this.buttonStartTimeAmplitude.TabIndex = 15;
            this.buttonStartTimeAmplitude.Text = "Start Timer";
            this.buttonStartTimeAmplitude.UseVisualStyleBackColor = true;
            this.buttonStartTimeAmplitude.Click += new System.EventHandler(this.buttonStartTimeAmplitude_Click);
            // 
            // numericUpDownAmplitude
            // 
            this.numericUpDownAmplitude.DecimalPlaces = 2;
            this.numericUpDownAmplitude.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownAmplitude.Location = new System.Drawing.Point(251, 24);
            this.numericUpDownAmplitude.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownAmplitude.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownAmplitude.Name = "numericUpDownAmplitude";
            this.numericUpDownAmplitude.Size = new System.Drawing.Size(84, 20);
            this.numericUpDownAmplitude.TabIndex = 0;
            this.numericUpDownAmplitude.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownAmplitude.ValueChanged += new System.EventHandler(this.numericUpDownAmplitude_ValueChanged);
            // 
            // textBoxAmplitude
            // 
            this.textBoxAmplitude.Location = new System.Drawing.Point(157, 26);
            this.textBoxAmplitude.Name = "textBoxAmplitude";
            this.textBoxAmplitude.Size = new System.Drawing.Size(78, 20);
            this.textBoxAmplitude.TabIndex = 8;
            this.textBoxAmplitude.Leave += new System.EventHandler(this.textBoxAmplitude_Leave);
            // 
            // trackBarAmplitude
            // 
            this.trackBarAmplitude.Location = new System.Drawing.Point(6, 15);
            this.trackBarAmplitude.Minimum = -10;
            this.trackBarAmplitude.Name = "trackBarAmplitude";
            this.trackBarAmplitude.Size = new System.Drawing.Size(135, 45);
            this.trackBarAmplitude.TabIndex = 8;
            this.trackBarAmplitude.Scroll += new System.EventHandler(this.trackBarAmplitude_Scroll);
            // 
            // groupBoxFrequency
            // 
            this.groupBoxFrequency.Controls.Add(this.buttonStartTimeFrequency);
            this.groupBoxFrequency.Controls.Add(this.textBoxFrequency);
            this.groupBoxFrequency.Controls.Add(this.numericUpDownFrequency);
            this.groupBoxFrequency.Controls.Add(this.trackBarFrequency);
            this.groupBoxFrequency.Location = new System.Drawing.Point(8, 92);
            this.groupBoxFrequency.Name = "groupBoxFrequency";
            this.groupBoxFrequency.Size = new System.Drawing.Size(463, 65);
            this.groupBoxFrequency.TabIndex = 18;
            this.groupBoxFrequency.TabStop = false;
            this.groupBoxFrequency.Text = "Frequency";
            // 
            // buttonStartTimeFrequency
            // 
            this.buttonStartTimeFrequency.Location = new System.Drawing.Point(368, 24);
            this.buttonStartTimeFrequency.Name = "buttonStartTimeFrequency";
            this.buttonStartTimeFrequency.Size = new System.Drawing.Size(75, 23);
            this.buttonStartTimeFrequency.TabIndex = 14;
            this.buttonStartTimeFrequency.Text = "Start Timer";
            this.buttonStartTimeFrequency.UseVisualStyleBackColor = true;
            this.buttonStartTimeFrequency.Click += new System.EventHandler(this.buttonStartTimeFrequency_Click);
            // 
            // textBoxFrequency
            // 
            this.textBoxFrequency.Location = new System.Drawing.Point(157, 26);
            this.textBoxFrequency.Name = "textBoxFrequency";
            this.textBoxFrequency.Size = new System.Drawing.Size(78, 20);
            this.textBoxFrequency.TabIndex = 9;
            this.textBoxFrequency.Leave += new System.EventHandler(this.textBoxFrequency_Leave);
            // 
            // numericUpDownFrequency
            // 
            this.numericUpDownFrequency.DecimalPlaces = 2;
            this.numericUpDownFrequency.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownFrequency.Location = new System.Drawing.Point(251, 24);
            this.numericUpDownFrequency.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownFrequency.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownFrequency.Name = "numericUpDownFrequency";
            this.numericUpDownFrequency.Size = new System.Drawing.Size(84, 20);
            this.numericUpDownFrequency.TabIndex = 3;
            this.numericUpDownFrequency.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFrequency.ValueChanged += new System.EventHandler(this.numericUpDownFrequency_ValueChanged);
            // 
            // trackBarFrequency
            // 
            this.trackBarFrequency.Location = new System.Drawing.Point(6, 15);
            this.trackBarFrequency.Minimum = -10;
            this.trackBarFrequency.Name = "trackBarFrequency";
            this.trackBarFrequency.Size = new System.Drawing.Size(135, 45);
            this.trackBarFrequency.TabIndex = 13;
            this.trackBarFrequency.Scroll += new System.EventHandler(this.trackBarFrequency_Scroll);
            // 
            // groupBoxHorizontalShift
            // 
            this.groupBoxHorizontalShift.Controls.Add(this.buttonStartTimePhaseShift);
            this.groupBoxHorizontalShift.Controls.Add(this.numericUpDownHorizontalShift);
            this.groupBoxHorizontalShift.Controls.Add(this.trackBarHorizontalShift);
            this.groupBoxHorizontalShift.Controls.Add(this.textBoxHorizontalShift);
            this.groupBoxHorizontalShift.Location = new System.Drawing.Point(8, 165);
            this.groupBoxHorizontalShift.Name = "groupBoxHorizontalShift";
            this.groupBoxHorizontalShift.Size = new System.Drawing.Size(463, 65);
            this.groupBoxHorizontalShift.TabIndex = 17;
            this.groupBoxHorizontalShift.TabStop = false;
            this.groupBoxHorizontalShift.Text = "Phase Shift";
            // 
            // buttonStartTimePhaseShift
            // 
            this.buttonStartTimePhaseShift.Location = new System.Drawing.Point(368, 23);
            this.buttonStartTimePhaseShift.Name = "buttonStartTimePhaseShift";
            this.buttonStartTimePhaseShift.Size = new System.Drawing.Size(75, 23);
            this.buttonStartTimePhaseShift.TabIndex = 15;
            this.buttonStartTimePhaseShift.Text = "Start Timer";
            this.buttonStartTimePhaseShift.UseVisualStyleBackColor = true;
            this.buttonStartTimePhaseShift.Click += new System.EventHandler(this.buttonStartTimePhaseShift_Click);
            // 
            // numericUpDownHorizontalShift
            // 
            this.numericUpDownHorizontalShift.DecimalPlaces = 2;
            this.numericUpDownHorizontalShift.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownHorizontalShift.Location = new System.Drawing.Point(251, 24);
            this.numericUpDownHorizontalShift.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownHorizontalShift.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownHorizontalShift.Name = "numericUpDownHorizontalShift";
            this.numericUpDownHorizontalShift.Size = new System.Drawing.Size(84, 20);
            this.numericUpDownHorizontalShift.TabIndex = 4;
            this.numericUpDownHorizontalShift.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownHorizontalShift.ValueChanged += new System.EventHandler(this.numericUpDownHorizontalShift_ValueChanged);
            // 
            // trackBarHorizontalShift
            // 
            this.trackBarHorizontalShift.Location = new System.Drawing.Point(6, 15);
            this.trackBarHorizontalShift.Minimum = -10;
            this.trackBarHorizontalShift.Name = "trackBarHorizontalShift";
            this.trackBarHorizontalShift.Size = new System.Drawing.Size(135, 45);
            this.trackBarHorizontalShift.TabIndex = 14;
            this.trackBarHorizontalShift.Scroll += new System.EventHandler(this.trackBarHorizontalShift_Scroll);
            // 
            // textBoxHorizontalShift
            // 
            this.textBoxHorizontalShift.Location = new System.Drawing.Point(157, 26);
            this.textBoxHorizontalShift.Name = "textBoxHorizontalShift";
            this.textBoxHorizontalShift.Size = new System.Drawing.Size(78, 20);
            this.textBoxHorizontalShift.TabIndex = 10;
            this.textBoxHorizontalShift.Leave += new System.EventHandler(this.textBoxHorizontalShift_Leave);
            // 
            // groupBoxVerticalShift
            // 
            this.groupBoxVerticalShift.Controls.Add(this.buttonStartTimeAmplitudeShift);
            this.groupBoxVerticalShift.Controls.Add(this.numericUpDownVerticalShift);
            this.groupBoxVerticalShift.Controls.Add(this.trackBarVerticalShift);
            this.groupBoxVerticalShift.Controls.Add(this.textBoxVerticalShift);
            this.groupBoxVerticalShift.Location = new System.Drawing.Point(8, 238);
            this.groupBoxVerticalShift.Name = "groupBoxVerticalShift";
            this.groupBoxVerticalShift.Size = new System.Drawing.Size(463, 65);
            this.groupBoxVerticalShift.TabIndex = 16;
            this.groupBoxVerticalShift.TabStop = false;
            this.groupBoxVerticalShift.Text = "Amplitude Shift";
            // 
            // buttonStartTimeAmplitudeShift
            // 
            this.buttonStartTimeAmplitudeShift.Location = new System.Drawing.Point(368, 19);
            this.buttonStartTimeAmplitudeShift.Name = "buttonStartTimeAmplitudeShift";
            this.buttonStartTimeAmplitudeShift.Size = new System.Drawing.Size(75, 23);
            this.buttonStartTimeAmplitudeShift.TabIndex = 16;
            this.buttonStartTimeAmplitudeShift.Text = "Start Timer";
            this.buttonStartTimeAmplitudeShift.UseVisualStyleBackColor = true;
            this.buttonStartTimeAmplitudeShift.Click += new System.EventHandler(this.buttonStartTimeAmplitudeShift_Click);
            // 
            // numericUpDownVerticalShift
            // 
            this.numericUpDownVerticalShift.DecimalPlaces = 2;
            this.numericUpDownVerticalShift.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDownVerticalShift.Location = new System.Drawing.Point(251, 24);
            this.numericUpDownVerticalShift.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDownVerticalShift.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numericUpDownVerticalShift.Name = "numericUpDownVerticalShift";
            this.numericUpDownVerticalShift.Size = new System.Drawing.Size(84, 20);
            this.numericUpDownVerticalShift.TabIndex = 7;
            this.numericUpDownVerticalShift.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownVerticalShift.ValueChanged += new System.EventHandler(this.numericUpDownVerticalShift_ValueChanged);
            // 
            // trackBarVerticalShift
            // 
            this.trackBarVerticalShift.Location = new System.Drawing.Point(6, 15);
            this.trackBarVerticalShift.Minimum = -10;
            this.trackBarVerticalShift.Name = "trackBarVerticalShift";
            this.trackBarVerticalShift.Size = new System.Drawing.Size(135, 45);
            this.trackBarVerticalShift.TabIndex = 15;
            this.trackBarVerticalShift.Scroll += new System.EventHandler(this.trackBarVerticalShift_Scroll);
            // 
            // textBoxVerticalShift
            // 
            this.textBoxVerticalShift.Location = new System.Drawing.Point(157, 26);
            this.textBoxVerticalShift.Name = "textBoxVerticalShift";
            this.textBoxVerticalShift.Size = new System.Drawing.Size(78, 20);
            this.textBoxVerticalShift.TabIndex = 11;
            this.textBoxVerticalShift.Leave += new System.EventHandler(this.textBoxVerticalShift_Leave);
            // 
            // buttonApply
            // 
            this.buttonApply.Location = new System.Drawing.Point(170, 304);
            this.buttonApply.Name = "buttonApply";
            this.buttonApply.Size = new System.Drawing.Size(75, 23);
            this.buttonApply.TabIndex = 12;
            this.buttonApply.Text = "Apply";
            this.buttonApply.UseVisualStyleBackColor = true;
            this.buttonApply.Click += new System.EventHandler(this.buttonApply_Click);
            // 
            // timerParameters
            // 
            this.timerParameters.Enabled = true;
            this.timerParameters.Interval = 66;
            this.timerParameters.Tick += new System.EventHandler(this.timerParameters_Tick);
            // 
            // tbStatus
            // 
            this.tbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.tbStatus.Location = new System.Drawing.Point(580, 543);
            this.tbStatus.Multiline = true;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbStatus.Size = new System.Drawing.Size(500, 59);
            this.tbStatus.TabIndex = 19;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.axesToolStripMenuItem,
            this.functionToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1120, 24);
            this.menuStrip1.TabIndex = 20;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openSettingsFileToolStripMenuItem,
            this.saveSettingsFileToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openSettingsFileToolStripMenuItem
            // 
            this.openSettingsFileToolStripMenuItem.Name = "openSettingsFileToolStripMenuItem";
            this.openSettingsFileToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openSettingsFileToolStripMenuItem.Text = "&Open";
            this.openSettingsFileToolStripMenuItem.Click += new System.EventHandler(this.openSettingsFileToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // saveSettingsFileToolStripMenuItem
            // 
            this.saveSettingsFileToolStripMenuItem.Name = "saveSettingsFileToolStripMenuItem";
            this.saveSettingsFileToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveSettingsFileToolStripMenuItem.Text = "&Save";
            this.saveSettingsFileToolStripMenuItem.Click += new System.EventHandler(this.saveSettingsFileToolStripMenuItem_Click);
            // 
            // axesToolStripMenuItem
            // 
            this.axesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelToolStripMenuItem});
            this.axesToolStripMenuItem.Name = "axesToolStripMenuItem";
            this.axesToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.axesToolStripMenuItem.Text = "Axes";
            // 
            // labelToolStripMenuItem
            // 
            this.labelToolStripMenuItem.Name = "labelToolStripMenuItem";
            this.labelToolStripMenuItem.Size = new System.Drawing.Size(84, 22);
            this.labelToolStripMenuItem.Text = "Pi";
            this.labelToolStripMenuItem.Click += new System.EventHandler(this.labelToolStripMenuItem_Click);
            // 
            // functionToolStripMenuItem
            // 
            this.functionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manageToolStripMenuItem});
            this.functionToolStripMenuItem.Name = "functionToolStripMenuItem";
            this.functionToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.functionToolStripMenuItem.Text = "Function";
            // 
            // manageToolStripMenuItem
            // 
            this.manageToolStripMenuItem.Name = "manageToolStripMenuItem";
            this.manageToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.manageToolStripMenuItem.Text = "Manage";
            this.manageToolStripMenuItem.Click += new System.EventHandler(this.manageToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem1});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.Size = new System.Drawing.Size(116, 22);
            this.optionsToolStripMenuItem1.Text = "Options";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.instructionsToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // instructionsToolStripMenuItem
            // 
            this.instructionsToolStripMenuItem.Name = "instructionsToolStripMenuItem";
            this.instructionsToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.instructionsToolStripMenuItem.Text = "Instructions";
            this.instructionsToolStripMenuItem.ToolTipText = "Instructions";
            this.instructionsToolStripMenuItem.Click += new System.EventHandler(this.instructionsToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbutZoomOut,
            this.tscbZoom,
            this.tsbutZoomIn,
            this.toolStripSeparator1,
            this.toolStripButtonCenter});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1120, 25);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbutZoomOut
            // 
            this.tsbutZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbutZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("tsbutZoomOut.Image")));
            this.tsbutZoomOut.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbutZoomOut.Name = "tsbutZoomOut";
            this.tsbutZoomOut.Size = new System.Drawing.Size(23, 22);
            this.tsbutZoomOut.Text = "Zoom Out";
            this.tsbutZoomOut.Click += new System.EventHandler(this.tsbutZoomOut_Click);
            // 
            // tscbZoom
            // 
            this.tscbZoom.Items.AddRange(new object[] {
            "400%",
            "200%",
            "100%",
            "50%",
            "25%",
            "10%"});
            this.tscbZoom.Name = "tscbZoom";
            this.tscbZoom.Size = new System.Drawing.Size(121, 25);
            this.tscbZoom.Text = "100%";
            this.tscbZoom.SelectedIndexChanged += new System.EventHandler(this.tscbZoom_SelectedIndexChanged);
            // 
            // tsbutZoomIn
            // 
            this.tsbutZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbutZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("tsbutZoomIn.Image")));
            this.tsbutZoomIn.ImageTransparentColor = System.Drawing.Color.Black;
            this.tsbutZoomIn.Name = "tsbutZoomIn";
            this.tsbutZoomIn.Size = new System.Drawing.Size(23, 22);
            this.tsbutZoomIn.Text = "Zoom In";
            this.tsbutZoomIn.Click += new System.EventHandler(this.tsbutZoomIn_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonCenter
            // 
            this.toolStripButtonCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonCenter.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCenter.Image")));
            this.toolStripButtonCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCenter.Name = "toolStripButtonCenter";
            this.toolStripButtonCenter.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonCenter.Text = "Center";
            this.toolStripButtonCenter.Click += new System.EventHandler(this.toolStripButtonCenter_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MathTutorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 614);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.instrumentPanel);
            this.Controls.Add(this.hscrPan);
            this.Controls.Add(this.vscrPan);
            this.Controls.Add(this.picCanvas);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MathTutorForm";
            this.Text = "Math Function Tutor Version 2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TrigTutorForm_FormClosing);
            this.Load += new System.EventHandler(this.TrigTutorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picCanvas)).EndInit();
            this.instrumentPanel.ResumeLayout(false);
            this.groupBoxNoName.ResumeLayout(false);
            this.groupBoxNoName.PerformLayout();
            this.groupBoxControls.ResumeLayout(false);
            this.groupBoxAmplitude.ResumeLayout(false);
            this.groupBoxAmplitude.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmplitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAmplitude)).EndInit();
            this.groupBoxFrequency.ResumeLayout(false);
            this.groupBoxFrequency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFrequency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarFrequency)).EndInit();
            this.groupBoxHorizontalShift.ResumeLayout(false);
            this.groupBoxHorizontalShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownHorizontalShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHorizontalShift)).EndInit();
            this.groupBoxVerticalShift.ResumeLayout(false);
            this.groupBoxVerticalShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownVerticalShift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarVerticalShift)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #region Windows-defined Variable Declarations
        // Required designer variable.
        private System.Windows.Forms.PictureBox picCanvas;
        private System.Windows.Forms.VScrollBar vscrPan;
        private System.Windows.Forms.HScrollBar hscrPan;
        private System.Windows.Forms.GroupBox instrumentPanel;
        private System.Windows.Forms.NumericUpDown numericUpDownAmplitude;
        private System.Windows.Forms.Timer timerParameters;
        private System.Windows.Forms.GroupBox groupBoxControls;
        private System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.GroupBox groupBoxNoName;
        private System.Windows.Forms.Label lblSelectMathFunction;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ListBox listBoxMathFunctions;
        private System.Windows.Forms.NumericUpDown numericUpDownFrequency;
        private System.Windows.Forms.NumericUpDown numericUpDownVerticalShift;
        private System.Windows.Forms.NumericUpDown numericUpDownHorizontalShift;
        private System.Windows.Forms.Button buttonApply;
        private System.Windows.Forms.TextBox textBoxVerticalShift;
        private System.Windows.Forms.TextBox textBoxHorizontalShift;
        private System.Windows.Forms.TextBox textBoxFrequency;
        private System.Windows.Forms.TextBox textBoxAmplitude;
        private System.Windows.Forms.ToolStripMenuItem axesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem labelToolStripMenuItem;
        private System.Windows.Forms.TrackBar trackBarAmplitude;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.TrackBar trackBarVerticalShift;
        private System.Windows.Forms.TrackBar trackBarHorizontalShift;
        private System.Windows.Forms.TrackBar trackBarFrequency;
        private System.Windows.Forms.GroupBox groupBoxFrequency;
        private System.Windows.Forms.GroupBox groupBoxHorizontalShift;
        private System.Windows.Forms.GroupBox groupBoxVerticalShift;
        private System.Windows.Forms.GroupBox groupBoxAmplitude;
        private System.Windows.Forms.ToolStripMenuItem functionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem instructionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button buttonStartTimeFrequency;
        private System.Windows.Forms.Button buttonStartTimeAmplitude;
        private System.Windows.Forms.Button buttonStartTimePhaseShift;
        private System.Windows.Forms.Button buttonStartTimeAmplitudeShift;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbutZoomOut;
        private System.Windows.Forms.ToolStripComboBox tscbZoom;
        private System.Windows.Forms.ToolStripButton tsbutZoomIn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonCenter;
        private System.Windows.Forms.ToolStripMenuItem openSettingsFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSettingsFileToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button buttonReset;
        #endregion Windows-defined Variable Declarations
    }
}
