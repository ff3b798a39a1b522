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
            this.recommendations = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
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
            this.Name = "Form1";
            this.Text = "Smart Player";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListBox recommendations;
    }
}
