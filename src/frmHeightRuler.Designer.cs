namespace PixelRuler
{
    partial class frmHeightRuler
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
            this.cntMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tomItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.pnlLeftRuler = new System.Windows.Forms.Panel();
            this.pnlRightRuler = new System.Windows.Forms.Panel();
            this.cntMenu.SuspendLayout();
            this.SuspendLayout();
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
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.ContextMenuStrip = this.cntMenu;
            this.pnlCenter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(20, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(20, 318);
            this.pnlCenter.TabIndex = 2;
            this.pnlCenter.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCenter_Paint);
            this.pnlCenter.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlCenter_MouseMove);
            this.pnlCenter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCenter_MouseDown);
            this.pnlCenter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlCenter_MouseUp);
            // 
            // pnlLeftRuler
            // 
            this.pnlLeftRuler.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeftRuler.Location = new System.Drawing.Point(0, 0);
            this.pnlLeftRuler.Name = "pnlLeftRuler";
            this.pnlLeftRuler.Size = new System.Drawing.Size(20, 318);
            this.pnlLeftRuler.TabIndex = 0;
            this.pnlLeftRuler.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlLeftRuler_Paint);
            // 
            // pnlRightRuler
            // 
            this.pnlRightRuler.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightRuler.Location = new System.Drawing.Point(40, 0);
            this.pnlRightRuler.Name = "pnlRightRuler";
            this.pnlRightRuler.Size = new System.Drawing.Size(20, 318);
            this.pnlRightRuler.TabIndex = 1;
            this.pnlRightRuler.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlRightRuler_Paint);
            // 
            // frmHeightRuler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(60, 318);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlRightRuler);
            this.Controls.Add(this.pnlLeftRuler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmHeightRuler";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HeightRuler";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmHeightRuler_Load);
            this.cntMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ContextMenuStrip cntMenu;
        private System.Windows.Forms.ToolStripMenuItem tomItemClose;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.Panel pnlLeftRuler;
        private System.Windows.Forms.Panel pnlRightRuler;
    }
}
