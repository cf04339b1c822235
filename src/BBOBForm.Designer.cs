namespace BBOB
{
    partial class BBOBForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BBOBForm));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.propertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.translateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cloneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.leftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.doubleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xAxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zAxisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.isometricViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxControls = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.layerControl = new System.Windows.Forms.NumericUpDown();
            this.groupBoxTools = new System.Windows.Forms.GroupBox();
            this.branchPercentLabel = new System.Windows.Forms.Label();
            this.branchChanceTrackBar = new System.Windows.Forms.TrackBar();
            this.branchDirectionComboBox = new System.Windows.Forms.ComboBox();
            this.selectBranchTool = new System.Windows.Forms.Button();
            this.toolsLabel2 = new System.Windows.Forms.Label();
            this.toolsLabel1 = new System.Windows.Forms.Label();
            this.selectEyeDropperButton = new System.Windows.Forms.Button();
            this.selectEraseButton = new System.Windows.Forms.Button();
            this.selectPaintButton = new System.Windows.Forms.Button();
            this.optionComboBox = new System.Windows.Forms.ComboBox();
            this.blockComboBox = new System.Windows.Forms.ComboBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.ToolTips = new System.Windows.Forms.ToolTip(this.components);
            this.hScrollBar = new System.Windows.Forms.HScrollBar();
            this.vScrollBar = new System.Windows.Forms.VScrollBar();
            this.centerButton = new System.Windows.Forms.Button();
            this.drawBox = new System.Windows.Forms.PictureBox();
            this.mainMenu.SuspendLayout();
            this.groupBoxControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layerControl)).BeginInit();
            this.groupBoxTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.branchChanceTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawBox)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.propertiesToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.isometricViewerToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(735, 24);
            this.mainMenu.TabIndex = 1;
            this.mainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.newToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
            this.openToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S;
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.S;
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.saveAsToolStripMenuItem.Text = "Save &As...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.exitToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(195, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // propertiesToolStripMenuItem
            // 
            this.propertiesToolStripMenuItem.Name = "propertiesToolStripMenuItem";
            this.propertiesToolStripMenuItem.Size = new System.Drawing.Size(72, 20);
            this.propertiesToolStripMenuItem.Text = "&Properties";
            this.propertiesToolStripMenuItem.Click += new System.EventHandler(this.propertiesToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.translateToolStripMenuItem,
            this.cloneToolStripMenuItem,
            this.rotateToolStripMenuItem,
            this.flipToolStripMenuItem,
            this.clearToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // translateToolStripMenuItem
            // 
            this.translateToolStripMenuItem.Name = "translateToolStripMenuItem";
            this.translateToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.translateToolStripMenuItem.Text = "&Translate...";
            this.translateToolStripMenuItem.Click += new System.EventHandler(this.translateToolStripMenuItem_Click);
            // 
            // cloneToolStripMenuItem
            // 
            this.cloneToolStripMenuItem.Name = "cloneToolStripMenuItem";
            this.cloneToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.cloneToolStripMenuItem.Text = "&Clone...";
            this.cloneToolStripMenuItem.Click += new System.EventHandler(this.cloneToolStripMenuItem_Click);
            // 
            // rotateToolStripMenuItem
            // 
            this.rotateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rightToolStripMenuItem,
            this.leftToolStripMenuItem,
            this.doubleRightToolStripMenuItem});
            this.rotateToolStripMenuItem.Name = "rotateToolStripMenuItem";
            this.rotateToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.rotateToolStripMenuItem.Text = "&Rotate";
            // 
            // rightToolStripMenuItem
            // 
            this.rightToolStripMenuItem.Name = "rightToolStripMenuItem";
            this.rightToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.rightToolStripMenuItem.Text = "&Right";
            this.rightToolStripMenuItem.Click += new System.EventHandler(this.rightToolStripMenuItem_Click);
            // 
            // leftToolStripMenuItem
            // 
            this.leftToolStripMenuItem.Name = "leftToolStripMenuItem";
            this.leftToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.leftToolStripMenuItem.Text = "&Left";
            this.leftToolStripMenuItem.Click += new System.EventHandler(this.leftToolStripMenuItem_Click);
            // 
            // doubleRightToolStripMenuItem
            // 
            this.doubleRightToolStripMenuItem.Name = "doubleRightToolStripMenuItem";
            this.doubleRightToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.doubleRightToolStripMenuItem.Text = "&180";
            this.doubleRightToolStripMenuItem.Click += new System.EventHandler(this.doubleRightToolStripMenuItem_Click);
            // 
            // flipToolStripMenuItem
            // 
            this.flipToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xAxisToolStripMenuItem,
            this.zAxisToolStripMenuItem});
            this.flipToolStripMenuItem.Name = "flipToolStripMenuItem";
            this.flipToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.flipToolStripMenuItem.Text = "&Flip";
            // 
            // xAxisToolStripMenuItem
            // 
            this.xAxisToolStripMenuItem.Name = "xAxisToolStripMenuItem";
            this.xAxisToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.xAxisToolStripMenuItem.Text = "&X - Axis";
            this.xAxisToolStripMenuItem.Click += new System.EventHandler(this.xAxisToolStripMenuItem_Click);
            // 
            // zAxisToolStripMenuItem
            // 
            this.zAxisToolStripMenuItem.Name = "zAxisToolStripMenuItem";
            this.zAxisToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.zAxisToolStripMenuItem.Text = "&Z - Axis";
            this.zAxisToolStripMenuItem.Click += new System.EventHandler(this.zAxisToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.clearToolStripMenuItem.Text = "Cl&ear...";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // isometricViewerToolStripMenuItem
            // 
            this.isometricViewerToolStripMenuItem.Name = "isometricViewerToolStripMenuItem";
            this.isometricViewerToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.isometricViewerToolStripMenuItem.Text = "Isometric Viewer";
            this.isometricViewerToolStripMenuItem.Click += new System.EventHandler(this.isometricViewerToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // groupBoxControls
            // 
            this.groupBoxControls.Controls.Add(this.label1);
            this.groupBoxControls.Controls.Add(this.layerControl);
            this.groupBoxControls.Location = new System.Drawing.Point(516, 27);
            this.groupBoxControls.Name = "groupBoxControls";
            this.groupBoxControls.Size = new System.Drawing.Size(207, 46);
            this.groupBoxControls.TabIndex = 1;
            this.groupBoxControls.TabStop = false;
            this.groupBoxControls.Text = "Layer Control";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Layer";
            // 
            // layerControl
            // 
            this.layerControl.Location = new System.Drawing.Point(98, 19);
            this.layerControl.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.layerControl.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            -2147483648});
            this.layerControl.Name = "layerControl";
            this.layerControl.Size = new System.Drawing.Size(103, 20);
            this.layerControl.TabIndex = 0;
            this.layerControl.ValueChanged += new System.EventHandler(this.layerControl_ValueChanged);
            // 
            // groupBoxTools
            // 
            this.groupBoxTools.Controls.Add(this.branchPercentLabel);
            this.groupBoxTools.Controls.Add(this.branchChanceTrackBar);
            this.groupBoxTools.Controls.Add(this.branchDirectionComboBox);
            this.groupBoxTools.Controls.Add(this.selectBranchTool);
            this.groupBoxTools.Controls.Add(this.toolsLabel2);
            this.groupBoxTools.Controls.Add(this.toolsLabel1);
            this.groupBoxTools.Controls.Add(this.selectEyeDropperButton);
            this.groupBoxTools.Controls.Add(this.selectEraseButton);
            this.groupBoxTools.Controls.Add(this.selectPaintButton);
            this.groupBoxTools.Controls.Add(this.optionComboBox);
            this.groupBoxTools.Controls.Add(this.blockComboBox);
            this.groupBoxTools.Location = new System.Drawing.Point(516, 79);
            this.groupBoxTools.Name = "groupBoxTools";
            this.groupBoxTools.Size = new System.Drawing.Size(207, 149);
            this.groupBoxTools.TabIndex = 0;
            this.groupBoxTools.TabStop = false;
            this.groupBoxTools.Text = "Tools";
            // 
            // branchPercentLabel
            // 
            this.branchPercentLabel.AutoSize = true;
            this.branchPercentLabel.Location = new System.Drawing.Point(167, 103);
            this.branchPercentLabel.Name = "branchPercentLabel";
            this.branchPercentLabel.Size = new System.Drawing.Size(27, 13);
            this.branchPercentLabel.TabIndex = 8;
            this.branchPercentLabel.Text = "50%";
            this.branchPercentLabel.Visible = false;
            // 
            // branchChanceTrackBar
            // 
            this.branchChanceTrackBar.Location = new System.Drawing.Point(75, 100);
            this.branchChanceTrackBar.Maximum = 100;
            this.branchChanceTrackBar.Name = "branchChanceTrackBar";
            this.branchChanceTrackBar.Size = new System.Drawing.Size(94, 45);
            this.branchChanceTrackBar.TabIndex = 7;
            this.branchChanceTrackBar.TickFrequency = 10;
            this.branchChanceTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.branchChanceTrackBar.Value = 50;
            this.branchChanceTrackBar.Visible = false;
            this.branchChanceTrackBar.Scroll += new System.EventHandler(this.branchChanceTrackBar_ValueChanged);
            this.branchChanceTrackBar.ValueChanged += new System.EventHandler(this.branchChanceTrackBar_ValueChanged);
            // 
            // branchDirectionComboBox
            // 
            this.branchDirectionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.branchDirectionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.branchDirectionComboBox.FormattingEnabled = true;
            this.branchDirectionComboBox.Items.AddRange(new object[] {
            "North",
            "East",
            "South",
            "West"});
            this.branchDirectionComboBox.Location = new System.Drawing.Point(80, 73);
            this.branchDirectionComboBox.Name = "branchDirectionComboBox";
            this.branchDirectionComboBox.Size = new System.Drawing.Size(121, 21);
            this.branchDirectionComboBox.TabIndex = 6;
            this.branchDirectionComboBox.Visible = false;
            // 
            // selectBranchTool
            // 
            this.selectBranchTool.Image = global::BBOB.Properties.Resources.branch;
            this.selectBranchTool.Location = new System.Drawing.Point(154, 19);
            this.selectBranchTool.Name = "selectBranchTool";
            this.selectBranchTool.Size = new System.Drawing.Size(42, 42);
            this.selectBranchTool.TabIndex = 5;
            this.selectBranchTool.UseVisualStyleBackColor = true;
            this.selectBranchTool.Click += new System.EventHandler(this.selectBranchTool_Click);
            // 
            // toolsLabel2
            // 
            this.toolsLabel2.AutoSize = true;
            this.toolsLabel2.Location = new System.Drawing.Point(7, 103);
            this.toolsLabel2.Name = "toolsLabel2";
            this.toolsLabel2.Size = new System.Drawing.Size(60, 13);
            this.toolsLabel2.TabIndex = 2;
            this.toolsLabel2.Text = "Data Value";
            // 
            // toolsLabel1
            // 
            this.toolsLabel1.AutoSize = true;
            this.toolsLabel1.Location = new System.Drawing.Point(7, 76);
            this.toolsLabel1.Name = "toolsLabel1";
            this.toolsLabel1.Size = new System.Drawing.Size(34, 13);
            this.toolsLabel1.TabIndex = 2;
            this.toolsLabel1.Text = "Block";
            // 
            // selectEyeDropperButton
            // 
            this.selectEyeDropperButton.Image = global::BBOB.Properties.Resources.dropper;
            this.selectEyeDropperButton.Location = new System.Drawing.Point(106, 19);
            this.selectEyeDropperButton.Name = "selectEyeDropperButton";
            this.selectEyeDropperButton.Size = new System.Drawing.Size(42, 42);
            this.selectEyeDropperButton.TabIndex = 4;
            this.selectEyeDropperButton.UseVisualStyleBackColor = true;
            this.selectEyeDropperButton.Click += new System.EventHandler(this.selectEyeDropperButton_Click);
            // 
            // selectEraseButton
            // 
            this.selectEraseButton.Image = global::BBOB.Properties.Resources.eraser;
            this.selectEraseButton.Location = new System.Drawing.Point(58, 19);
            this.selectEraseButton.Name = "selectEraseButton";
            this.selectEraseButton.Size = new System.Drawing.Size(42, 42);
            this.selectEraseButton.TabIndex = 3;
            this.selectEraseButton.UseVisualStyleBackColor = true;
            this.selectEraseButton.Click += new System.EventHandler(this.selectEraseButton_Click);
            // 
            // selectPaintButton
            // 
            this.selectPaintButton.Image = global::BBOB.Properties.Resources.brush;
            this.selectPaintButton.Location = new System.Drawing.Point(10, 19);
            this.selectPaintButton.Name = "selectPaintButton";
            this.selectPaintButton.Size = new System.Drawing.Size(42, 42);
            this.selectPaintButton.TabIndex = 2;
            this.selectPaintButton.UseVisualStyleBackColor = true;
            this.selectPaintButton.Click += new System.EventHandler(this.selectPaintButton_Click);
            // 
            // optionComboBox
            // 
            this.optionComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.optionComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.optionComboBox.DropDownWidth = 141;
            this.optionComboBox.FormattingEnabled = true;
            this.optionComboBox.Location = new System.Drawing.Point(81, 100);
            this.optionComboBox.Name = "optionComboBox";
            this.optionComboBox.Size = new System.Drawing.Size(121, 21);
            this.optionComboBox.TabIndex = 1;
            this.optionComboBox.SelectedIndexChanged += new System.EventHandler(this.optionComboBox_SelectedIndexChanged);
            // 
            // blockComboBox
            // 
            this.blockComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.blockComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.blockComboBox.DropDownWidth = 141;
            this.blockComboBox.FormattingEnabled = true;
            this.blockComboBox.Location = new System.Drawing.Point(80, 73);
            this.blockComboBox.Name = "blockComboBox";
            this.blockComboBox.Size = new System.Drawing.Size(121, 21);
            this.blockComboBox.Sorted = true;
            this.blockComboBox.TabIndex = 0;
            this.blockComboBox.SelectedIndexChanged += new System.EventHandler(this.blockComboBox_SelectedIndexChanged);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "BOB";
            this.saveFileDialog.Filter = "Biome Object Builder|*.BOB|Biome Object Builder v2|*.BO2|Schematic|*.schematic";
            this.saveFileDialog.FilterIndex = 2;
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "*.BOB";
            this.openFileDialog.Filter = "Biome Object Builder|*.BOB|Biome Object Builder v2|*.BO2|Schematic|*.schematic";
            this.openFileDialog.FilterIndex = 2;
            // 
            // ToolTips
            // 
            this.ToolTips.AutomaticDelay = 2000;
            this.ToolTips.AutoPopDelay = 20000;
            this.ToolTips.InitialDelay = 2000;
            this.ToolTips.ReshowDelay = 500;
            // 
            // hScrollBar
            // 
            this.hScrollBar.LargeChange = 16;
            this.hScrollBar.Location = new System.Drawing.Point(18, 516);
            this.hScrollBar.Maximum = 1000;
            this.hScrollBar.Minimum = -1000;
            this.hScrollBar.Name = "hScrollBar";
            this.hScrollBar.Size = new System.Drawing.Size(489, 18);
            this.hScrollBar.TabIndex = 2;
            this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_Scroll);
            // 
            // vScrollBar
            // 
            this.vScrollBar.LargeChange = 16;
            this.vScrollBar.Location = new System.Drawing.Point(0, 27);
            this.vScrollBar.Maximum = 1000;
            this.vScrollBar.Minimum = -1000;
            this.vScrollBar.Name = "vScrollBar";
            this.vScrollBar.Size = new System.Drawing.Size(18, 489);
            this.vScrollBar.TabIndex = 3;
            this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_Scroll);
            // 
            // centerButton
            // 
            this.centerButton.Location = new System.Drawing.Point(0, 516);
            this.centerButton.Name = "centerButton";
            this.centerButton.Size = new System.Drawing.Size(18, 18);
            this.centerButton.TabIndex = 4;
            this.centerButton.UseVisualStyleBackColor = true;
            this.centerButton.Click += new System.EventHandler(this.centerButton_Click);
            // 
            // drawBox
            // 
            this.drawBox.BackColor = System.Drawing.Color.PaleTurquoise;
            this.drawBox.Cursor = System.Windows.Forms.Cursors.Cross;
            this.drawBox.Location = new System.Drawing.Point(18, 27);
            this.drawBox.Name = "drawBox";
            this.drawBox.Size = new System.Drawing.Size(489, 489);
            this.drawBox.TabIndex = 0;
            this.drawBox.TabStop = false;
            this.drawBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.drawBox_MouseDown);
            this.drawBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drawBox_MouseMove);
            this.drawBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.drawBox_MouseUp);
            // 
            // BBOBForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 534);
            this.Controls.Add(this.centerButton);
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.hScrollBar);
            this.Controls.Add(this.groupBoxTools);
            this.Controls.Add(this.groupBoxControls);
            this.Controls.Add(this.drawBox);
            this.Controls.Add(this.mainMenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Name = "BBOBForm";
            this.Text = "Better BOB";
            this.Activated += new System.EventHandler(this.BBOBForm_Activated);
            this.Load += new System.EventHandler(this.BBOBForm_Load);
            this.ResizeEnd += new System.EventHandler(this.BBOBForm_ResizeEnd);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.BBOBForm_Paint);
            this.Resize += new System.EventHandler(this.BBOBForm_Resize);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.groupBoxControls.ResumeLayout(false);
            this.groupBoxControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layerControl)).EndInit();
            this.groupBoxTools.ResumeLayout(false);
            this.groupBoxTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.branchChanceTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drawBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox drawBox;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBoxControls;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown layerControl;
        private System.Windows.Forms.GroupBox groupBoxTools;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Label toolsLabel1;
        private System.Windows.Forms.Button selectEyeDropperButton;
        private System.Windows.Forms.Button selectEraseButton;
        private System.Windows.Forms.Button selectPaintButton;
        private System.Windows.Forms.ComboBox blockComboBox;
        private System.Windows.Forms.Label toolsLabel2;
        private System.Windows.Forms.ComboBox optionComboBox;
        private System.Windows.Forms.ToolStripMenuItem propertiesToolStripMenuItem;
        private System.Windows.Forms.Button selectBranchTool;
        private System.Windows.Forms.TrackBar branchChanceTrackBar;
        private System.Windows.Forms.ComboBox branchDirectionComboBox;
        private System.Windows.Forms.Label branchPercentLabel;
        private System.Windows.Forms.ToolTip ToolTips;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem isometricViewerToolStripMenuItem;
        private System.Windows.Forms.HScrollBar hScrollBar;
        private System.Windows.Forms.VScrollBar vScrollBar;
        private System.Windows.Forms.Button centerButton;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem translateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cloneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem leftToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem doubleRightToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xAxisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zAxisToolStripMenuItem;
    }
}
