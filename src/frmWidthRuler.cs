using System;
using System.Drawing;
using System.Windows.Forms;

namespace PixelRuler
{
    public partial class frmWidthRuler : Form
    {
        /// <summary>
        /// Set on any button press on the center panel, including the right click that opens the
        /// menu, and cleared on release.
        /// </summary>
        private bool IsDraggable;
        private Point MousePos;
        /// <summary>
        /// Ruler length in screen pixels after scaling. The form width is one more than this.
        /// </summary>
        private int FrmWidhtSize;
        private int WidthPitch;
        private Pen PenColor;
        private bool IsRightStart;
        private double Zoom = 100;


        /// <summary>
        /// Initializes a new instance of the <see cref="frmWidthRuler"/> class.
        /// </summary>
        public frmWidthRuler()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmWidthRuler"/> class.
        /// </summary>
        /// <param name="widthSize">フォームの幅</param>
        /// <param name="widthPitch">目盛りの間隔</param>
        /// <param name="isFontColorWhite">if set to <c>true</c> [is font color white].</param>
        /// <param name="isRightStart">if set to <c>true</c> [is right start].</param>
        /// <param name="zoom">拡大縮小率(パーセント)</param>
        public frmWidthRuler(int widthSize, int widthPitch, bool isFontColorWhite, bool isRightStart,int zoom)
        {
            this.InitializeComponent();
            // Converts the percentage into a multiplier, for example 150 gives 1.5. The field's
            // initializer of 100 is only used by the parameterless constructor.
            this.Zoom = (double)zoom / 100;
            this.FrmWidhtSize = Convert.ToInt32(widthSize * this.Zoom);
            // Pitch is rounded to whole pixels after scaling, for example pitch 5 at 110% gives 6
            // instead of 5.5, and is at least 1. Labels divide by Zoom and do not correct for this.
            this.WidthPitch = Math.Max(1, Convert.ToInt32(widthPitch * this.Zoom));
            this.IsRightStart = isRightStart;
            // The extra pixel keeps the tick drawn at x equal to FrmWidhtSize on screen, so both
            // end ticks stay visible.
            this.Width = FrmWidhtSize + 1;
            if (isFontColorWhite)
            {
                this.PenColor = Pens.White;
            }
            else
            {
                this.PenColor = Pens.Black;
            }
        }

        /// <summary>
        /// Handles the Load event of the frmWidthRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmWidthRuler_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.None;

            // The red background of the form and the bottom panel becomes see-through. Only white
            // or black ticks and the white center strip stay visible.
            this.TransparencyKey = Color.Red;
        }

        /// <summary>
        /// Handles the Paint event of the pnlTopRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void pnlTopRuler_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.pnlTopRuler.CreateGraphics();

            if (!IsRightStart)
            {
                int position = 0;
                int i = 0;
                // The loop uses <= so the end tick at FrmWidhtSize is drawn. Both loops need a
                // positive pitch or they never end.
                while (position <= FrmWidhtSize)
                {
                    if (i % 20 == 0)
                    {
                        g.DrawLine(this.PenColor, position, 0, position, 30);
                    }
                    else if (i % 10 == 0)
                    {
                        g.DrawLine(this.PenColor, position, 0, position, 15);
                    }
                    else
                    {
                        g.DrawLine(this.PenColor, position, 0, position, 10);
                    }
                    position += this.WidthPitch;
                    i++;
                }
            }
            else
            {
                int position = FrmWidhtSize;
                int i = 0;

                while (position >= 0)
                {
                    if (i % 20 == 0)
                    {
                        g.DrawLine(this.PenColor, position, 0, position, 30);
                    }
                    else if (i % 10 == 0)
                    {
                        g.DrawLine(this.PenColor, position, 0, position, 15);
                    }
                    else
                    {
                        g.DrawLine(this.PenColor, position, 0, position, 10);
                    }
                    position -= this.WidthPitch;
                    i++;
                }
            }

