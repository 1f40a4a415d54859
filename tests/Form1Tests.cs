/*
 * Drives Form1's menus, sliders and presets through FormDriver: loading, rejecting small pictures,
 * saving, copying, pasting, zooming, the five presets and the slider labels. The tests share the
 * clipboard and temporary files and open real forms with timers that answer dialogs, so the
 * assembly attribute runs them one at a time. Each test builds and disposes its own form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 線稿抽取測試0003.Tests
{
    /// <summary>One test a job of the form, each driven through its menus and sliders.</summary>
    public class Form1Tests
    {
        /// <summary>
        /// Bars and Labels are parallel: Labels[i] shows Bars[i]'s value, and the order matches the
        /// value columns of the preset rows below.
        /// </summary>
        static readonly string[] Bars = { "TrackBar2", "trackBar5", "TrackBar1", "TrackBar3", "TrackBar4", "trackBar6", "trackBar7", "trackBar9", "trackBar8" };
        static readonly string[] Labels = { "label6", "label7", "label8", "label9", "label10", "label13", "label17", "label18", "label19" };

        /// <summary>
        /// Extraction stays off until a picture is loaded; the form opens in reverse mode with the
        /// Gray mode selected.
        /// </summary>
        [Fact]
        public void StartsWithExtractionOffReverseAndGray()
        {
            using (FormDriver d = new FormDriver())
            {
                Assert.False(d.Get<ToolStripMenuItem>("抽取線稿ToolStripMenuItem").Enabled);
                Assert.True(d.Get<RadioButton>("radioButton2").Checked);
                Assert.Equal("Gray", d.Get<ComboBox>("comboBox1").Text);
            }
        }

        [Fact]
        public void InputFillsTheBoxesAndEnablesExtraction()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load(FormDriver.Squares());
                Image image = d.Shown;
                Assert.NotNull(image);
                foreach (string box in new[] { "PictureBox2", "PictureBox3", "PictureBox4" })
                {
                    Assert.Same(image, d.Get<PictureBox>(box).Image);
                }
                // After loading, PictureBox1 takes the picture's own size, 160 by 120.
                Assert.Equal(new Size(160, 120), d.Get<PictureBox>("PictureBox1").Size);
                Assert.True(d.Get<ToolStripMenuItem>("抽取線稿ToolStripMenuItem").Enabled);
            }
        }

        /// <summary>
        /// Both sides must exceed 100 pixels; an 80 by 80 picture is refused, nothing is shown and
        /// extraction stays off.
        /// </summary>
        [Fact]
        public void InputRejectsAPictureOf100PixelsOrLess()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load(new Bitmap(80, 80));
                Assert.Equal("圖片的長度和寬度必須大於100像素", d.Message);
                Assert.Null(d.Get<PictureBox>("PictureBox4").Image);
                Assert.False(d.Get<ToolStripMenuItem>("抽取線稿ToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void OutputWritesTheExtractedPicture()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load(FormDriver.Squares());
                d.Click("抽取線稿ToolStripMenuItem");
                // A fresh GUID-named path, typed by FormDriver into the save dialog.
                string path = FormDriver.TempPath(".png");
                d.Click("輸出圖片ToolStripMenuItem", path);
                using (Bitmap saved = new Bitmap(path))
                {
                    Assert.Equal(d.Shown.Size, saved.Size);
                    // The saved file keeps the extracted line at x 21 and the white inside the
                    // black square.
                    Assert.True(saved.GetPixel(21, 50).R < 128);
                    Assert.Equal(255, saved.GetPixel(40, 50).R);
                }
                File.Delete(path);
            }
        }

        [Fact]
        public void OutputWithNothingLoadedWritesNothingAndLetsNoExceptionOut()
        {
            using (FormDriver d = new FormDriver())
            {
                string path = FormDriver.TempPath(".png");
                // With no picture loaded, the save must neither throw nor create the file.
                d.Click("輸出圖片ToolStripMenuItem", path);
                Assert.False(File.Exists(path));
            }
        }

        [Fact]
        public void CopyPutsTheLoadedPictureOnTheClipboard()
        {
            using (FormDriver d = new FormDriver())
            {
                // Clearing first means ContainsImage can only be true because of the copy.
                Clipboard.Clear();
                d.Load(FormDriver.Squares());
                d.Click("複製圖片ToolStripMenuItem");
                Assert.True(Clipboard.ContainsImage());
            }
        }

        [Fact]
        public void CopyWithNothingLoadedLetsNoExceptionOut()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Click("複製圖片ToolStripMenuItem");
            }
        }

        [Fact]
        public void PasteWithNoImageOnTheClipboardKeepsTheLoadedPicture()
        {
            using (FormDriver d = new FormDriver())
            {
                d.Load(FormDriver.Squares());
                Image image = d.Shown;
                // With the clipboard empty, paste must leave all four boxes on the same image
                // object and PictureBox1 at its size.
                Clipboard.Clear();
                d.Click("貼上圖片ToolStripMenuItem");
                foreach (string box in new[] { "PictureBox1", "PictureBox2", "PictureBox3", "PictureBox4" })
                {
                    Assert.Same(image, d.Get<PictureBox>(box).Image);
                }
                Assert.Equal(new Size(160, 120), d.Get<PictureBox>("PictureBox1").Size);
            }
        }

        [Fact]
        public void ZoomDividesThePictureSizeInWholePixels()
        {
            using (FormDriver d = new FormDriver())
            {
                // 301 by 203 gives uneven quotients at every zoom step, so truncation shows.
                d.Load(new Bitmap(301, 203));
                PictureBox box = d.Get<PictureBox>("PictureBox1");
                d.Click("ToolStripMenuItem5");
                // One eighth: 301/8 = 37.6 and 203/8 = 25.4, truncated to 37 by 25.
                Assert.Equal(new Size(37, 25), box.Size);
                d.Click("ToolStripMenuItem4");
                // One quarter: 75.25 and 50.75 become 75 by 50.
                Assert.Equal(new Size(75, 50), box.Size);
                d.Click("ToolStripMenuItem3");
                // One half: 150.5 and 101.5 become 150 by 101.
                Assert.Equal(new Size(150, 101), box.Size);
                d.Click("ToolStripMenuItem2");
                Assert.Equal(new Size(301, 203), box.Size);
            }
        }

        /// <summary>
        /// Each row gives the preset's menu item, the nine slider values in Bars order and the
        /// expected comboBox1 index.
        /// </summary>
        [Theory]
        [InlineData("配置一ToolStripMenuItem", new[] { 3, 1, 3, 1, 10, 0, -4, 4, -1 }, 7)]
        [InlineData("配置二ToolStripMenuItem", new[] { 3, 10, 3, 1, 10, 0, 1, 1, 0 }, 3)]
        [InlineData("配置三ToolStripMenuItem", new[] { 1, 10, 1, 10, 10, 0, 1, 1, -1 }, 8)]
        [InlineData("配置四ToolStripMenuItem", new[] { 5, 10, 1, 9, 10, 0, 5, 0, -30 }, 7)]
        [InlineData("配置五ToolStripMenuItem", new[] { 5, 1, 1, 9, 10, 0, 9, 0, -85 }, 7)]
        public void PresetSetsItsValues(string preset, int[] values, int mode)
        {
            using (FormDriver d = new FormDriver())
            {
                // Start every control away from the preset's value, so each one must be set.
                for (int i = 0; i < Bars.Length; i++)
                {
                    TrackBar bar = d.Get<TrackBar>(Bars[i]);
                    // A slider whose preset value is its maximum starts at its minimum; any other
                    // starts at its maximum.
                    bar.Value = values[i] == bar.Maximum ? bar.Minimum : bar.Maximum;
                    // Blanking the label means the preset itself must write it.
                    d.Get<Label>(Labels[i]).Text = "";
                }
                // Forward mode and index 0 are the opposite of every row's expectation: reverse
                // mode and a nonzero index.
                d.Get<RadioButton>("radioButton1").Checked = true;
                d.Get<ComboBox>("comboBox1").SelectedIndex = 0;

                d.Click(preset);

                for (int i = 0; i < Bars.Length; i++)
                {
                    Assert.Equal(values[i], d.Get<TrackBar>(Bars[i]).Value);
                    // label10 shows the value with "0%" appended, so 10 reads "100%" and 0 reads
                    // "00%".
                    Assert.Equal(values[i] + (Labels[i] == "label10" ? "0%" : ""), d.Get<Label>(Labels[i]).Text);
                }
                Assert.True(d.Get<RadioButton>("radioButton2").Checked);
                Assert.Equal(mode, d.Get<ComboBox>("comboBox1").SelectedIndex);
            }
        }

        [Fact]
        public void ScrollingASliderShowsItsValueInItsLabel()
        {
            using (FormDriver d = new FormDriver())
            {
                // OnScroll is protected; invoking it raises Scroll as a drag does, which setting
                // Value alone does not.
                MethodInfo onScroll = typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic);
                for (int i = 0; i < Bars.Length; i++)
                {
                    TrackBar bar = d.Get<TrackBar>(Bars[i]);
                    bar.Value = bar.Maximum - 1;
                    onScroll.Invoke(bar, new object[] { EventArgs.Empty });
                    // Maximum - 1 is shown as set, e.g. 9 on a slider with maximum 10, or "90%" on
                    // label10.
                    Assert.Equal((bar.Maximum - 1) + (Labels[i] == "label10" ? "0%" : ""), d.Get<Label>(Labels[i]).Text);
                }
            }
        }
    }
}
