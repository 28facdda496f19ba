namespace PixelRuler
{
    partial class frmMain
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.txtFrmWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpWidthRuler = new System.Windows.Forms.GroupBox();
            this.chkIsRightStart = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWidthPitch = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDispWidthRuler = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkIsUnderStart = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHightPitch = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnDispHeightRuler = new System.Windows.Forms.Button();
            this.txtFrmHight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.chkRulerWhite = new System.Windows.Forms.CheckBox();
            this.pnlSmall = new System.Windows.Forms.Panel();
            this.btnDispBig = new System.Windows.Forms.Button();
            this.btnDispHeightRulerSmall = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.btnDispWidthRulerSmall = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnDispSmall = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txtZoom = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.chkDispTopMost = new System.Windows.Forms.CheckBox();
            this.grpWidthRuler.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlSmall.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtFrmWidth
            // 
            this.txtFrmWidth.Location = new System.Drawing.Point(44, 18);
            this.txtFrmWidth.Name = "txtFrmWidth";
            this.txtFrmWidth.Size = new System.Drawing.Size(51, 19);
            this.txtFrmWidth.TabIndex = 0;
            this.txtFrmWidth.Text = "500";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "幅：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(99, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Pixel";
            // 
            // grpWidthRuler
            // 
            this.grpWidthRuler.Controls.Add(this.chkIsRightStart);
            this.grpWidthRuler.Controls.Add(this.label7);
            this.grpWidthRuler.Controls.Add(this.txtWidthPitch);
            this.grpWidthRuler.Controls.Add(this.label4);
            this.grpWidthRuler.Controls.Add(this.btnDispWidthRuler);
            this.grpWidthRuler.Controls.Add(this.txtFrmWidth);
            this.grpWidthRuler.Controls.Add(this.label1);
            this.grpWidthRuler.Controls.Add(this.label3);
            this.grpWidthRuler.Location = new System.Drawing.Point(14, 10);
            this.grpWidthRuler.Name = "grpWidthRuler";
            this.grpWidthRuler.Size = new System.Drawing.Size(230, 97);
            this.grpWidthRuler.TabIndex = 8;
            this.grpWidthRuler.TabStop = false;
            this.grpWidthRuler.Text = "横定規";
            // 
            // chkIsRightStart
            // 
            this.chkIsRightStart.AutoSize = true;
            this.chkIsRightStart.Location = new System.Drawing.Point(11, 72);
            this.chkIsRightStart.Name = "chkIsRightStart";
            this.chkIsRightStart.Size = new System.Drawing.Size(118, 16);
            this.chkIsRightStart.TabIndex = 2;
            this.chkIsRightStart.Text = "右から左に計測する";
            this.chkIsRightStart.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(99, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 12);
            this.label7.TabIndex = 8;
            this.label7.Text = "Pixel";
            // 
            // txtWidthPitch
            // 
            this.txtWidthPitch.Location = new System.Drawing.Point(44, 47);
            this.txtWidthPitch.Name = "txtWidthPitch";
            this.txtWidthPitch.Size = new System.Drawing.Size(51, 19);
            this.txtWidthPitch.TabIndex = 1;
            this.txtWidthPitch.Text = "5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "間隔：";
            // 
            // btnDispWidthRuler
            // 
            this.btnDispWidthRuler.Location = new System.Drawing.Point(172, 68);
            this.btnDispWidthRuler.Name = "btnDispWidthRuler";
            this.btnDispWidthRuler.Size = new System.Drawing.Size(39, 23);
            this.btnDispWidthRuler.TabIndex = 3;
            this.btnDispWidthRuler.Text = "表示";
            this.btnDispWidthRuler.UseVisualStyleBackColor = true;
            this.btnDispWidthRuler.Click += new System.EventHandler(this.btnDispWidthRuler_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkIsUnderStart);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtHightPitch);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.btnDispHeightRuler);
            this.groupBox2.Controls.Add(this.txtFrmHight);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Location = new System.Drawing.Point(259, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(230, 97);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "縦定規";
            // 
            // chkIsUnderStart
            // 
            this.chkIsUnderStart.AutoSize = true;
            this.chkIsUnderStart.Location = new System.Drawing.Point(14, 72);
            this.chkIsUnderStart.Name = "chkIsUnderStart";
            this.chkIsUnderStart.Size = new System.Drawing.Size(118, 16);
            this.chkIsUnderStart.TabIndex = 6;
            this.chkIsUnderStart.Text = "下から上に計測する";
            this.chkIsUnderStart.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(98, 50);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 12);
            this.label8.TabIndex = 11;
            this.label8.Text = "Pixel";
            // 
            // txtHightPitch
            // 
            this.txtHightPitch.Location = new System.Drawing.Point(43, 47);
            this.txtHightPitch.Name = "txtHightPitch";
            this.txtHightPitch.Size = new System.Drawing.Size(51, 19);
            this.txtHightPitch.TabIndex = 5;
            this.txtHightPitch.Text = "5";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 9;
            this.label9.Text = "間隔：";
            // 
            // btnDispHeightRuler
            // 
            this.btnDispHeightRuler.Location = new System.Drawing.Point(171, 68);
            this.btnDispHeightRuler.Name = "btnDispHeightRuler";
            this.btnDispHeightRuler.Size = new System.Drawing.Size(39, 23);
            this.btnDispHeightRuler.TabIndex = 7;
            this.btnDispHeightRuler.Text = "表示";
            this.btnDispHeightRuler.UseVisualStyleBackColor = true;
            this.btnDispHeightRuler.Click += new System.EventHandler(this.btnDispHeightRuler_Click);
            // 
            // txtFrmHight
            // 
            this.txtFrmHight.Location = new System.Drawing.Point(43, 18);
            this.txtFrmHight.Name = "txtFrmHight";
            this.txtFrmHight.Size = new System.Drawing.Size(51, 19);
            this.txtFrmHight.TabIndex = 4;
            this.txtFrmHight.Text = "500";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 12);
            this.label5.TabIndex = 1;
            this.label5.Text = "高さ：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(98, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "Pixel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(340, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "※定規を閉じる場合は、定規を右クリックし「閉じる」を選択してください。";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.webBrowser1);
            this.panel1.Location = new System.Drawing.Point(14, 191);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(478, 149);
            this.panel1.TabIndex = 17;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(476, 147);
            this.webBrowser1.TabIndex = 15;
            this.webBrowser1.TabStop = false;
            this.webBrowser1.Url = new System.Uri("http://rulertools.example/PixelRuler/ListPixelRuler.php", System.UriKind.Absolute);
            // 
            // chkRulerWhite
            // 
            this.chkRulerWhite.AutoSize = true;
            this.chkRulerWhite.Location = new System.Drawing.Point(14, 134);
            this.chkRulerWhite.Name = "chkRulerWhite";
            this.chkRulerWhite.Size = new System.Drawing.Size(295, 16);
            this.chkRulerWhite.TabIndex = 8;
            this.chkRulerWhite.Text = "メモリの色を白にする。（測定する背景が黒系の時に有効）";
            this.chkRulerWhite.UseVisualStyleBackColor = true;
            // 
            // pnlSmall
            // 
            this.pnlSmall.Controls.Add(this.btnDispBig);
            this.pnlSmall.Controls.Add(this.btnDispHeightRulerSmall);
            this.pnlSmall.Controls.Add(this.label11);
            this.pnlSmall.Controls.Add(this.btnDispWidthRulerSmall);
            this.pnlSmall.Controls.Add(this.label10);
            this.pnlSmall.Location = new System.Drawing.Point(0, 1);
            this.pnlSmall.Name = "pnlSmall";
            this.pnlSmall.Size = new System.Drawing.Size(168, 27);
            this.pnlSmall.TabIndex = 18;
            this.pnlSmall.Visible = false;
            // 
            // btnDispBig
            // 
            this.btnDispBig.Location = new System.Drawing.Point(135, 2);
            this.btnDispBig.Name = "btnDispBig";
            this.btnDispBig.Size = new System.Drawing.Size(27, 23);
            this.btnDispBig.TabIndex = 21;
            this.btnDispBig.Text = "＋";
            this.btnDispBig.UseVisualStyleBackColor = true;
            this.btnDispBig.Click += new System.EventHandler(this.btnDispBig_Click);
            // 
            // btnDispHeightRulerSmall
            // 
            this.btnDispHeightRulerSmall.Location = new System.Drawing.Point(92, 2);
            this.btnDispHeightRulerSmall.Name = "btnDispHeightRulerSmall";
            this.btnDispHeightRulerSmall.Size = new System.Drawing.Size(39, 23);
            this.btnDispHeightRulerSmall.TabIndex = 19;
            this.btnDispHeightRulerSmall.Text = "表示";
            this.btnDispHeightRulerSmall.UseVisualStyleBackColor = true;
            this.btnDispHeightRulerSmall.Click += new System.EventHandler(this.btnDispHeightRulerSmall_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(69, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "縦：";
            // 
            // btnDispWidthRulerSmall
            // 
            this.btnDispWidthRulerSmall.Location = new System.Drawing.Point(26, 2);
            this.btnDispWidthRulerSmall.Name = "btnDispWidthRulerSmall";
            this.btnDispWidthRulerSmall.Size = new System.Drawing.Size(39, 23);
            this.btnDispWidthRulerSmall.TabIndex = 19;
            this.btnDispWidthRulerSmall.Text = "表示";
            this.btnDispWidthRulerSmall.UseVisualStyleBackColor = true;
            this.btnDispWidthRulerSmall.Click += new System.EventHandler(this.btnDispWidthRulerSmall_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(4, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 12);
            this.label10.TabIndex = 19;
            this.label10.Text = "横：";
            // 
            // btnDispSmall
            // 
            this.btnDispSmall.Location = new System.Drawing.Point(462, 109);
            this.btnDispSmall.Name = "btnDispSmall";
            this.btnDispSmall.Size = new System.Drawing.Size(27, 23);
            this.btnDispSmall.TabIndex = 22;
            this.btnDispSmall.Text = "－";
            this.btnDispSmall.UseVisualStyleBackColor = true;
            this.btnDispSmall.Click += new System.EventHandler(this.btnDispSmall_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 157);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 23;
            this.label12.Text = "倍率：";
            // 
            // txtZoom
            // 
            this.txtZoom.Location = new System.Drawing.Point(50, 153);
            this.txtZoom.Name = "txtZoom";
            this.txtZoom.Size = new System.Drawing.Size(25, 19);
            this.txtZoom.TabIndex = 24;
            this.txtZoom.Text = "100";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(80, 157);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 25;
            this.label13.Text = "%";
            // 
            // chkDispTopMost
            // 
            this.chkDispTopMost.AutoSize = true;
            this.chkDispTopMost.Location = new System.Drawing.Point(14, 112);
            this.chkDispTopMost.Name = "chkDispTopMost";
            this.chkDispTopMost.Size = new System.Drawing.Size(166, 16);
            this.chkDispTopMost.TabIndex = 26;
            this.chkDispTopMost.Text = "画面を常に最前面に表示する";
            this.chkDispTopMost.UseVisualStyleBackColor = true;
            this.chkDispTopMost.CheckedChanged += new System.EventHandler(this.chkDispTopMost_CheckedChanged);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(505, 351);
            this.Controls.Add(this.chkDispTopMost);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtZoom);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.btnDispSmall);
            this.Controls.Add(this.pnlSmall);
            this.Controls.Add(this.chkRulerWhite);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpWidthRuler);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ピクセルを測る定規 Ver1.08";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.grpWidthRuler.ResumeLayout(false);
            this.grpWidthRuler.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlSmall.ResumeLayout(false);
            this.pnlSmall.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFrmWidth;
        private System.Windows.Forms.GroupBox grpWidthRuler;
        private System.Windows.Forms.Button btnDispWidthRuler;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnDispHeightRuler;
        private System.Windows.Forms.TextBox txtFrmHight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWidthPitch;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtHightPitch;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chkRulerWhite;
        private System.Windows.Forms.CheckBox chkIsRightStart;
        private System.Windows.Forms.CheckBox chkIsUnderStart;
        private System.Windows.Forms.Panel pnlSmall;
        private System.Windows.Forms.Button btnDispHeightRulerSmall;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnDispWidthRulerSmall;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnDispBig;
        private System.Windows.Forms.Button btnDispSmall;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtZoom;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkDispTopMost;
    }
}