            g.Dispose();
        }

        /// <summary>
        /// Handles the Paint event of the pnlCenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void pnlCenter_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.pnlCenter.CreateGraphics();
            Font fnt = new Font("MS UI Gothic", 9);

            if (!IsRightStart)
            {
                int position = 0;
                int i = 0;

                while (position < FrmWidhtSize)
                {
                    if (i % 20 == 0)
                    {
                        // Labels show unscaled units, for example position 300 at Zoom 1.5 shows
                        // 200. The text starts at the tick, to the right of it.
                        g.DrawString((position / this.Zoom).ToString("0"), fnt, Brushes.Black, position, 4);
                    }

                    position += this.WidthPitch;
                    i++;
                }
            }
            else
            {
                int position = FrmWidhtSize;
                int i = 0;

                while (position >= 0)
                {
                    // The first tick on the right edge gets "0", shifted 7 pixels left so it stays
                    // inside the form instead of being cut off at the edge.
                    if (i == 0)
                    {
                        g.DrawString("0", fnt, Brushes.Black, position - 7, 4);
                    }
                    else if (i % 20 == 0)
                    {
                        // Distance from the right edge in unscaled units, for example position 100
                        // with a width of 400 at Zoom 1 shows 300.
                        g.DrawString(((this.FrmWidhtSize - position) / this.Zoom).ToString("0"), fnt, Brushes.Black, position, 4);
                    }
                    position -= this.WidthPitch;
                    i++;
                }
            }
            fnt.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Handles the Paint event of the pnlUnderRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void pnlUnderRuler_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.pnlUnderRuler.CreateGraphics();

            if (!IsRightStart)
            {
                int position = 0;
                int i = 0;
                while (position <= FrmWidhtSize)
                {
                    if (i % 20 == 0)
                    {
                        // The lines run bottom to top, with medium and short ticks centered on y
                        // 15. The top panel's ticks all start at y 0.
                        g.DrawLine(this.PenColor, position, 30, position, 0);
                    }
                    else if (i % 10 == 0)
                    {
                        g.DrawLine(this.PenColor, position, 25, position, 5);
                    }
                    else
                    {
                        g.DrawLine(this.PenColor, position, 20, position, 10);
                    }
                    position += this.WidthPitch;
                    i++;
                }
            }
            else
            {
                int position = FrmWidhtSize;
                int i = 0;

                while (position >= 0)
                {
                    if (i % 20 == 0)
                    {
                        g.DrawLine(this.PenColor, position, 30, position, 0);
                    }
                    else if (i % 10 == 0)
                    {
                        g.DrawLine(this.PenColor, position, 25, position, 5);
                    }
                    else
                    {
                        g.DrawLine(this.PenColor, position, 20, position, 10);
                    }
                    position -= this.WidthPitch;
                    i++;
                }
            }
            g.Dispose();
        }

        /// <summary>
        /// Handles the MouseDown event of the pnlCenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pnlCenter_MouseDown(object sender, MouseEventArgs e)
        {
            this.IsDraggable = true;
            this.MousePos.X = e.X;
            this.MousePos.Y = e.Y;
        }

        /// <summary>
        /// Handles the MouseUp event of the pnlCenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pnlCenter_MouseUp(object sender, MouseEventArgs e)
        {
            this.IsDraggable = false;
        }

        /// <summary>
        /// Handles the MouseMove event of the pnlCenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pnlCenter_MouseMove(object sender, MouseEventArgs e)
        {
            // Every MouseMove over the center panel reaches here, but the form only moves between
            // a press and a release.
            if (this.IsDraggable != true)
            {
                return;
            }
            // The press point and e are both client coordinates of the panel, which moves with the
            // form, so this difference moves the form by exactly the pointer's movement.
            this.Left += e.X - this.MousePos.X;
            this.Top += e.Y - this.MousePos.Y;
        }
        private void tomItemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
