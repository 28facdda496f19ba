/*
 * Drives the ruler program end to end. Each test builds frmMain, shows it and pumps its messages,
 * then sets its text boxes and check boxes, clicks its buttons and inspects the ruler forms that
 * open, found through Application.OpenForms. Drawn ticks and labels are judged by copying screen
 * pixels and testing them for dark or light. Dispose closes every open form and then deletes the
 * settings file, so the next test starts from defaults. Tests run one at a time because they share
 * OpenForms, the screen and that file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PixelRuler.Tests
{
    /// <summary>
    /// The program's jobs, through frmMain as Program.Main builds it, under Xvfb.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// The file frmMain saves its fields to when it closes, as
        /// FieldsAreKeptBetweenRunsButNotTheZoom reads it back.
        /// </summary>
        private static readonly string DatFile = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ピクセルを測る定規", "PixelRuler.dat");

        public void Dispose()
        {
            // Copied to a list first, because each Close removes a form from OpenForms while the
            // loop is still walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Close();
            }
            // Deleted only after the forms close, since closing frmMain writes this file again.
            File.Delete(DatFile);
        }

        private static frmMain Start()
        {
            frmMain main = new frmMain();
            main.Show();
            // Lets the form's load and first paint run before any control or screen pixel is read.
            Pump();
            return main;
        }

        private static void Pump()
        {
            // Ten passes of DoEvents with 30 ms sleeps, about 300 ms in all, so queued show, paint
            // and click messages are handled.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(30);
            }
        }

        private static T Get<T>(Control parent, string name) where T : Control
        {
            // Searches nested children too; indexing [0] throws when no control has that name,
            // which fails the test.
            return (T)parent.Controls.Find(name, true)[0];
        }

        private static void Click(Form main, string name)
        {
            // PerformClick raises the button's Click handler, and Pump lets any form it opens show
            // and paint.
            Get<Button>(main, name).PerformClick();
            Pump();
        }

        private static T[] Rulers<T>() where T : Form
        {
            // OpenForms keeps forms in the order they opened, so callers take Last for the newest
            // ruler.
            return Application.OpenForms.OfType<T>().ToArray();
        }

        /// <summary>What the screen shows of a control.</summary>
        private static Bitmap Shot(Control c)
        {
            Bitmap bmp = new Bitmap(c.Width, c.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Copies what the screen shows at the control's client origin, so any window lying
                // over it would appear in the bitmap.
                g.CopyFromScreen(c.PointToScreen(Point.Empty), Point.Empty, c.Size);
            }
            return bmp;
        }

        private static bool Dark(Bitmap bmp, int x, int y)
        {
            Color c = bmp.GetPixel(x, y);
            // Dark means all three channels are below 128.
            return c.R < 128 && c.G < 128 && c.B < 128;
        }

        private static bool AnyDark(Bitmap bmp, int x0, int x1, int y0, int y1)
        {
            // Both ranges include their end values.
            for (int x = x0; x <= x1; x++)
                for (int y = y0; y <= y1; y++)
                    if (Dark(bmp, x, y)) return true;
            return false;
        }

        [Fact]
        public void StartShowsTitleIconAndDefaults()
        {
            frmMain main = Start();

            Assert.Equal("ピクセルを測る定規 Ver1.08", main.Text);
            Assert.NotNull(main.Icon);
            Assert.Equal(new[] { "500", "5", "500", "5", "100" },
                new[] { "txtFrmWidth", "txtWidthPitch", "txtFrmHight", "txtHightPitch", "txtZoom" }.Select(n => Get<TextBox>(main, n).Text));
        }

        /// <summary>Opens a ruler from the button, and what the screen shows of two of its panels.</summary>
        private static Bitmap[] Open<T>(frmMain main, string button, string ticks) where T : Form
        {
            Click(main, button);
            // The ruler the click just opened, as the newest entry in OpenForms.
            T ruler = Rulers<T>().Last();
            return new[] { Shot(Get<Panel>(ruler, ticks)), Shot(Get<Panel>(ruler, "pnlCenter")) };
        }

        [Fact]
        public void HorizontalRulerScalesTicksAndCountsFromLeftOrRight()
        {
            frmMain main = Start();
            Get<TextBox>(main, "txtZoom").Text = "150";
            Bitmap[] left = Open<frmWidthRuler>(main, "btnDispWidthRuler", "pnlTopRuler");
            Get<CheckBox>(main, "chkIsRightStart").Checked = true;
            Bitmap[] right = Open<frmWidthRuler>(main, "btnDispWidthRuler", "pnlTopRuler");

            // 500 at 150% is 750 pixels, plus one so that a tick at pixel 750 still fits: 751.
            Assert.All(Rulers<frmWidthRuler>(), r => Assert.Equal(751, r.Width));
            // Pitch 5 at 150% is 8 pixels: ticks at 0, 8, ... from the left, at 750, 742, ..., 6 from the right.
            Assert.True(Dark(left[0], 8, 5) && !Dark(left[0], 6, 5) && !Dark(left[0], 4, 5));
            // 750 is 8 × 93 + 6, so counting down by 8 from the right edge ends on 6 rather than
            // 8.
            Assert.True(Dark(right[0], 6, 5) && !Dark(right[0], 8, 5) && !Dark(right[0], 4, 5));
            // The "0" label stands at the end the ruler counts from.
            Assert.True(AnyDark(left[1], 0, 7, 0, 19) && !AnyDark(left[1], 741, 750, 0, 19));
            Assert.True(AnyDark(right[1], 741, 750, 0, 19) && !AnyDark(right[1], 0, 7, 0, 19));

            // Pitch 2 at 10% rounds to no pixel: the ruler still opens, with a tick on every pixel.
            Get<TextBox>(main, "txtFrmWidth").Text = "1000";
            Get<TextBox>(main, "txtWidthPitch").Text = "2";
            Get<TextBox>(main, "txtZoom").Text = "10";
            Bitmap[] fine = Open<frmWidthRuler>(main, "btnDispWidthRuler", "pnlTopRuler");
            // 1000 at 10% gives 100, plus one for the end tick.
            Assert.Equal(101, Rulers<frmWidthRuler>().Last().Width);
            // Adjacent pixels 99 and 100 both hold ticks, showing a tick on every pixel.
            Assert.True(Dark(fine[0], 99, 5) && Dark(fine[0], 100, 5));
        }

        [Fact]
        public void VerticalRulerScalesTicksAndCountsFromTopOrBottom()
        {
            frmMain main = Start();
            Get<TextBox>(main, "txtZoom").Text = "150";
            Bitmap[] top = Open<frmHeightRuler>(main, "btnDispHeightRuler", "pnlLeftRuler");
            Get<CheckBox>(main, "chkIsUnderStart").Checked = true;
            Bitmap[] bottom = Open<frmHeightRuler>(main, "btnDispHeightRuler", "pnlLeftRuler");

            Assert.All(Rulers<frmHeightRuler>(), r => Assert.Equal(new Size(60, 751), r.Size));
            Assert.True(Dark(top[0], 5, 8) && !Dark(top[0], 5, 6) && !Dark(top[0], 5, 4));
            Assert.True(Dark(bottom[0], 5, 6) && !Dark(bottom[0], 5, 8) && !Dark(bottom[0], 5, 4));
            // Only the top-counting ruler draws its "0" near row 0; the bottom-counting one draws
            // it at the far end.
            Assert.True(AnyDark(top[1], 4, 9, 0, 12) && !AnyDark(bottom[1], 4, 9, 0, 12));
            // The label at 160 pixels reads 107, in whole pixels: a fraction would run on down its box.
            Assert.True(AnyDark(top[1], 4, 9, 160, 180) && !AnyDark(top[1], 4, 9, 215, 255));

            Get<TextBox>(main, "txtFrmHight").Text = "1000";
            Get<TextBox>(main, "txtHightPitch").Text = "2";
            Get<TextBox>(main, "txtZoom").Text = "10";
            Bitmap[] fine = Open<frmHeightRuler>(main, "btnDispHeightRuler", "pnlLeftRuler");
            Assert.Equal(101, Rulers<frmHeightRuler>().Last().Height);
            // Same as the horizontal case: 1000 at 10% gives a height of 101, with ticks on
            // adjacent pixels.
            Assert.True(Dark(fine[0], 5, 99) && Dark(fine[0], 5, 100));
        }

        /// <summary>
        /// Each row is an entry the program must refuse: a non-numeric size, a size of 99, a pitch
        /// of 1, or the listed zoom with that size, while the defaults 500, 5 and 100 are accepted.
        /// </summary>
        [Theory]
        [InlineData("Width", "abc", "5", "100")]
        [InlineData("Width", "99", "5", "100")]
        [InlineData("Width", "500", "1", "100")]
        [InlineData("Width", "150", "5", "66")]
        [InlineData("Height", "abc", "5", "100")]
        [InlineData("Height", "99", "5", "100")]
        [InlineData("Height", "500", "1", "100")]
        [InlineData("Height", "500", "5", "19")]
        public void BadEntryIsRefusedWithMessageAndNoRuler(string ruler, string size, string pitch, string zoom)
        {
            frmMain main = Start();
            // The height fields are named with "Hight", so the control names are built from that
            // spelling.
            string field = ruler == "Width" ? "Width" : "Hight";
            Get<TextBox>(main, "txtFrm" + field).Text = size;
            Get<TextBox>(main, "txt" + field + "Pitch").Text = pitch;
            Get<TextBox>(main, "txtZoom").Text = zoom;

            // MessageBox.Show blocks; a timer in its loop finds and closes the box.
            bool refused = false;
            // A Windows Forms timer ticks on the UI thread, so it runs inside the message box's
            // modal loop. If no box appears, Click returns with refused still false and the
            // assertion fails. Leaving the using block disposes the timer.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    // The box is recognised by its title text.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "確認メッセージ");
                    if (box != null)
                    {
                        refused = true;
                        box.Close();
                    }
                };
                timer.Start();
                Click(main, "btnDisp" + ruler + "Ruler");
            }

            Assert.True(refused);
            Assert.Empty(Rulers<frmWidthRuler>());
            Assert.Empty(Rulers<frmHeightRuler>());
        }

        private static void Mouse(Control c, string on, int x, int y)
        {
            // OnMouseDown, OnMouseMove and OnMouseUp are protected, so reflection calls them to
            // raise the panel's mouse handlers without real input.
            typeof(Control).GetMethod("OnMouse" + on, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void RulersDragCloseFromMenuAndDrawWhiteTicks()
        {
            frmMain main = Start();
            Get<CheckBox>(main, "chkRulerWhite").Checked = true;
            Click(main, "btnDispWidthRuler");
            Click(main, "btnDispWidthRuler");
            Click(main, "btnDispHeightRuler");
            // Each click opens a new ruler, so two width rulers are open.
            Assert.Equal(2, Rulers<frmWidthRuler>().Length);

            Color tick = Shot(Get<Panel>(Rulers<frmWidthRuler>()[0], "pnlTopRuler")).GetPixel(0, 5);
            // With chkRulerWhite set, the tick at column 0 must be light, each channel above 200.
            Assert.True(tick.R > 200 && tick.G > 200 && tick.B > 200);

            foreach (Form ruler in new Form[] { Rulers<frmWidthRuler>()[0], Rulers<frmHeightRuler>()[0] })
            {
                Panel strip = Get<Panel>(ruler, "pnlCenter");
                Point start = ruler.Location;
                Mouse(strip, "Down", 10, 10);
                // A move of (20, 5) while held drags the form. The move after Up must not, so the
                // form ends 20 right and 5 down.
                Mouse(strip, "Move", 30, 15);
                Mouse(strip, "Up", 30, 15);
                Mouse(strip, "Move", 50, 50);
                Assert.Equal(new Point(start.X + 20, start.Y + 5), ruler.Location);

                // Closes only this ruler, so one of the two width rulers is left after the loop.
                strip.ContextMenuStrip.Items["tomItemClose"].PerformClick();
                Pump();
                Assert.DoesNotContain(ruler, Application.OpenForms.Cast<Form>());
            }
            Assert.Single(Rulers<frmWidthRuler>());
            Assert.Empty(Rulers<frmHeightRuler>());
        }

        [Fact]
        public void CompactModeOpensRulersNamedByItsLabelsWithFullFields()
        {
            frmMain main = Start();
            Size full = main.Size;
            Get<TextBox>(main, "txtFrmWidth").Text = "300";
            Get<TextBox>(main, "txtFrmHight").Text = "200";
            Click(main, "btnDispSmall");
            Panel small = Get<Panel>(main, "pnlSmall");
            Assert.True(small.Visible);
            Assert.True(main.Width < full.Width && main.Height < full.Height);

            foreach (string name in new[] { "btnDispWidthRulerSmall", "btnDispHeightRulerSmall" })
            {
                Button button = Get<Button>(small, name);
                // The label nearest to the button's left. Its text decides which ruler type the
                // test expects, so the check holds whichever button the label names.
                Label label = small.Controls.OfType<Label>().Where(l => l.Left < button.Left).OrderBy(l => l.Left).Last();
                int before = Application.OpenForms.Count;
                Click(main, name);
                // The form this click added, found at the index where OpenForms grew.
                Form ruler = Application.OpenForms[before];
                Assert.Equal(label.Text == "横：" ? typeof(frmWidthRuler) : typeof(frmHeightRuler), ruler.GetType());
                // At the default 100% zoom, the sizes 300 and 200 from the full fields give 301
                // and 201.
                Assert.Equal(label.Text == "横：" ? 301 : 201, label.Text == "横：" ? ruler.Width : ruler.Height);
            }

            Click(main, "btnDispBig");
            Assert.False(small.Visible);
            // Leaving compact mode restores the exact size the form had before.
            Assert.Equal(full, main.Size);
        }

        [Fact]
        public void AlwaysOnTopSetsTopMost()
        {
            frmMain main = Start();
            // Toggling the check box changes TopMost at once, with no button click.
            Get<CheckBox>(main, "chkDispTopMost").Checked = true;
            Assert.True(main.TopMost);
            Get<CheckBox>(main, "chkDispTopMost").Checked = false;
            Assert.False(main.TopMost);
        }

        [Fact]
        public void FieldsAreKeptBetweenRunsButNotTheZoom()
        {
            frmMain main = Start();
            string[] texts = { "txtFrmWidth", "txtWidthPitch", "txtFrmHight", "txtHightPitch" };
            string[] checks = { "chkIsRightStart", "chkIsUnderStart", "chkRulerWhite", "chkDispTopMost" };
            string[] values = { "300", "4", "200", "3" };
            for (int i = 0; i < texts.Length; i++)
            {
                Get<TextBox>(main, texts[i]).Text = values[i];
                Get<CheckBox>(main, checks[i]).Checked = true;
            }
            Get<TextBox>(main, "txtZoom").Text = "50";
            // Closing writes the settings file, which is checked for the width element.
            main.Close();
            Assert.Contains("<txtFrmWidth>300</txtFrmWidth>", File.ReadAllText(DatFile));

            // A fresh frmMain reads the file back. The zoom returns to 100 rather than the 50
            // entered, while TopMost follows the saved check box.
            main = Start();
            Assert.Equal(values, texts.Select(n => Get<TextBox>(main, n).Text));
            Assert.All(checks, n => Assert.True(Get<CheckBox>(main, n).Checked));
            Assert.True(main.TopMost);
            Assert.Equal("100", Get<TextBox>(main, "txtZoom").Text);
        }

        [Fact]
        public void UnreadableFileLeavesTheDefaults()
        {
            // Dispose removes only the file, so the folder may be missing and is created here. The
            // unfinished XML must leave the width at its default 500.
            Directory.CreateDirectory(Path.GetDirectoryName(DatFile));
            File.WriteAllText(DatFile, "<PixelRulerSettings><txtFrmWidth>300");
            frmMain main = Start();
            Assert.Equal("500", Get<TextBox>(main, "txtFrmWidth").Text);
        }
    }
}
