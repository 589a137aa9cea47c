namespace DigitalHumanWeb
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.Pan_Top = new System.Windows.Forms.Panel();
            this.Pan_Bottom = new System.Windows.Forms.Panel();
            this.Pan_Bottom_Right = new System.Windows.Forms.Panel();
            this.Pan_Left = new System.Windows.Forms.Panel();
            this.Pan_Right = new System.Windows.Forms.Panel();
            this.Pan_Right_Bottom = new System.Windows.Forms.Panel();
            this.Pan_Show = new System.Windows.Forms.Panel();
            this.Pic_Wait = new System.Windows.Forms.PictureBox();
            this.Pan_Bottom.SuspendLayout();
            this.Pan_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Wait)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Top
            // 
            this.Pan_Top.Cursor = System.Windows.Forms.Cursors.Default;
            this.Pan_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Top.Location = new System.Drawing.Point(0, 0);
            this.Pan_Top.Name = "Pan_Top";
            this.Pan_Top.Size = new System.Drawing.Size(648, 2);
            this.Pan_Top.TabIndex = 0;
            this.Pan_Top.Visible = false;
            // 
            // Pan_Bottom
            // 
            this.Pan_Bottom.Controls.Add(this.Pan_Bottom_Right);
            this.Pan_Bottom.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.Pan_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Bottom.Location = new System.Drawing.Point(0, 430);
            this.Pan_Bottom.Name = "Pan_Bottom";
            this.Pan_Bottom.Size = new System.Drawing.Size(648, 2);
            this.Pan_Bottom.TabIndex = 1;
            this.Pan_Bottom.Visible = false;
            this.Pan_Bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseDown);
            this.Pan_Bottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseMove);
            this.Pan_Bottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseUp);
            // 
            // Pan_Bottom_Right
            // 
            this.Pan_Bottom_Right.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.Pan_Bottom_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_Bottom_Right.Location = new System.Drawing.Point(638, 0);
            this.Pan_Bottom_Right.Name = "Pan_Bottom_Right";
            this.Pan_Bottom_Right.Size = new System.Drawing.Size(10, 2);
            this.Pan_Bottom_Right.TabIndex = 0;
            this.Pan_Bottom_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseDown);
            this.Pan_Bottom_Right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseMove);
            this.Pan_Bottom_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseUp);
            // 
            // Pan_Left
            // 
            this.Pan_Left.Cursor = System.Windows.Forms.Cursors.Default;
            this.Pan_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pan_Left.Location = new System.Drawing.Point(0, 2);
            this.Pan_Left.Name = "Pan_Left";
            this.Pan_Left.Size = new System.Drawing.Size(2, 428);
            this.Pan_Left.TabIndex = 2;
            this.Pan_Left.Visible = false;
            // 
            // Pan_Right
            // 
            this.Pan_Right.Controls.Add(this.Pan_Right_Bottom);
            this.Pan_Right.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.Pan_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.Pan_Right.Location = new System.Drawing.Point(646, 2);
            this.Pan_Right.Name = "Pan_Right";
            this.Pan_Right.Size = new System.Drawing.Size(2, 428);
            this.Pan_Right.TabIndex = 3;
            this.Pan_Right.Visible = false;
            this.Pan_Right.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseDown);
            this.Pan_Right.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseMove);
            this.Pan_Right.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseUp);
            // 
            // Pan_Right_Bottom
            // 
            this.Pan_Right_Bottom.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.Pan_Right_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pan_Right_Bottom.Location = new System.Drawing.Point(0, 420);
            this.Pan_Right_Bottom.Name = "Pan_Right_Bottom";
            this.Pan_Right_Bottom.Size = new System.Drawing.Size(2, 8);
            this.Pan_Right_Bottom.TabIndex = 1;
            this.Pan_Right_Bottom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseDown);
            this.Pan_Right_Bottom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseMove);
            this.Pan_Right_Bottom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pan_MouseUp);
            // 
            // Pan_Show
            // 
            this.Pan_Show.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Show.Location = new System.Drawing.Point(2, 2);
            this.Pan_Show.Name = "Pan_Show";
            this.Pan_Show.Size = new System.Drawing.Size(644, 428);
            this.Pan_Show.TabIndex = 4;
            // 
            // Pic_Wait
            // 
            this.Pic_Wait.BackColor = System.Drawing.Color.FromArgb(251, 251, 251);
            this.Pic_Wait.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pic_Wait.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Wait.Image")));
            this.Pic_Wait.Location = new System.Drawing.Point(2, 2);
            this.Pic_Wait.Name = "Pic_Wait";
            this.Pic_Wait.Size = new System.Drawing.Size(644, 428);
            this.Pic_Wait.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pic_Wait.TabIndex = 5;
            this.Pic_Wait.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(648, 432);
            this.Controls.Add(this.Pic_Wait);
            this.Controls.Add(this.Pan_Show);
            this.Controls.Add(this.Pan_Right);
            this.Controls.Add(this.Pan_Left);
            this.Controls.Add(this.Pan_Bottom);
            this.Controls.Add(this.Pan_Top);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(648, 432);
            this.MinimumSize = new System.Drawing.Size(648, 432);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AI数字人";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Pan_Bottom.ResumeLayout(false);
            this.Pan_Right.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Wait)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel Pan_Top;
        private System.Windows.Forms.Panel Pan_Bottom;
        private System.Windows.Forms.Panel Pan_Left;
        private System.Windows.Forms.Panel Pan_Right;
        private System.Windows.Forms.Panel Pan_Show;
        private System.Windows.Forms.Panel Pan_Bottom_Right;
        private System.Windows.Forms.Panel Pan_Right_Bottom;
        private System.Windows.Forms.PictureBox Pic_Wait;
    }
}
