namespace s3lc
{
    partial class frmGUI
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGUI));
            this.groupLang = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSKU = new System.Windows.Forms.Label();
            this.lblSKUValue = new System.Windows.Forms.Label();
            this.imgListFlags = new System.Windows.Forms.ImageList(this.components);
            this.groupLang.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupLang
            // 
            this.groupLang.AutoSize = true;
            this.groupLang.Controls.Add(this.flowLayoutPanel);
            this.groupLang.Location = new System.Drawing.Point(12, 30);
            this.groupLang.Name = "groupLang";
            this.groupLang.Size = new System.Drawing.Size(366, 47);
            this.groupLang.TabIndex = 3;
            this.groupLang.TabStop = false;
            this.groupLang.Text = "Languages Available ";
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.AutoSize = true;
            this.flowLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel.Location = new System.Drawing.Point(3, 16);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            this.flowLayoutPanel.Size = new System.Drawing.Size(360, 28);
            this.flowLayoutPanel.TabIndex = 3;
            // 
            // lblSKU
            // 
            this.lblSKU.AutoSize = true;
            this.lblSKU.Location = new System.Drawing.Point(12, 9);
            this.lblSKU.Name = "lblSKU";
            this.lblSKU.Size = new System.Drawing.Size(32, 13);
            this.lblSKU.TabIndex = 6;
            this.lblSKU.Text = "SKU:";
            // 
            // lblSKUValue
            // 
            this.lblSKUValue.AutoSize = true;
            this.lblSKUValue.Location = new System.Drawing.Point(54, 9);
            this.lblSKUValue.Name = "lblSKUValue";
            this.lblSKUValue.Size = new System.Drawing.Size(71, 13);
            this.lblSKUValue.TabIndex = 7;
            this.lblSKUValue.Text = "<SKU Value>";
            // 
            // imgListFlags
            // 
            this.imgListFlags.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListFlags.ImageStream")));
            this.imgListFlags.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListFlags.Images.SetKeyName(0, "it.png");
            // 
            // frmGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(387, 85);
            this.Controls.Add(this.lblSKUValue);
            this.Controls.Add(this.lblSKU);
            this.Controls.Add(this.groupLang);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = global::s3lc.Properties.Resources.s3lc;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "s3lc (Language Changer)";
            this.Load += new System.EventHandler(this.frmGUI_Load);
            this.groupLang.ResumeLayout(false);
            this.groupLang.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupLang;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private System.Windows.Forms.Label lblSKU;
        private System.Windows.Forms.Label lblSKUValue;
        private System.Windows.Forms.ImageList imgListFlags;
    }
}
