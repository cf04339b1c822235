namespace BBOB
{
    partial class PropertiesDialog : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.propertiesTabControl = new System.Windows.Forms.TabControl();
            this.spawningTab = new System.Windows.Forms.TabPage();
            this.spawnOnListBox = new System.Windows.Forms.CheckedListBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.biomeListBox = new System.Windows.Forms.CheckedListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.collisionUpDown = new System.Windows.Forms.NumericUpDown();
            this.rarityUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.minElevationUpDown = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.maxElevationUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.needsFoundation = new System.Windows.Forms.CheckBox();
            this.isTree = new System.Windows.Forms.CheckBox();
            this.spawnUnderLava = new System.Windows.Forms.CheckBox();
            this.randomRotation = new System.Windows.Forms.CheckBox();
            this.dig = new System.Windows.Forms.CheckBox();
            this.underFill = new System.Windows.Forms.CheckBox();
            this.spawnUnderWater = new System.Windows.Forms.CheckBox();
            this.spawnUnderGround = new System.Windows.Forms.CheckBox();
            this.spawnGround = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupTab = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.branchLimitUpDown = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.minSpacingUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxSpacingUpDown = new System.Windows.Forms.NumericUpDown();
            this.minGroupUpDown = new System.Windows.Forms.NumericUpDown();
            this.maxGroupUpDown = new System.Windows.Forms.NumericUpDown();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.overlappingBranches = new System.Windows.Forms.CheckBox();
            this.isBranch = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupID = new System.Windows.Forms.TextBox();
            this.okayButton = new System.Windows.Forms.Button();
            this.propertiesTabControl.SuspendLayout();
            this.spawningTab.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collisionUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rarityUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minElevationUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxElevationUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupTab.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.branchLimitUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSpacingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxSpacingUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minGroupUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxGroupUpDown)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // propertiesTabControl
            // 
            this.propertiesTabControl.Controls.Add(this.spawningTab);
            this.propertiesTabControl.Controls.Add(this.groupTab);
            this.propertiesTabControl.Location = new System.Drawing.Point(12, 12);
            this.propertiesTabControl.Name = "propertiesTabControl";
            this.propertiesTabControl.SelectedIndex = 0;
            this.propertiesTabControl.Size = new System.Drawing.Size(386, 526);
            this.propertiesTabControl.TabIndex = 0;
            // 
            // spawningTab
            // 
            this.spawningTab.Controls.Add(this.spawnOnListBox);
            this.spawningTab.Controls.Add(this.groupBox3);
            this.spawningTab.Controls.Add(this.groupBox2);
            this.spawningTab.Controls.Add(this.groupBox1);
            this.spawningTab.Controls.Add(this.label1);
            this.spawningTab.Location = new System.Drawing.Point(4, 22);
            this.spawningTab.Name = "spawningTab";
            this.spawningTab.Padding = new System.Windows.Forms.Padding(3);
            this.spawningTab.Size = new System.Drawing.Size(378, 500);
            this.spawningTab.TabIndex = 0;
            this.spawningTab.Text = "Spawning";
            this.spawningTab.UseVisualStyleBackColor = true;
            // 
            // spawnOnListBox
            // 
            this.spawnOnListBox.FormattingEnabled = true;
            this.spawnOnListBox.Location = new System.Drawing.Point(114, 6);
            this.spawnOnListBox.Name = "spawnOnListBox";
            this.spawnOnListBox.Size = new System.Drawing.Size(164, 94);
            this.spawnOnListBox.Sorted = true;
            this.spawnOnListBox.TabIndex = 5;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.biomeListBox);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.collisionUpDown);
            this.groupBox3.Controls.Add(this.rarityUpDown);
            this.groupBox3.Location = new System.Drawing.Point(9, 323);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(363, 171);
            this.groupBox3.TabIndex = 4;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Rarity";
            // 
            // biomeListBox
            // 
            this.biomeListBox.FormattingEnabled = true;
            this.biomeListBox.Items.AddRange(new object[] {
            "All",
            "Custom"});
            this.biomeListBox.Location = new System.Drawing.Point(105, 71);
            this.biomeListBox.Name = "biomeListBox";
            this.biomeListBox.Size = new System.Drawing.Size(164, 94);
            this.biomeListBox.Sorted = true;
            this.biomeListBox.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Biome";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 47);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Collision %";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(34, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Rarity";
            // 
            // collisionUpDown
            // 
            this.collisionUpDown.Location = new System.Drawing.Point(105, 45);
            this.collisionUpDown.Name = "collisionUpDown";
            this.collisionUpDown.Size = new System.Drawing.Size(164, 20);
            this.collisionUpDown.TabIndex = 4;
            this.collisionUpDown.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // rarityUpDown
            // 
            this.rarityUpDown.Location = new System.Drawing.Point(105, 19);
            this.rarityUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.rarityUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.rarityUpDown.Name = "rarityUpDown";
            this.rarityUpDown.Size = new System.Drawing.Size(164, 20);
            this.rarityUpDown.TabIndex = 3;
            this.rarityUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.minElevationUpDown);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.maxElevationUpDown);
            this.groupBox2.Location = new System.Drawing.Point(9, 243);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(363, 74);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Elevation";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Min Elevation";
            // 
            // minElevationUpDown
            // 
            this.minElevationUpDown.Location = new System.Drawing.Point(105, 45);
            this.minElevationUpDown.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.minElevationUpDown.Name = "minElevationUpDown";
            this.minElevationUpDown.Size = new System.Drawing.Size(164, 20);
            this.minElevationUpDown.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Max Elevation";
            // 
            // maxElevationUpDown
            // 
            this.maxElevationUpDown.Location = new System.Drawing.Point(105, 19);
            this.maxElevationUpDown.Maximum = new decimal(new int[] {
            256,
            0,
            0,
            0});
            this.maxElevationUpDown.Name = "maxElevationUpDown";
            this.maxElevationUpDown.Size = new System.Drawing.Size(164, 20);
            this.maxElevationUpDown.TabIndex = 0;
            this.maxElevationUpDown.Value = new decimal(new int[] {
            256,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.needsFoundation);
            this.groupBox1.Controls.Add(this.isTree);
            this.groupBox1.Controls.Add(this.spawnUnderLava);
            this.groupBox1.Controls.Add(this.randomRotation);
            this.groupBox1.Controls.Add(this.dig);
            this.groupBox1.Controls.Add(this.underFill);
            this.groupBox1.Controls.Add(this.spawnUnderWater);
            this.groupBox1.Controls.Add(this.spawnUnderGround);
            this.groupBox1.Controls.Add(this.spawnGround);
            this.groupBox1.Location = new System.Drawing.Point(9, 104);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(363, 133);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Spawn Options";
            // 
            // needsFoundation
            // 
            this.needsFoundation.AutoSize = true;
            this.needsFoundation.Checked = true;
            this.needsFoundation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.needsFoundation.Location = new System.Drawing.Point(6, 111);
            this.needsFoundation.Name = "needsFoundation";
            this.needsFoundation.Size = new System.Drawing.Size(124, 17);
            this.needsFoundation.TabIndex = 8;
            this.needsFoundation.Text = "Requires Foundation";
            this.needsFoundation.UseVisualStyleBackColor = true;
            // 
            // isTree
            // 
            this.isTree.AutoSize = true;
            this.isTree.Location = new System.Drawing.Point(151, 88);
            this.isTree.Name = "isTree";
            this.isTree.Size = new System.Drawing.Size(194, 17);
            this.isTree.TabIndex = 7;
            this.isTree.Text = "Is a Tree (Will spawn from Saplings)";
            this.isTree.UseVisualStyleBackColor = true;
            // 
            // spawnUnderLava
            // 
            this.spawnUnderLava.AutoSize = true;
            this.spawnUnderLava.Location = new System.Drawing.Point(151, 42);
            this.spawnUnderLava.Name = "spawnUnderLava";
            this.spawnUnderLava.Size = new System.Drawing.Size(98, 17);
            this.spawnUnderLava.TabIndex = 6;
            this.spawnUnderLava.Text = "Spawn In Lava";
            this.spawnUnderLava.UseVisualStyleBackColor = true;
            this.spawnUnderLava.CheckedChanged += new System.EventHandler(this.spawnUnderLava_CheckedChanged);
            // 
            // randomRotation
            // 
            this.randomRotation.AutoSize = true;
            this.randomRotation.Checked = true;
            this.randomRotation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.randomRotation.Location = new System.Drawing.Point(6, 88);
            this.randomRotation.Name = "randomRotation";
            this.randomRotation.Size = new System.Drawing.Size(122, 17);
            this.randomRotation.TabIndex = 5;
            this.randomRotation.Text = "Randomize Rotation";
            this.randomRotation.UseVisualStyleBackColor = true;
            // 
            // dig
            // 
            this.dig.AutoSize = true;
            this.dig.Checked = true;
            this.dig.CheckState = System.Windows.Forms.CheckState.Checked;
            this.dig.Location = new System.Drawing.Point(151, 65);
            this.dig.Name = "dig";
            this.dig.Size = new System.Drawing.Size(102, 17);
            this.dig.TabIndex = 4;
            this.dig.Text = "Dig to Fit Object";
            this.dig.UseVisualStyleBackColor = true;
            // 
            // underFill
            // 
            this.underFill.AutoSize = true;
            this.underFill.Checked = true;
            this.underFill.CheckState = System.Windows.Forms.CheckState.Checked;
            this.underFill.Location = new System.Drawing.Point(6, 65);
            this.underFill.Name = "underFill";
            this.underFill.Size = new System.Drawing.Size(104, 17);
            this.underFill.TabIndex = 3;
            this.underFill.Text = "Fill Under Object";
            this.underFill.UseVisualStyleBackColor = true;
            // 
            // spawnUnderWater
            // 
            this.spawnUnderWater.AutoSize = true;
            this.spawnUnderWater.Location = new System.Drawing.Point(6, 42);
            this.spawnUnderWater.Name = "spawnUnderWater";
            this.spawnUnderWater.Size = new System.Drawing.Size(117, 17);
            this.spawnUnderWater.TabIndex = 2;
            this.spawnUnderWater.Text = "Spawn Underwater";
            this.spawnUnderWater.UseVisualStyleBackColor = true;
            this.spawnUnderWater.CheckedChanged += new System.EventHandler(this.spawnUnderWater_CheckedChanged);
            // 
            // spawnUnderGround
            // 
            this.spawnUnderGround.AutoSize = true;
            this.spawnUnderGround.Location = new System.Drawing.Point(151, 19);
            this.spawnUnderGround.Name = "spawnUnderGround";
            this.spawnUnderGround.Size = new System.Drawing.Size(118, 17);
            this.spawnUnderGround.TabIndex = 1;
            this.spawnUnderGround.Text = "Spawn in Darkness";
            this.spawnUnderGround.UseVisualStyleBackColor = true;
            this.spawnUnderGround.CheckedChanged += new System.EventHandler(this.spawnUnderGround_CheckedChanged);
            // 
            // spawnGround
            // 
            this.spawnGround.AutoSize = true;
            this.spawnGround.Checked = true;
            this.spawnGround.CheckState = System.Windows.Forms.CheckState.Checked;
            this.spawnGround.Location = new System.Drawing.Point(6, 19);
            this.spawnGround.Name = "spawnGround";
            this.spawnGround.Size = new System.Drawing.Size(111, 17);
            this.spawnGround.TabIndex = 0;
            this.spawnGround.Text = "Spawn in Sunlight";
            this.spawnGround.UseVisualStyleBackColor = true;
            this.spawnGround.CheckedChanged += new System.EventHandler(this.spawnGround_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Spawn On";
            // 
            // groupTab
            // 
            this.groupTab.Controls.Add(this.groupBox5);
            this.groupTab.Controls.Add(this.groupBox4);
            this.groupTab.Controls.Add(this.label7);
            this.groupTab.Controls.Add(this.groupID);
            this.groupTab.Location = new System.Drawing.Point(4, 22);
            this.groupTab.Name = "groupTab";
            this.groupTab.Padding = new System.Windows.Forms.Padding(3);
            this.groupTab.Size = new System.Drawing.Size(378, 500);
            this.groupTab.TabIndex = 1;
            this.groupTab.Text = "Group";
            this.groupTab.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.branchLimitUpDown);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.minSpacingUpDown);
            this.groupBox5.Controls.Add(this.maxSpacingUpDown);
            this.groupBox5.Controls.Add(this.minGroupUpDown);
            this.groupBox5.Controls.Add(this.maxGroupUpDown);
            this.groupBox5.Location = new System.Drawing.Point(9, 106);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(363, 150);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Group Options";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 124);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 13);
            this.label12.TabIndex = 9;
            this.label12.Text = "Branch Limit";
            // 
            // branchLimitUpDown
            // 
            this.branchLimitUpDown.Location = new System.Drawing.Point(105, 122);
            this.branchLimitUpDown.Maximum = new decimal(new int[] {
            128,
            0,
            0,
            0});
            this.branchLimitUpDown.Name = "branchLimitUpDown";
            this.branchLimitUpDown.Size = new System.Drawing.Size(164, 20);
            this.branchLimitUpDown.TabIndex = 8;
            this.branchLimitUpDown.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 99);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 7;
            this.label11.Text = "Min Spacing";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "Max Spacing";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(67, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "Min in Group";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Max in Group";
            // 
            // minSpacingUpDown
            // 
            this.minSpacingUpDown.Location = new System.Drawing.Point(105, 97);
            this.minSpacingUpDown.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.minSpacingUpDown.Name = "minSpacingUpDown";
            this.minSpacingUpDown.Size = new System.Drawing.Size(164, 20);
            this.minSpacingUpDown.TabIndex = 3;
            // 
            // maxSpacingUpDown
            // 
            this.maxSpacingUpDown.Location = new System.Drawing.Point(105, 71);
            this.maxSpacingUpDown.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.maxSpacingUpDown.Name = "maxSpacingUpDown";
            this.maxSpacingUpDown.Size = new System.Drawing.Size(164, 20);
            this.maxSpacingUpDown.TabIndex = 2;
            this.maxSpacingUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // minGroupUpDown
            // 
            this.minGroupUpDown.Location = new System.Drawing.Point(105, 45);
            this.minGroupUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minGroupUpDown.Name = "minGroupUpDown";
            this.minGroupUpDown.Size = new System.Drawing.Size(164, 20);
            this.minGroupUpDown.TabIndex = 1;
            this.minGroupUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // maxGroupUpDown
            // 
            this.maxGroupUpDown.Location = new System.Drawing.Point(105, 19);
            this.maxGroupUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.maxGroupUpDown.Name = "maxGroupUpDown";
            this.maxGroupUpDown.Size = new System.Drawing.Size(164, 20);
            this.maxGroupUpDown.TabIndex = 0;
            this.maxGroupUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.overlappingBranches);
            this.groupBox4.Controls.Add(this.isBranch);
            this.groupBox4.Location = new System.Drawing.Point(9, 32);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(363, 68);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Spawn Type";
            // 
            // overlappingBranches
            // 
            this.overlappingBranches.AutoSize = true;
            this.overlappingBranches.Enabled = false;
            this.overlappingBranches.Location = new System.Drawing.Point(28, 43);
            this.overlappingBranches.Name = "overlappingBranches";
            this.overlappingBranches.Size = new System.Drawing.Size(283, 17);
            this.overlappingBranches.TabIndex = 2;
            this.overlappingBranches.Text = "Overlapping Branches (Branch will Dig through Object)";
            this.overlappingBranches.UseVisualStyleBackColor = true;
            // 
            // isBranch
            // 
            this.isBranch.AutoSize = true;
            this.isBranch.Location = new System.Drawing.Point(6, 20);
            this.isBranch.Name = "isBranch";
            this.isBranch.Size = new System.Drawing.Size(235, 17);
            this.isBranch.TabIndex = 1;
            this.isBranch.Text = "Is a Branch (Will spawn from Branch Blocks)";
            this.isBranch.UseVisualStyleBackColor = true;
            this.isBranch.CheckedChanged += new System.EventHandler(this.isBranch_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Group Name";
            // 
            // groupID
            // 
            this.groupID.Location = new System.Drawing.Point(114, 6);
            this.groupID.Name = "groupID";
            this.groupID.Size = new System.Drawing.Size(164, 20);
            this.groupID.TabIndex = 0;
            // 
            // okayButton
            // 
            this.okayButton.Location = new System.Drawing.Point(323, 544);
            this.okayButton.Name = "okayButton";
            this.okayButton.Size = new System.Drawing.Size(75, 23);
            this.okayButton.TabIndex = 1;
            this.okayButton.Text = "Ok";
            this.okayButton.UseVisualStyleBackColor = true;
            this.okayButton.Click += new System.EventHandler(this.okayButton_Click);
            // 
            // PropertiesDialog
            // 
            this.AcceptButton = this.okayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 579);
            this.Controls.Add(this.okayButton);
            this.Controls.Add(this.propertiesTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PropertiesDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Properties";
            this.Load += new System.EventHandler(this.PropertiesDialog_Load);
            this.propertiesTabControl.ResumeLayout(false);
            this.spawningTab.ResumeLayout(false);
            this.spawningTab.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.collisionUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rarityUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minElevationUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxElevationUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupTab.ResumeLayout(false);
            this.groupTab.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.branchLimitUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minSpacingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxSpacingUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minGroupUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxGroupUpDown)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl propertiesTabControl;
        private System.Windows.Forms.TabPage spawningTab;
        private System.Windows.Forms.TabPage groupTab;
        private System.Windows.Forms.Button okayButton;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.CheckBox randomRotation;
        public System.Windows.Forms.CheckBox dig;
        public System.Windows.Forms.CheckBox underFill;
        public System.Windows.Forms.CheckBox spawnUnderWater;
        public System.Windows.Forms.CheckBox spawnUnderGround;
        public System.Windows.Forms.CheckBox spawnGround;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.NumericUpDown minElevationUpDown;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.NumericUpDown maxElevationUpDown;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown collisionUpDown;
        public System.Windows.Forms.NumericUpDown rarityUpDown;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.CheckedListBox biomeListBox;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown minSpacingUpDown;
        public System.Windows.Forms.NumericUpDown maxSpacingUpDown;
        public System.Windows.Forms.NumericUpDown minGroupUpDown;
        public System.Windows.Forms.NumericUpDown maxGroupUpDown;
        private System.Windows.Forms.GroupBox groupBox4;
        public System.Windows.Forms.CheckBox overlappingBranches;
        public System.Windows.Forms.CheckBox isBranch;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox groupID;
        public System.Windows.Forms.CheckBox spawnUnderLava;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.NumericUpDown branchLimitUpDown;
        public System.Windows.Forms.CheckBox isTree;
        public System.Windows.Forms.CheckedListBox spawnOnListBox;
        public System.Windows.Forms.CheckBox needsFoundation;
    }
}
