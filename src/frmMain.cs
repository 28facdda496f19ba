/*
 * Main window that opens horizontal and vertical pixel ruler windows from a typed size, tick pitch
 * and zoom, with colour and direction options, and remembers most of those options between runs.
 * On load it reads an XML settings file from the common application data folder into the controls
 * and records the full window size. On closing it writes the controls back to the same file. The
 * two display handlers parse and check the inputs, then open a modeless ruler form, and the
 * compact-mode buttons reuse those same handlers. Compact mode shrinks the window to the small
 * button panel, and full mode restores the recorded size.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PixelRuler
{
    /// <summary>
    /// PixelRulerのメインフォーム
    /// </summary>
    public partial class frmMain : Form
    {
        #region PixelRulerのユーザー変数

        /// <summary>
        /// PixelRulerのユーザー変数用構造体
        /// </summary>
        [Serializable()]  //シリアル化の属性を追加
        public struct PixelRulerSettings               //保存する構造体の作成
        {
            /// <summary>
            /// XmlSerializer writes each public field as an element named after it, so renaming a
            /// field makes older files leave that control at its default. Sizes and pitches are
            /// kept as raw text, so invalid input is saved and reloaded as typed and is only
            /// checked when a ruler is shown. The zoom box is not stored and restarts at 100 on
            /// each run.
            /// </summary>
            public string txtFrmWidth;           //幅を格納する変数
            public string txtWidthPitch;         //幅の目盛り間隔を格納する変数
            public bool chkIsRightStart;         //横定規の左右の向きを格納する変数
            public string txtFrmHight;           //高さを格納する変数
            public string txtHightPitch;         //高さの目盛り間隔を格納する変数
            public bool chkIsUnderStart;         //縦定規の上下の向きを格納する変数
            public bool chkRulerWhite;           //定規のメモリを白色にするかを格納する変数
            public bool chkDispTopMost;          //画面を最前面に表示するかを格納する変数
        }

        #endregion

        /// <summary>
        /// Full window size, taken at the end of Load so that the full-size button can restore it
        /// after compact mode has shrunk the window.
        /// </summary>
        private System.Drawing.Size DispSize;           //大画面の場合のサイズ

        #region PixelRulerを閉じる際のデータ保存処理

        /// <summary>
        /// PixelRulerを起動をしたときの処理
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            //定規の初期化設定を読み込む 共通アプリケーションデータ\ピクセルを測る定規\PixelRuler.dat
            //指定パスの存在を確認し存在しない場合はディレクトリを生成する
            string FilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\ピクセルを測る定規\";
            if (System.IO.File.Exists(FilePath) == false)
            {
                // The folder has to exist before closing can create the settings file in it;
                // creating a folder that already exists does nothing.
                System.IO.Directory.CreateDirectory(FilePath);
            }

            string PixelRulerDatFile = FilePath + "PixelRuler.dat";

            // Any failure here, such as the file being absent on first run or holding unreadable
            // XML, is swallowed, so the controls keep their designer defaults (500 pixels, pitch
            // 5, both boxes unchecked).
            try
            {
                //ファイルを読み込む
                using (System.IO.FileStream fs = new System.IO.FileStream(
                    PixelRulerDatFile, System.IO.FileMode.Open,
                    System.IO.FileAccess.Read))
                {
                    //デシリアライザ(逆シリアル化をする機能)の作成
                    XmlSerializer f =
                        new XmlSerializer(typeof(PixelRulerSettings));
                    //シリアライザから作成データを読み込む
                    PixelRulerSettings p = (PixelRulerSettings)f.Deserialize(System.Xml.XmlReader.Create(fs)); //逆直列化

                    //プロパティを画面項目に設定
                    txtFrmWidth.Text = p.txtFrmWidth;
                    txtWidthPitch.Text = p.txtWidthPitch;
                    chkIsRightStart.Checked = p.chkIsRightStart;
                    txtFrmHight.Text = p.txtFrmHight;
                    txtHightPitch.Text = p.txtHightPitch;
                    chkIsUnderStart.Checked = p.chkIsUnderStart;
                    chkRulerWhite.Checked = p.chkRulerWhite;
                    // Setting Checked raises CheckedChanged when the value changes, so a saved
                    // true also applies TopMost at this point.
                    chkDispTopMost.Checked = p.chkDispTopMost;

                    //ファイルを閉じる
                    fs.Close();
                }
            }
            catch
            {
                //例外処理
            }

            // Recorded after the settings load and before any switch to compact mode, so it holds
            // the full designer size.
            DispSize.Height = this.Size.Height;
            DispSize.Width = this.Size.Width;
        }

        /// <summary>
        /// PixelRulerを閉じるときの処理
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //定規ユーザーデータを書き出す
            //指定パスの存在を確認し存在しない場合はディレクトリを生成する
            string FilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\ピクセルを測る定規\";
            if (System.IO.File.Exists(FilePath) == false)
            {
                System.IO.Directory.CreateDirectory(FilePath);
            }
            
            //シリアライズする構造体 p の宣言
            PixelRulerSettings p = new PixelRulerSettings();
            // Copies the controls exactly as they are, without validation.
            p.txtFrmWidth = txtFrmWidth.Text;
            p.txtWidthPitch = txtWidthPitch.Text;
            p.chkIsRightStart = chkIsRightStart.Checked;
            p.txtFrmHight = txtFrmHight.Text;
            p.txtHightPitch = txtHightPitch.Text;
            p.chkIsUnderStart = chkIsUnderStart.Checked;
            p.chkRulerWhite = chkRulerWhite.Checked;
            p.chkDispTopMost = chkDispTopMost.Checked;

            // FileMode.Create replaces any existing file, so each close writes the whole settings
            // set fresh.
            string PixelRulerDatFile = FilePath + "PixelRuler.dat";
            //ファイルは常に上書きで保存
            try
            {
                //ファイルに書き出す
                using (System.IO.FileStream fs = new System.IO.FileStream(
                    PixelRulerDatFile,
                    System.IO.FileMode.Create,
                    System.IO.FileAccess.Write))
                {
                    //シリアライザ(シリアル化する機能)の作成
                    XmlSerializer f =
                        new XmlSerializer(typeof(PixelRulerSettings));
                    //シリアライザにシリアライズする構造体を渡し書き込む
                    f.Serialize(fs, p);
                    //ファイルを閉じる
                    fs.Close();
                }
            }
            catch
            {
                //例外処理
            }
        }
        #endregion

        #region コンストラクタ

        public frmMain()
        {
            // Builds the controls and wires their handlers; the Load handler then overwrites the
            // defaults with the saved values.
            InitializeComponent();
        }
        #endregion

        #region 定規の表示

        /// <summary>
        /// 横定規を表示する
        /// </summary>
        private void btnDispWidthRuler_Click(object sender, EventArgs e)
        {
            int MojiWidthPitch = 0;         //目盛の間隔
            int MojiWidth = 0;              //目盛の幅
            int MonitorZoom = 0;            //倍率

            // Convert.ToInt32 throws on empty or non-numeric text and on values outside the int
            // range; the catch below turns any of those into one numeric-input message.
            try
            {
                //数値変換
                MojiWidth = System.Convert.ToInt32(txtFrmWidth.Text);
                MojiWidthPitch = System.Convert.ToInt32(txtWidthPitch.Text);

                //入力エラーチェック
                if (MojiWidth < 100)
                {
                    MessageBox.Show("幅に100ピクセル以上を入力してください。",
                                    "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The pitch must be at least 2 pixels, so 0, 1 and negative values are refused.
                if (MojiWidthPitch <= 1)
                {
                    MessageBox.Show("幅に2ピクセル以上を入力してください。",
                                    "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Zoom is parsed only after width and pitch pass, so a bad zoom is reported only
                // once those two are valid.
                MonitorZoom = System.Convert.ToInt32(txtZoom.Text);

                // Integer division truncates: width 500 at zoom 20 gives 100 and is allowed, while
                // zoom 19 gives 95 and is refused, and zoom 0 gives 0.
                if (MojiWidth * MonitorZoom / 100 < 100)
                {
                    MessageBox.Show("幅が100ピクセル以下になる倍率は、設定できません。",
                                    "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Show is modeless, so the main window stays usable and each click opens another
                // independent ruler.
                frmWidthRuler frmWidthRuler = new frmWidthRuler(MojiWidth, MojiWidthPitch, chkRulerWhite.Checked, chkIsRightStart.Checked, MonitorZoom);
                frmWidthRuler.Show();
            }
            catch (System.Exception)
            {
                MessageBox.Show("幅又は、間隔、倍率に数値を入力してください。",
                                "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// 縦定規を表示する
        /// </summary>
        private void btnDispHeightRuler_Click(object sender, EventArgs e)
        {
            int MojiHightPitch = 0;         //目盛の間隔
            int MojiHight = 0;              //目盛の高さ
            int MonitorZoom = 0;            //倍率

            try
            {
                //数値変換
                MojiHight = System.Convert.ToInt32(txtFrmHight.Text);
                MojiHightPitch = System.Convert.ToInt32(txtHightPitch.Text);

                //入力エラーチェック
                if (MojiHight < 100)
                {
                    MessageBox.Show("高さに100ピクセル以上を入力してください。",
                                    "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (MojiHightPitch <= 1)
                {
                    MessageBox.Show("高さに2ピクセル以上を入力してください。",
                                    "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MonitorZoom = System.Convert.ToInt32(txtZoom.Text);

                // Same rule as the width ruler: height 300 at zoom 33 gives 99 and is refused,
                // while zoom 34 gives 102 and is allowed.
                if (MojiHight * MonitorZoom / 100 < 100)
                {
                    MessageBox.Show("高さが100ピクセル以下になる倍率は、設定できません。",
                                    "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Passes the bottom-to-top option where the width ruler passes the right-to-left
                // one.
                frmHeightRuler frmHeightRuler = new frmHeightRuler(MojiHight, MojiHightPitch, chkRulerWhite.Checked, chkIsUnderStart.Checked, MonitorZoom);
                frmHeightRuler.Show();
            }
            catch (System.Exception)
            {
                MessageBox.Show("高さ又は、間隔、倍率に数値を入力してください。",
                                "確認メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
        #endregion

        #region コンパクト表示処理

        /// <summary>
        /// 横定規を表示する(コンパクト用)
        /// </summary>
        private void btnDispWidthRulerSmall_Click(object sender, EventArgs e)
        {
            // Reuses the full handler, so validation and messages are identical and the values
            // still come from the full-mode text boxes.
            btnDispWidthRuler_Click(sender, e);
        }

        /// <summary>
        /// 縦定規を表示する(コンパクト用)
        /// </summary>
        private void btnDispHeightRulerSmall_Click(object sender, EventArgs e)
        {
            btnDispHeightRuler_Click(sender, e);
        }

        /// <summary>
        /// コンパクトからビックに画面を変更する
        /// </summary>
        private void btnDispBig_Click(object sender, EventArgs e)
        {
            // Restores the size captured in Load.
            this.Size = new System.Drawing.Size(DispSize.Width, DispSize.Height);
            pnlSmall.Visible = false;
            grpWidthRuler.Visible = true;
        }

        /// <summary>
        /// ビッグからコンパクトに画面を変更する
        /// </summary>
        private void btnDispSmall_Click(object sender, EventArgs e)
        {
            // Sizes the window to the 168 by 27 panel plus a margin, giving 178 by 62 outer
            // pixels.
            this.Size = new System.Drawing.Size(pnlSmall.Width + 10, pnlSmall.Height + 35);
            pnlSmall.Visible = true;
            grpWidthRuler.Visible = false;
        }


        #endregion 

        #region 最前面表示の設定

        /// <summary>
        /// 最前面表示の設定を有効,無効にする
        /// </summary>
        private void chkDispTopMost_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on every change of the box, including the change made when saved settings are
            // loaded.
            this.TopMost = chkDispTopMost.Checked;
        }

        #endregion 
    }
}
