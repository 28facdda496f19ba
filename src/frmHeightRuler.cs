using System;
using System.Drawing;
using System.Windows.Forms;

namespace PixelRuler
{
    public partial class frmHeightRuler : Form
    {
        /// <summary>
        /// Set by a left or right button press on the center panel and cleared on release, so the
        /// form only follows the mouse while a button is held down.
        /// </summary>
        private bool isDraggable;
        /// <summary>
        /// Press point in the center panel's client coordinates. MouseMove compares against it, so
        /// the grab point stays under the cursor while the form moves.
        /// </summary>
        private Point MousePos;
        private int FrmHeightSize;
        private int HeightPitch;
        private Pen PenColor;
        private bool IsUnderStart;
        /// <summary>
        /// Holds the multiplier from the parameterized constructor, for example 1.5 for 150. The
        /// initializer of 100 is replaced there. The parameterless constructor keeps 100, which
        /// would divide labels by 100.
        /// </summary>
        private double Zoom = 100;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmHeightRuler"/> class.
        /// </summary>
        public frmHeightRuler()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="frmHeightRuler"/> class.
        /// </summary>
        /// <param name="heightSzie">垂直ルーラーのサイズ</param>
        /// <param name="heightPitch">垂直ルーラーの間隔</param>
        /// <param name="isFontColorWhite">if set to <c>true</c> [is font color white].</param>
        /// <param name="isUnderStart">if set to <c>true</c> [is under start].</param>
        /// <param name="zoom">拡大縮小率(パーセント)</param>
        public frmHeightRuler(int heightSzie, int heightPitch, bool isFontColorWhite, bool isUnderStart,int zoom)
        {
            this.InitializeComponent();

            // Converts a percentage to a multiplier: zoom 200 gives 2.0 and zoom 50 gives 0.5.
            // Pixel length, tick pitch and label values all depend on it.
            this.Zoom = (double)zoom / 100;
            // Ruler length in screen pixels, for example 300 at 150% gives 450. Convert.ToInt32
            // rounds half to even, so 0.5 cases can land one pixel low.
            this.FrmHeightSize = Convert.ToInt32(heightSzie * this.Zoom);
            // The extra pixel keeps the tick at y equal to FrmHeightSize inside the form. The
            // bottom-start layout draws its first tick there.
            this.Height = this.FrmHeightSize + 1;
            // Pitch is rounded to whole pixels after scaling, for example pitch 3 at 50% gives 2,
            // not 1.5, and is at least 1. Labels divide by Zoom, so rounding here skews the printed
            // values at such zooms.
            this.HeightPitch = Math.Max(1, Convert.ToInt32(heightPitch * this.Zoom));
            this.IsUnderStart = isUnderStart;
            if (isFontColorWhite)
            {
                this.PenColor = Pens.White;
            }
            else
            {
                this.PenColor = Pens.Black;
            }

            // Total of the three 20-pixel panels. Load sets it again after the designer layout.
            this.Width = 60;
        }

        /// <summary>
        /// Handles the Load event of the frmHeightRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void frmHeightRuler_Load(object sender, EventArgs e)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            // The form and designer background is red, so every area not painted by a panel shows
            // through. White or black ticks on the side panels appear over the screen.
            this.TransparencyKey = Color.Red;
            this.Width = 60;
        }

