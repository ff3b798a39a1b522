namespace AI_Project
{
    partial class PlayListLayout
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
            this.pics = new System.Windows.Forms.FlowLayoutPanel();
            this.title = new System.Windows.Forms.Label();
            this.play = new System.Windows.Forms.Button();
            this.totalSongs = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pics
            // 
            this.pics.Location = new System.Drawing.Point(4, 4);
            this.pics.Name = "pics";
            this.pics.Size = new System.Drawing.Size(230, 49);
            this.pics.TabIndex = 0;
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title.ForeColor = System.Drawing.Color.OrangeRed;
            this.title.Location = new System.Drawing.Point(66, 59);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(89, 17);
            this.title.TabIndex = 1;
            this.title.Text = "Play list Name";
            // 
            // play
            // 
            this.play.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.play.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.play.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.play.Location = new System.Drawing.Point(4, 55);
            this.play.Name = "play";
            this.play.Size = new System.Drawing.Size(56, 23);
            this.play.TabIndex = 2;
            this.play.Text = "Play It";
            this.play.UseVisualStyleBackColor = false;
            // 
            // totalSongs
            // 
            this.totalSongs.AutoSize = true;
            this.totalSongs.Location = new System.Drawing.Point(172, 60);
            this.totalSongs.Name = "totalSongs";
            this.totalSongs.Size = new System.Drawing.Size(13, 13);
            this.totalSongs.TabIndex = 3;
            this.totalSongs.Text = "0";
            // 
            // PlayListLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.Controls.Add(this.play);
            this.Controls.Add(this.totalSongs);
            this.Controls.Add(this.title);
            this.Controls.Add(this.pics);
            this.Name = "PlayListLayout";
            this.Size = new System.Drawing.Size(237, 85);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.FlowLayoutPanel pics;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Button play;
        private System.Windows.Forms.Label totalSongs;
    }
}
