namespace BBOB
{
    partial class IsometricView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button rightButton;
        private System.Windows.Forms.Button downButton;
        private System.Windows.Forms.Button leftButton;
        private System.Windows.Forms.Button upButton;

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
            this.rightButton = new System.Windows.Forms.Button();
            this.downButton = new System.Windows.Forms.Button();
            this.leftButton = new System.Windows.Forms.Button();
            this.upButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rightButton
            // 
            this.rightButton.Location = new System.Drawing.Point(621, 276);
            this.rightButton.Name = "rightButton";
            this.rightButton.Size = new System.Drawing.Size(42, 42);
            this.rightButton.TabIndex = 0;
            this.rightButton.Text = "right";
            this.rightButton.UseVisualStyleBackColor = true;
            // 
            // downButton
            // 
            this.downButton.Location = new System.Drawing.Point(314, 571);
            this.downButton.Name = "downButton";
            this.downButton.Size = new System.Drawing.Size(42, 42);
            this.downButton.TabIndex = 0;
            this.downButton.Text = "down";
            this.downButton.UseVisualStyleBackColor = true;
            // 
            // leftButton
            // 
            this.leftButton.Location = new System.Drawing.Point(12, 276);
            this.leftButton.Name = "leftButton";
            this.leftButton.Size = new System.Drawing.Size(42, 42);
            this.leftButton.TabIndex = 0;
            this.leftButton.Text = "left";
            this.leftButton.UseVisualStyleBackColor = true;
            // 
            // upButton
            // 
            this.upButton.Location = new System.Drawing.Point(314, 12);
            this.upButton.Name = "upButton";
            this.upButton.Size = new System.Drawing.Size(42, 42);
            this.upButton.TabIndex = 0;
            this.upButton.Text = "up";
            this.upButton.UseVisualStyleBackColor = true;
            // 
            // IsometricView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PaleTurquoise;
            this.ClientSize = new System.Drawing.Size(675, 625);
            this.Controls.Add(this.upButton);
            this.Controls.Add(this.leftButton);
            this.Controls.Add(this.downButton);
            this.Controls.Add(this.rightButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "IsometricView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Isometric View";
            this.Activated += new System.EventHandler(this.IsometricView_Activated);
            this.Load += new System.EventHandler(this.IsometricView_Load);
            this.ResizeEnd += new System.EventHandler(this.IsometricView_ResizeEnd);
            this.Resize += new System.EventHandler(this.IsometricView_Resize);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
