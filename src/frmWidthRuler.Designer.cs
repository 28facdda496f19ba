namespace PixelRuler
{
    partial class frmWidthRuler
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
            this.pnlTopRuler = new System.Windows.Forms.Panel();
            this.pnlUnderRuler = new System.Windows.Forms.Panel();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tomItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.cntMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopRuler
            // 
            this.pnlTopRuler.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopRuler.Location = new System.Drawing.Point(0, 0);
            this.pnlTopRuler.Name = "pnlTopRuler";
            this.pnlTopRuler.Size = new System.Drawing.Size(834, 20);
            this.pnlTopRuler.TabIndex = 0;
            this.pnlTopRuler.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTopRuler_Paint);
            // 
            // pnlUnderRuler
            // 
            this.pnlUnderRuler.BackColor = System.Drawing.Color.Red;
            this.pnlUnderRuler.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlUnderRuler.Location = new System.Drawing.Point(0, 40);
            this.pnlUnderRuler.Name = "pnlUnderRuler";
            this.pnlUnderRuler.Size = new System.Drawing.Size(834, 20);
            this.pnlUnderRuler.TabIndex = 1;
            this.pnlUnderRuler.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlUnderRuler_Paint);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ContextMenuStrip = this.cntMenu;
            this.pnlCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 20);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(834, 20);
            this.pnlCenter.TabIndex = 2;
            this.pnlCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCenter_Paint);
            this.pnlCenter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlCenter_MouseMove);
            this.pnlCenter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCenter_MouseDown);
            this.pnlCenter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlCenter_MouseUp);
            // 
            // cntMenu
            // 
            this.cntMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tomItemClose});
            this.cntMenu.Name = "cntMenu";
            this.cntMenu.Size = new System.Drawing.Size(101, 26);
            // 
            // tomItemClose
            // 
            this.tomItemClose.Name = "tomItemClose";
            this.tomItemClose.Size = new System.Drawing.Size(100, 22);
            this.tomItemClose.Text = "閉じる";
            this.tomItemClose.Click += new System.EventHandler(this.tomItemClose_Click);
            // 
            // frmWidthRuler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(834, 60);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlUnderRuler);
            this.Controls.Add(this.pnlTopRuler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmWidthRuler";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WidthRuler";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmWidthRuler_Load);
            this.cntMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlTopRuler;
        private System.Windows.Forms.Panel pnlUnderRuler;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.ContextMenuStrip cntMenu;
        private System.Windows.Forms.ToolStripMenuItem tomItemClose;
    }
}
