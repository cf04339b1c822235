namespace BBOB
{
    partial class CloneDialog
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
            this.sourceLabel = new System.Windows.Forms.Label();
            this.fromLabel = new System.Windows.Forms.Label();
            this.toLabel = new System.Windows.Forms.Label();
            this.sourceUpDown = new System.Windows.Forms.NumericUpDown();
            this.fromUpDown = new System.Windows.Forms.NumericUpDown();
            this.toUpDown = new System.Windows.Forms.NumericUpDown();
            this.okayButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.sourceUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // sourceLabel
            // 
            this.sourceLabel.AutoSize = true;
            this.sourceLabel.Location = new System.Drawing.Point(12, 14);
            this.sourceLabel.Name = "sourceLabel";
            this.sourceLabel.Size = new System.Drawing.Size(56, 13);
            this.sourceLabel.TabIndex = 0;
            this.sourceLabel.Text = "Copy Layer";
            // 
            // sourceUpDown
            // 
            this.sourceUpDown.Location = new System.Drawing.Point(105, 12);
            this.sourceUpDown.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.sourceUpDown.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            -2147483648});
            this.sourceUpDown.Name = "sourceUpDown";
            this.sourceUpDown.Size = new System.Drawing.Size(120, 20);
            this.sourceUpDown.TabIndex = 1;
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Location = new System.Drawing.Point(12, 40);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(62, 13);
            this.fromLabel.TabIndex = 2;
            this.fromLabel.Text = "Onto Layers";
            // 
            // fromUpDown
            // 
            this.fromUpDown.Location = new System.Drawing.Point(105, 38);
            this.fromUpDown.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.fromUpDown.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            -2147483648});
            this.fromUpDown.Name = "fromUpDown";
            this.fromUpDown.Size = new System.Drawing.Size(120, 20);
            this.fromUpDown.TabIndex = 3;
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Location = new System.Drawing.Point(12, 66);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(44, 13);
            this.toLabel.TabIndex = 4;
            this.toLabel.Text = "Through";
            // 
            // toUpDown
            // 
            this.toUpDown.Location = new System.Drawing.Point(105, 64);
            this.toUpDown.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.toUpDown.Minimum = new decimal(new int[] {
            1024,
            0,
            0,
            -2147483648});
            this.toUpDown.Name = "toUpDown";
            this.toUpDown.Size = new System.Drawing.Size(120, 20);
            this.toUpDown.TabIndex = 5;
            // 
            // okayButton
            // 
            this.okayButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okayButton.Location = new System.Drawing.Point(69, 98);
            this.okayButton.Name = "okayButton";
            this.okayButton.Size = new System.Drawing.Size(75, 23);
            this.okayButton.TabIndex = 6;
            this.okayButton.Text = "Ok";
            this.okayButton.UseVisualStyleBackColor = true;
            this.okayButton.Click += new System.EventHandler(this.okayButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(150, 98);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 7;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // CloneDialog
            // 
            this.AcceptButton = this.okayButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(237, 133);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okayButton);
            this.Controls.Add(this.sourceUpDown);
            this.Controls.Add(this.sourceLabel);
            this.Controls.Add(this.fromUpDown);
            this.Controls.Add(this.fromLabel);
            this.Controls.Add(this.toUpDown);
            this.Controls.Add(this.toLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CloneDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clone";
            ((System.ComponentModel.ISupportInitialize)(this.sourceUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fromUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label sourceLabel;
        private System.Windows.Forms.NumericUpDown sourceUpDown;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.NumericUpDown fromUpDown;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.NumericUpDown toUpDown;
        private System.Windows.Forms.Button okayButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