        /// <summary>
        /// Handles the Paint event of the pnlLeftRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void pnlLeftRuler_Paint(object sender, PaintEventArgs e)
        {
            // Draws on a new Graphics instead of e.Graphics. The result is not clipped to the
            // invalidated region, and this object must be disposed here.
            Graphics g = this.pnlLeftRuler.CreateGraphics();

            if (!IsUnderStart)
            {
                int position = 0;

                // The loop runs once per unit of length, not once per pixel, so ticks continue
                // past the form's bottom edge when the pitch is above 1. Those ticks are clipped
                // away.
                for (int i = 0; i < this.FrmHeightSize; i++)
                {
                    // Every 20th tick is long, every 10th is medium, and the rest are short. The
                    // center panel puts a label on every 20th tick.
                    if (i % 20 == 0)
                    {
                        g.DrawLine(this.PenColor, 0, position, 30, position);
                    }
                    else if (i % 10 == 0)
                    {
                        g.DrawLine(this.PenColor, 0, position, 15, position);
                    }
                    else
                    {
                        g.DrawLine(this.PenColor, 0, position, 10, position);
                    }
                    position += this.HeightPitch;
                }
            }
            else
            {
                // Counting from the bottom puts tick 0 at the bottom edge and moves upward. It
                // stops once the position goes negative, so a zero or negative pitch would never
                // end the loop.
                int position = this.FrmHeightSize;
                int i = 0;

                while (position >= 0)
                {
                    if (i % 20 == 0)
                    {
                        g.DrawLine(this.PenColor, 0, position, 30, position);
                    }
                    else if (i % 10 == 0)
                    {
                        g.DrawLine(this.PenColor, 0, position, 15, position);
                    }
                    else
                    {
                        g.DrawLine(this.PenColor, 0, position, 10, position);
                    }
                    position -= this.HeightPitch;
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
            // Center labels share the tick stepping of the side panels, so the same index i lines
            // the labels up with the long ticks.
            Graphics g = this.pnlCenter.CreateGraphics();
            // A new Font is made on every paint and disposed at the end. Keep the disposal if this
            // changes.
            Font fnt = new Font("MS UI Gothic", 9);

            if (!IsUnderStart)
            {
                int h = 0;
                int i = 0;

                while (h < this.FrmHeightSize)
                {
                    if (i % 20 == 0)
                    {
                        // A 10-pixel-wide white box behind each label keeps the text readable on
                        // any ticks underneath. Labels longer than the box get clipped or wrap.
                        RectangleF rectangle = new RectangleF(4, h, 10, 100);
                        g.FillRectangle(Brushes.White, rectangle);

                        // Turns screen pixels back to unscaled units, for example h 200 at Zoom
                        // 2.0 shows 100, rounded to whole pixels like the bottom-start branch.
                        g.DrawString((h / this.Zoom).ToString("0"), fnt, Brushes.Black, rectangle);
                    }

                    h += this.HeightPitch;
                    i++;
                }
            }
            else
            {
                int position = this.FrmHeightSize;
                int i = 0;
                RectangleF rectangle;

                while (position >= 0)
                {
                    if (i % 20 == 0)
                    {
                        rectangle = new RectangleF(4, position, 10, 100);
                        g.FillRectangle(Brushes.White, rectangle);
                        // Distance from the bottom edge in unscaled units, for example position
                        // 100 with a height of 300 at Zoom 1 shows 200.
                        g.DrawString(((this.FrmHeightSize - position) / this.Zoom).ToString("0"), fnt, Brushes.Black, rectangle);
                    }

                    position -= this.HeightPitch;
                    i++;
                }


                //先頭の目盛0を付ける
                rectangle = new RectangleF(4, this.FrmHeightSize - 10, 10, 100);
                // The loop's first label at y equal to FrmHeightSize falls below the visible
                // panel. This extra "0" is placed 10 pixels higher so the zero mark can be seen.
                g.FillRectangle(Brushes.White, rectangle);
                g.DrawString("0", fnt, Brushes.Black, rectangle);
         
            }

            fnt.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// Handles the Paint event of the pnlRightRuler control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.PaintEventArgs"/> instance containing the event data.</param>
        private void pnlRightRuler_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.pnlRightRuler.CreateGraphics();

            if (!IsUnderStart)
            {
                int position = 0;

                for (int i = 0; i < this.FrmHeightSize; i++)
                {
                    if (i % 20 == 0)
                    {
                        g.DrawLine(this.PenColor, 0, position, 30, position);
                    }
                    else if (i % 10 == 0)
                    {
                        // The right panel centers its medium and short ticks on x 15, while the
                        // left panel starts all ticks at x 0.
                        g.DrawLine(this.PenColor, 5, position, 25, position);
                    }
                    else
                    {
                        g.DrawLine(this.PenColor, 10, position, 20, position);
                    }

                    position += this.HeightPitch;
                }
            }
            else
            {
                int position = this.FrmHeightSize;
                int i = 0;

                while (position >= 0)
                {
                    if (i % 20 == 0)
                    {
                        g.DrawLine(this.PenColor, 0, position, 30, position);
                    }
                    else if (i % 10 == 0)
                    {
                        g.DrawLine(this.PenColor, 5, position, 25, position);
                    }
                    else
                    {
                        g.DrawLine(this.PenColor, 10, position, 20, position);
                    }

                    position -= this.HeightPitch;
                    i++;
                }
            }
            g.Dispose();
        }

        /// <summary>
        /// Handles the MouseUp event of the pnlCenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pnlCenter_MouseUp(object sender, MouseEventArgs e)
        {
            this.isDraggable = false;
        }

        /// <summary>
        /// Handles the MouseDown event of the pnlCenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pnlCenter_MouseDown(object sender, MouseEventArgs e)
        {
            this.isDraggable = true;
            this.MousePos.X = e.X;
            this.MousePos.Y = e.Y;
        }

        /// <summary>
        /// Handles the MouseMove event of the pnlCenter control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void pnlCenter_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isDraggable)
            {
                // e holds client coordinates of the panel that moves with the form, so the
                // difference from the press point equals the pointer's screen movement since the
                // last event.
                this.Left += e.X - this.MousePos.X;
                this.Top += e.Y - this.MousePos.Y;
            }
        }

        private void tomItemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
