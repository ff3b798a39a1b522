namespace AI_Project
{
    partial class Form1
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
            this.playLists = new System.Windows.Forms.FlowLayoutPanel();
            this.recommendations = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // playLists
            // 
            this.playLists.AutoScroll = true;
            this.playLists.Location = new System.Drawing.Point(12, 12);
            this.playLists.Name = "playLists";
            this.playLists.Size = new System.Drawing.Size(500, 400);
            this.playLists.TabIndex = 0;
            // 
            // recommendations
            // 
            this.recommendations.Location = new System.Drawing.Point(518, 12);
            this.recommendations.Name = "recommendations";
            this.recommendations.Size = new System.Drawing.Size(270, 400);
            this.recommendations.TabIndex = 1;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 424);
            this.Controls.Add(this.recommendations);
            this.Controls.Add(this.playLists);
            this.Name = "Form1";
            this.Text = "Smart Player";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel playLists;
        private System.Windows.Forms.ListBox recommendations;
    }
}
