namespace RollForInitiative
{
    partial class SeizeForm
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
            this.seizeList = new System.Windows.Forms.CheckedListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.seizeButton = new System.Windows.Forms.Button();
            this.SuspendLayout();

            this.seizeList.FormattingEnabled = true;
            this.seizeList.Location = new System.Drawing.Point(13, 43);
            this.seizeList.Name = "seizeList";
            this.seizeList.Size = new System.Drawing.Size(200, 259);
            this.seizeList.TabIndex = 0;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 26);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select all players that will \r\nbe using Seize the Initiative this round.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            this.seizeButton.Location = new System.Drawing.Point(13, 309);
            this.seizeButton.Name = "seizeButton";
            this.seizeButton.Size = new System.Drawing.Size(200, 23);
            this.seizeButton.TabIndex = 2;
            this.seizeButton.Text = "Seize!";
            this.seizeButton.UseVisualStyleBackColor = true;
            this.seizeButton.Click += new System.EventHandler(this.seizeButton_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 338);
            this.Controls.Add(this.seizeButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.seizeList);
            this.Name = "SeizeForm";
            this.Text = "Seize the Initiative";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox seizeList;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button seizeButton;
    }
}
