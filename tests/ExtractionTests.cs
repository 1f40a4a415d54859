/*
 * Loads the two-square picture from FormDriver.Squares into a fresh Form1, runs line extraction
 * through its menu, and reads pixels of the result shown in PictureBox1. Each test changes one
 * control first (mode, direction, threshold, roughness or preset) and checks where lines appear or
 * vanish. A test fails if extraction opens any message box.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace 線稿抽取測試0003.Tests
{
    /// <summary>
    /// 抽取線稿 on FormDriver.Squares(). With the default settings the lines fall one pixel inside
    /// each square: x 21 on the black square's left side, x 91 on the red one's.
    /// </summary>
    public class ExtractionTests
    {
        /// <summary>
        /// Message stays null unless FormDriver answered a message box, so a non-null value means
        /// extraction reported something instead of finishing.
        /// </summary>
        static Bitmap Extract(FormDriver d)
        {
            d.Click("抽取線稿ToolStripMenuItem");
            Assert.Null(d.Message);
            return d.Shown;
        }

        /// <summary>
        /// Each test gets its own form with the squares already loaded; the caller disposes it with
        /// using.
        /// </summary>
        static FormDriver Loaded()
        {
            FormDriver d = new FormDriver();
            d.Load(FormDriver.Squares());
            return d;
        }

        [Fact]
        public void DefaultsDrawDarkLinesOnTheEdgesAndLeaveFlatAreasWhite()
        {
            using (FormDriver d = Loaded())
            {
                Bitmap lines = Extract(d);
                Assert.True(lines.GetPixel(21, 50).R < 128);
                Assert.True(lines.GetPixel(91, 50).R < 128);
                // y 31 is one row inside the black square's top side at y 30, so horizontal edges
                // are drawn too.
                Assert.True(lines.GetPixel(40, 31).R < 128);
                // Inside the black square, inside the red one, and background below both: none has
                // a step, so each must come out pure opaque white.
                foreach (Point flat in new[] { new Point(40, 50), new Point(110, 50), new Point(75, 100) })
                {
                    Assert.Equal(Color.FromArgb(255, 255, 255, 255), lines.GetPixel(flat.X, flat.Y));
                }
            }
        }

        [Fact]
        public void RSeesNoEdgeOnTheRedSquareWhereGAndBDo()
        {
            using (FormDriver d = Loaded())
            {
                ComboBox mode = d.Get<ComboBox>("comboBox1");
                // Taking index 0 as R and 1 and 2 as G and B, as the assertions do: the red
                // square's R is 255 like the white around it, so R sees no edge there, while the
                // black square still has one.
                mode.SelectedIndex = 0;
                Bitmap r = Extract(d);
                Assert.Equal(255, r.GetPixel(91, 50).R);
                Assert.True(r.GetPixel(21, 50).R < 128);
                foreach (int gb in new[] { 1, 2 })
                {
                    mode.SelectedIndex = gb;
                    Assert.True(Extract(d).GetPixel(91, 50).R < 128);
                }
            }
        }

        [Fact]
        public void ColorKeepsTheChannelsApart()
        {
            using (FormDriver d = Loaded())
            {
                // With index 6, taken as the color mode, the red edge stays at R 255 but is dark
                // in G and B; the black edge is dark and equal in all three.
                d.Get<ComboBox>("comboBox1").SelectedIndex = 6;
                Color red = Extract(d).GetPixel(91, 50);
                Assert.Equal(255, red.R);
                Assert.True(red.G < 128 && red.B < 128);
                Color black = d.Shown.GetPixel(21, 50);
                Assert.True(black.R < 128 && black.R == black.G && black.G == black.B);
            }
        }

        [Fact]
        public void ForwardInvertsTheResult()
        {
            using (FormDriver d = Loaded())
            {
                // The form starts in reverse mode (radioButton2), so this is the reverse result.
                Bitmap reverse = Extract(d);
                d.Get<RadioButton>("radioButton1").Checked = true;
                Bitmap forward = Extract(d);
                for (int y = 0; y < forward.Height; y++)
                {
                    for (int x = 0; x < forward.Width; x++)
                    {
                        // Every pixel of the forward result is the reverse one flipped, e.g. a
                        // line at R 40 becomes 215.
                        Assert.Equal(255 - reverse.GetPixel(x, y).R, forward.GetPixel(x, y).R);
                    }
                }
            }
        }

        [Fact]
        public void ThresholdCutsWeakLinesAndKeepsStrongOnes()
        {
            using (FormDriver d = Loaded())
            {
                // Against white, the red square is a smaller step than the black one, so a
                // threshold of 200 drops the red edge and keeps the black.
                d.Get<TrackBar>("trackBar6").Value = 200;
                Bitmap lines = Extract(d);
                Assert.Equal(255, lines.GetPixel(91, 50).R);
                Assert.True(lines.GetPixel(21, 50).R < 128);
            }
        }

        /// <summary>At 粗糙度 10 the smoothing passes drop out, so the line sits sharp on the edge pixel itself.</summary>
        [Fact]
        public void Roughness10SkipsTheBlend()
        {
            using (FormDriver d = Loaded())
            {
                d.Get<TrackBar>("TrackBar3").Value = 10;
                d.Get<TrackBar>("TrackBar1").Value = 3;
                Bitmap lines = Extract(d);
                // x 20 is the square's own first pixel; one column in, at x 21, is now white.
                Assert.Equal(0, lines.GetPixel(20, 50).R);
                Assert.Equal(255, lines.GetPixel(21, 50).R);
            }
        }

        [Theory]
        [InlineData("配置一ToolStripMenuItem")]
        [InlineData("配置三ToolStripMenuItem")]
        public void TwoAndDoubleStagesRunThrough(string preset)
        {
            using (FormDriver d = Loaded())
            {
                d.Click(preset);
                // PictureBox4 keeps the loaded picture, so getting back a different image shows
                // the preset's stages ran and replaced the display.
                Assert.NotSame(d.Get<PictureBox>("PictureBox4").Image, Extract(d));
            }
        }
    }
}
