/*
 * Loads a picture from a file or the clipboard, turns it into line art when the extract item is
 * clicked, and shows the result in PictureBox1, where it can be zoomed, copied or saved. The
 * extraction reads every setting from the track bars, combo box and radio button once at the
 * start. It then passes Bitmap copies through box smoothing, a blend with the source and a
 * neighbourhood edge filter; for one mode it adds a second filter pass and averages the two
 * passes. Each stage locks a copy, works on a byte array and writes it back. imageWidth and
 * imageHeight keep the loaded size that the zoom items divide, and extraction stays disabled until
 * an image is in place.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace 線稿抽取測試0003
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Pixel size of the last loaded or pasted image, used by the zoom items as 100%. Both stay
        /// 0 until the first load, so zooming before then sizes PictureBox1 to nothing.
        /// </summary>
        int imageWidth;
        int imageHeight;

        public Form1()
        {
            // Creates every control and wires the handlers; every other member relies on these
            // fields being set.
            InitializeComponent();
        }

        /// <summary>
        /// Saves whatever PictureBox1 shows, which after extraction is the line art, in the format
        /// that the chosen extension names.
        /// </summary>
        private void 輸出圖片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 將影像轉換為圖片
            // Before any load PictureBox1 holds no image, and there is nothing to save.
            Image image1 = PictureBox1.Image;
            if (image1 == null) { return; }
            // 設定擋名檔名與路徑寫入檔案
            SaveFileDialog imagesave = new SaveFileDialog();
            // The filter only limits what the dialog lists; the format is chosen from the typed
            // file name's extension below.
            imagesave.Filter = "圖片檔 (*.png;*.jpg;*.bmp;*.gif)|*.png;*.jpg;*.bmp;*.gif";

            if (imagesave.ShowDialog() == DialogResult.OK)
            {
                // save picture from file picture
                ImageFormat format = ImageFormat.Png;
                // Lower-casing lets .JPG or .Bmp match as well; any other extension, .png
                // included, keeps the PNG default.
                string extension = System.IO.Path.GetExtension(imagesave.FileName).ToLowerInvariant();
                if (extension == ".jpg") { format = ImageFormat.Jpeg; }
                if (extension == ".bmp") { format = ImageFormat.Bmp; }
                if (extension == ".gif") { format = ImageFormat.Gif; }
                // Saves the bitmap at its own pixel size, not at the zoomed size shown on screen,
                // because zooming only resizes the stretched box.
                image1.Save(imagesave.FileName, format);
            }
        }

        /// <summary>
        /// Puts PictureBox1's image on the clipboard. Any exception, such as the
        /// ArgumentNullException that Clipboard.SetImage throws before an image is loaded, is
        /// swallowed, so the click then does nothing.
        /// </summary>
        private void 複製圖片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //複製到剪貼簿
            try
            {
                // Copy image to clipboard
                Clipboard.SetImage(PictureBox1.Image);
            }
            catch
            {
            }
        }

        private void 貼上圖片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // 由剪貼簿貼上
            try
            {
                // GetImage returns null when the clipboard holds no image; the boxes then keep
                // what they hold.
                Image image1 = Clipboard.GetImage();
                if (image1 == null) { return; }
                // All four boxes share one Image object. PictureBox4 keeps it as the extraction
                // source, while PictureBox1 is later replaced by results.
                PictureBox1.Image = image1;
                PictureBox2.Image = image1;
                PictureBox3.Image = image1;
                PictureBox4.Image = image1;
                // The size is kept in imageWidth and imageHeight as the 100% size for the zoom
                // items.
                int w = image1.Width;
                int h = image1.Height;
                PictureBox1.Size = new System.Drawing.Size(w, h);
                imageWidth = w;
                imageHeight = h;
                // The form has AutoSize on, so forcing it down to 10×10 makes it grow back just
                // enough to fit the controls and the resized PictureBox1. The window thus follows
                // the picture size.
                this.Height = 10;
                this.Width = 10;
                // Extraction reads PictureBox4.Image, so the item is enabled only once an image is
                // there.
                抽取線稿ToolStripMenuItem.Enabled = true;
            }
            catch
            {
            }
        }

        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Restores the stored size. PictureBox1 stretches its image, so every zoom item
            // changes only the box size and never the bitmap.
            PictureBox1.Width = imageWidth / 1;
            PictureBox1.Height = imageHeight / 1;
            this.Height = 10;
            this.Width = 10;
        }

        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Integer division: a 1001×750 image shows at 500×375.
            PictureBox1.Width = imageWidth / 2;
            PictureBox1.Height = imageHeight / 2;
            this.Height = 10;
            this.Width = 10;
        }

        private void ToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // 25%: a 1000×750 image shows at 250×187, the fraction dropped.
            PictureBox1.Width = imageWidth / 4;
            PictureBox1.Height = imageHeight / 4;
            this.Height = 10;
            this.Width = 10;
        }

        private void ToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // 12.5%: a 1000×750 image gives 125×93.
            PictureBox1.Width = imageWidth / 8;
            PictureBox1.Height = imageHeight / 8;
            this.Height = 10;
            this.Width = 10;
        }

        /// <summary>
        /// Runs the extraction pipeline on PictureBox4's image with the current settings. It shows
        /// one result in PictureBox1, or a message box for each stage that throws.
        /// </summary>
        private void 抽取線稿ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // invert is true when radioButton1 is checked. The form and every preset check
            // radioButton2, which keeps the output as dark lines on white.
            bool invert = radioButton1.Checked;
            // 載入輸入的來源
            // 使用PictureBox4的圖片作為輸入來源，因為PictureBox1的圖片中會有重疊疊上去的圖片，造成處理上的失誤
            Image bitmap1 = PictureBox4.Image;
            // bitmap1, bitmap2 and bitmap3 start as the same Image. Each stage reads them only
            // through new Bitmap copies and reassigns one of them, so the source held by
            // PictureBox4 is never locked or written.
            Image bitmap2 = bitmap1;
            Image bitmap3 = bitmap1;
            // TrackBar3 (1..10) is the share, in tenths, of the unsmoothed source in the blend.
            int tuse = TrackBar3.Value;
            // TrackBar4 runs 10..500, so score is 1..50 after integer division; 150 and 155 both
            // give 15. The ed table multiplies every filter value by it.
            int score = TrackBar4.Value / 10;
            // Only 1..10 occur, which is trackBar5's range, and the value picks one of the frame
            // formulas in the edge pass.
            int treethpoint = trackBar5.Value;             //區隔點
            int treethpoint2 = trackBar6.Value;             //錯誤臨界值(處理後為白色塊狀的部份)
            // Each of these two runs -9..9. They change the number of window rows (trackBar7) and
            // columns (trackBar9) in the edge pass.
            int edgerange = trackBar7.Value;
            int edgerange2 = trackBar9.Value;
            // -90..90. It is added to the centre pixel's weight, so each step moves the result by
            // one times the centre value.
            int italicdegree = trackBar8.Value;
            int whatsrgb = comboBox1.SelectedIndex;
            // Smoothing runs TrackBar1.Value times (1..3). Each pass reads the previous pass's
            // output, because bitmap2 is reassigned at its end.
            for (int rr = 1; rr <= TrackBar1.Value; rr++)            // 使用trackbar1 顯示問題
            {
                try
                {
                    //增加平滑度
                    bitmap3 = bitmap2;
                    // bm receives the output, and bm2 is an unchanged copy that serves as the
                    // source. Every mean therefore uses original neighbours, not bytes already
                    // rewritten in this pass.
                    Bitmap bm = new Bitmap(bitmap2);
                    Bitmap bm2 = new Bitmap(bitmap3);
                    Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                    // new Bitmap(Image) yields a 32bpp ARGB bitmap. Each pixel is 4 bytes in B, G,
                    // R, A order and Stride equals Width*4, which all the index arithmetic here
                    // relies on.
                    System.Drawing.Imaging.BitmapData bmpData = bm.LockBits(rect, ImageLockMode.ReadWrite, bm.PixelFormat);
                    IntPtr ptr = bmpData.Scan0;
                    int bytes = bmpData.Stride * bm.Height;
                    byte[] data = new byte[bytes];
                    Marshal.Copy(ptr, data, 0, bytes);
                    Rectangle rect3 = new Rectangle(0, 0, bm2.Width, bm2.Height);
                    System.Drawing.Imaging.BitmapData bmpData3 = bm2.LockBits(rect3, ImageLockMode.ReadWrite, bm2.PixelFormat);
                    IntPtr ptr3 = bmpData3.Scan0;
                    int bytes3 = bmpData3.Stride * bm2.Height;
                    byte[] data3 = new byte[bytes3];
                    Marshal.Copy(ptr3, data3, 0, bytes3);
                    // 結束讀取資料
                    int se = bm.Width;
                    int neb = bytes; //最大的記憶體長度
                    int red = 0;  //訊號R值
                    int green = 0;  //訊號G值
                    int blue = 0;  //訊號B值
                    // nn is the window radius: nn = 1 gives a 3×3 window (windowSide 3, h 9
                    // pixels), and mc is that radius in bytes.
                    int nn = 1;
                    int windowSide = 3 + (nn - 1) * 2;
                    int h = windowSide * windowSide;
                    int index = 0;
                    int mc = nn * 4;
                    // jj runs from row 1, column 1 to row H-2, column W-2 in flat order, so the
                    // top and bottom rows keep their original bytes. Because the walk is flat,
                    // columns 0 and W-1 of the inner rows are included, and their side neighbours
                    // come from the far end of the adjacent row.
                    for (int jj = se * nn * 4 + nn * 4; jj <= neb - 4 - se * nn * 4 - nn * 4; jj = jj + 4)     // jj 做為中間點指標
                    {
                        blue = 0;
                        green = 0;
                        red = 0;
                        for (int rr5 = 0; rr5 <= windowSide - 1; rr5++)
                        {
                            for (int rr4 = 0; rr4 <= windowSide - 1; rr4++)
                            {
                                // The offsets step from one row below and one column right of jj
                                // up to one row above and one column left. With a 100-pixel-wide
                                // image, the upper-left neighbour sits at jj - 404.
                                index = jj + se * mc + mc - se * rr5 * 4 - rr4 * 4; // 邊界判定
                                blue = blue + data3[index];                             // 索引讀取
                                green = green + data3[index + 1];
                                red = red + data3[index + 2];
                            }
                        }
                        // Box mean: eight blue bytes of 90 and one of 180 sum to 900, which gives
                        // 100.
                        blue = blue / h;
                        green = green / h;
                        red = red / h;
                        if (blue > 255) { blue = 255; }
                        if (green > 255) { green = 255; }
                        if (red > 255) { red = 255; }
                        if (blue < 0) { blue = 0; }
                        if (green < 0) { green = 0; }
                        if (red < 0) { red = 0; }
                        // Alpha (byte +3) keeps its copied value.
                        data[jj] = Convert.ToByte(blue);     // 記錄運算數值與索引號碼
                        data[jj + 1] = Convert.ToByte(green);
                        data[jj + 2] = Convert.ToByte(red);
                    }
                    GC.Collect();
                    // Copy the RGB values back to the bitmap
                    Marshal.Copy(data, 0, ptr, bytes);
                    // Unlock the bits.
                    bm.UnlockBits(bmpData);
                    Marshal.Copy(data3, 0, ptr3, bytes3);
                    // Unlock the bits.
                    bm2.UnlockBits(bmpData3);
                    bm2.Dispose();
                    // The next pass, or the blend after the loop, reads this result.
                    bitmap2 = bm;
                }
                catch
                {
                    // A failed pass is reported and skipped. bitmap2 keeps the last good image and
                    // the loop carries on.
                    System.Windows.Forms.MessageBox.Show("發生錯誤");
                }
                GC.Collect();
            }
            try
            {
                //依粗糙度混合原圖與平滑後的圖
                Bitmap bm = new Bitmap(bitmap1);
                // bm starts as the untouched source and receives the blend; bm2 holds the smoothed
                // image.
                Bitmap bm2 = new Bitmap(bitmap2);
                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                System.Drawing.Imaging.BitmapData bmpData = bm.LockBits(rect, ImageLockMode.ReadWrite, bm.PixelFormat);
                IntPtr ptr = bmpData.Scan0;
                int bytes = bmpData.Stride * bm.Height;
                byte[] data = new byte[bytes];
                Marshal.Copy(ptr, data, 0, bytes);
                Rectangle rect2 = new Rectangle(0, 0, bm2.Width, bm2.Height);
                System.Drawing.Imaging.BitmapData bmpData2 = bm2.LockBits(rect2, ImageLockMode.ReadWrite, bm2.PixelFormat);
                IntPtr ptr2 = bmpData2.Scan0;
                int bytes2 = bmpData2.Stride * bm2.Height;
                byte[] data2 = new byte[bytes2];
                Marshal.Copy(ptr2, data2, 0, bytes2);
                // At tuse 10 this branch is skipped and bm stays the plain source, so smoothing
                // has no effect on the result (as in 配置三).
                if (tuse >= 1 && tuse <= 9)
                {
                    int[] ratio1 = new int[256];
                    int[] ratio2 = new int[256];
                    for (int iv = 0; iv <= 255; iv = iv + 1)
                    {
                        // Lookup tables for the two weights: with tuse 3, a source byte of 200 and
                        // a smoothed byte of 100 give 60 + 70 = 130. Each entry is floored, so the
                        // sum never exceeds 255.
                        ratio1[iv] = iv * tuse / 10;
                        ratio2[iv] = iv * (10 - tuse) / 10;
                    }
                    // Covers every pixel, border included, and leaves alpha alone.
                    for (int iIndex = 0; iIndex <= bytes - 4; iIndex = iIndex + 4)
                    {
                        data[iIndex] = Convert.ToByte(ratio1[data[iIndex]] + ratio2[data2[iIndex]]);
                        data[iIndex + 1] = Convert.ToByte(ratio1[data[iIndex + 1]] + ratio2[data2[iIndex + 1]]);
                        data[iIndex + 2] = Convert.ToByte(ratio1[data[iIndex + 2]] + ratio2[data2[iIndex + 2]]);
                    }
                }
                // Copy the RGB values back to the bitmap
                Marshal.Copy(data, 0, ptr, bytes);
                // Unlock the bits.
                bm.UnlockBits(bmpData);
                Marshal.Copy(data2, 0, ptr2, bytes2);
                // Unlock the bits.
                bm2.UnlockBits(bmpData2);
                bm2.Dispose();
                // bitmap2 now holds the blend. If this block fails, it keeps the smoothed image.
                bitmap2 = bm;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("發生錯誤");
            }
            GC.Collect();
            // Both edge passes copy bitmap3 as their read-only source; at this point it is the
            // same blend as bitmap2.
            bitmap3 = bitmap2;
            // Edge pass: data2 is the unmodified source and data the output. For each pixel it
            // sums a window of neighbours, sets the centre against that sum, scales the result by
            // score, cuts it below the threshold and writes 255 minus it, so strong responses turn
            // dark.
            try
            {
                //處理邊的部份
                Bitmap bm = new Bitmap(bitmap2);
                Bitmap bm2 = new Bitmap(bitmap3);
                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                System.Drawing.Imaging.BitmapData bmpData = bm.LockBits(rect, ImageLockMode.ReadWrite, bm.PixelFormat);
                IntPtr ptr = bmpData.Scan0;
                int bytes = bmpData.Stride * bm.Height;
                byte[] data = new byte[bytes];
                Marshal.Copy(ptr, data, 0, bytes);
                Rectangle rect2 = new Rectangle(0, 0, bm2.Width, bm2.Height);
                System.Drawing.Imaging.BitmapData bmpData2 = bm2.LockBits(rect2, ImageLockMode.ReadWrite, bm2.PixelFormat);
                IntPtr ptr2 = bmpData2.Scan0;
                int bytes2 = bmpData2.Stride * bm2.Height;
                byte[] data2 = new byte[bytes2];
                Marshal.Copy(ptr2, data2, 0, bytes2);
                int se = bm.Width;
                int neb = bytes; //最大的記憶體長度
                int red = 0;  //訊號R值
                int green = 0;  //訊號G值
                int blue = 0;  //訊號B值
                int edge = 0;
                int average = 0;
                int alpha = 0;
                int count = 0;
                int count2 = 0;
                int count3 = 0;
                int one = 0;
                int span = 0;
                // TrackBar2 (0..10) is the window radius kn. fff2 = 2*kn + 1 is the inner window
                // side and fff = fff2 + 2 the outer one used by Double stages, so kn = 1 gives 3
                // and 5.
                int kn = TrackBar2.Value;
                float fff = 3 + kn * 2;
                float fff2 = 3 + (kn - 1) * 2;
                float frame = 0;
                float framea = 0;
                // Every case reduces to frame = fff2² - (treethpoint - 1)/10. With fff2 = 3 it
                // runs from 9 at treethpoint 1 down to 8.1 at 10, and framea does the same with
                // fff² (25 down to 24.1).
                if (treethpoint == 1) { frame = (fff2 * fff2 * 10 + (fff2 * fff2 - 1) * 0) / 10; }
                if (treethpoint == 2) { frame = (fff2 * fff2 * 9 + (fff2 * fff2 - 1) * 1) / 10; }
                if (treethpoint == 3) { frame = (fff2 * fff2 * 8 + (fff2 * fff2 - 1) * 2) / 10; }
                if (treethpoint == 4) { frame = (fff2 * fff2 * 7 + (fff2 * fff2 - 1) * 3) / 10; }
                if (treethpoint == 5) { frame = (fff2 * fff2 * 6 + (fff2 * fff2 - 1) * 4) / 10; }
                if (treethpoint == 6) { frame = (fff2 * fff2 * 5 + (fff2 * fff2 - 1) * 5) / 10; }
                if (treethpoint == 7) { frame = (fff2 * fff2 * 4 + (fff2 * fff2 - 1) * 6) / 10; }
                if (treethpoint == 8) { frame = (fff2 * fff2 * 3 + (fff2 * fff2 - 1) * 7) / 10; }
                if (treethpoint == 9) { frame = (fff2 * fff2 * 2 + (fff2 * fff2 - 1) * 8) / 10; }
                if (treethpoint == 10) { frame = (fff2 * fff2 * 1 + (fff2 * fff2 - 1) * 9) / 10; }
                if (treethpoint == 1) { framea = (fff * fff * 10 + (fff * fff - 1) * 0) / 10; }
                if (treethpoint == 2) { framea = (fff * fff * 9 + (fff * fff - 1) * 1) / 10; }
                if (treethpoint == 3) { framea = (fff * fff * 8 + (fff * fff - 1) * 2) / 10; }
                if (treethpoint == 4) { framea = (fff * fff * 7 + (fff * fff - 1) * 3) / 10; }
                if (treethpoint == 5) { framea = (fff * fff * 6 + (fff * fff - 1) * 4) / 10; }
                if (treethpoint == 6) { framea = (fff * fff * 5 + (fff * fff - 1) * 5) / 10; }
                if (treethpoint == 7) { framea = (fff * fff * 4 + (fff * fff - 1) * 6) / 10; }
                if (treethpoint == 8) { framea = (fff * fff * 3 + (fff * fff - 1) * 7) / 10; }
                if (treethpoint == 9) { framea = (fff * fff * 2 + (fff * fff - 1) * 8) / 10; }
                if (treethpoint == 10) { framea = (fff * fff * 1 + (fff * fff - 1) * 9) / 10; }
                int xyz = 0;
                // After the next lines, xyz = fff2 + |edgerange| + |edgerange2|; kn 1 with both
                // corrections at 1 gives 5. It is the margin, in rows and columns, that the pixel
                // loop keeps from the buffer ends.
                if (edgerange < 0) { xyz = xyz + edgerange; } else { xyz = xyz - edgerange; }
                if (edgerange2 < 0) { xyz = xyz + edgerange2; } else { xyz = xyz - edgerange2; }
                xyz = (int)(fff2 - xyz);
                // ed multiplies a 0..255 value by score. With score 15, a value of 20 becomes 300,
                // which is capped to 255 where it is used.
                int[] ed = new int[256];
                for (int iv = 0; iv <= 255; iv = iv + 1)
                {
                    ed[iv] = iv * score;
                }
                // Starts at row xyz, column xyz and stops xyz rows and columns before the last
                // pixel, in flat order. Pixels outside keep the blended colours, and the invert
                // step still flips them.
                for (int jj = se * xyz * 4 + xyz * 4; jj <= neb - 4 - se * xyz * 4 - xyz * 4; jj = jj + 4)     // jj 做為中間點指標
                {
                    blue = 0;
                    green = 0;
                    red = 0;
                    count3 = 0;
                    count2 = 0;
                    count = 0;
                    span = kn * 4;
                    // Window rows run from kn below jj upward for fff2 - edgerange + 1 rows, and
                    // columns from kn right of jj leftward for fff2 - edgerange2 + 1 columns. At 1
                    // and 1 this is a centred fff2×fff2 square. Larger values trim the upper and
                    // left sides, smaller ones extend them, and a bound under zero leaves the
                    // window empty.
                    for (int rr3 = 0; rr3 <= fff2 - edgerange; rr3++)
                    {
                        for (int rr2 = 0; rr2 <= fff2 - edgerange2; rr2++)
                        {
                            one = jj + se * span + span - se * rr3 * 4 - rr2 * 4; // 邊界判定
                            blue = blue + data2[one];                             // 索引讀取
                            green = green + data2[one + 1];
                            red = red + data2[one + 2];
                        }
                    }
                    // Double stages also sums the outer fff×fff window and keeps outer minus
                    // inner, the ring between them. With kn 1 and both corrections at 1, that ring
                    // holds 25 - 9 = 16 pixels.
                    if (whatsrgb == 8)
                    {
                        span = (kn + 1) * 4;
                        for (int rr = 0; rr <= fff - edgerange; rr++)
                        {
                            for (int rr1 = 0; rr1 <= fff - edgerange2; rr1++)
                            {
                                one = jj + se * span + span - se * rr * 4 - rr1 * 4; // 邊界判定
                                count3 = count3 + data2[one];                             // 索引讀取
                                count2 = count2 + data2[one + 1];
                                count = count + data2[one + 2];
                            }
                        }
                        blue = count3 - blue;
                        green = count2 - green;
                        red = count - red;
                        // Here the centre weight is 1 + framea - frame + italicdegree. The
                        // treethpoint terms cancel out, up to float rounding, so trackBar5 does
                        // not affect this mode; a 16-pixel ring with italicdegree -1 gives ring -
                        // 16 × centre, which is zero on flat areas.
                        blue = (int)(blue - data2[jj] + data2[jj] * (-(-frame + italicdegree + framea)));
                        green = (int)(green - data2[jj + 1] + data2[jj + 1] * (-(-frame + italicdegree + framea)));
                        red = (int)(red - data2[jj + 2] + data2[jj + 2] * (-(-frame + italicdegree + framea)));
                    }
                    else
                    {
                        // Result = window sum - centre × (1 + frame + italicdegree), and the cast
                        // truncates toward zero. With a 3×3 window, frame 9 and italicdegree -1,
                        // this is the eight neighbours minus 8 × centre: 0 on flat areas, while a
                        // centre of 50 under neighbours of 200 gives 1200, clamped to 255.
                        blue = (int)(blue - data2[jj] + data2[jj] * (-(frame + italicdegree)));
                        green = (int)(green - data2[jj + 1] + data2[jj + 1] * (-(frame + italicdegree)));
                        red = (int)(red - data2[jj + 2] + data2[jj + 2] * (-(frame + italicdegree)));
                    }
                    // The clamp keeps each channel inside 0..255 before it indexes the 256-entry
                    // ed table.
                    if (blue > 255) { blue = 255; }
                    if (green > 255) { green = 255; }
                    if (red > 255) { red = 255; }
                    if (blue < 0) { blue = 0; }
                    if (green < 0) { green = 0; }
                    if (red < 0) { red = 0; }
                    if (red > green) { edge = red; } else { edge = green; }
                    if (blue > edge) { edge = blue; }
                    average = (blue + green + red) / 3;
                    if (average > 255) { average = 255; }
                    edge = ed[edge];
                    average = ed[average];
                    if (edge > 255) { edge = 255; }
                    if (edge < treethpoint2) { edge = 0; }
                    if (average > 255) { average = 255; }
                    if (average < treethpoint2) { average = 0; }
                    // whatsrgb follows the comboBox1 item order: 0 R (red, byte +2), 1 G, 2 B
                    // (blue, byte +0), 3 Gray, 4 Highest, 5 Lowest, 6 Color, 7 Two stages, 8 Double
                    // stages. Each branch caps at 255 and zeroes anything under treethpoint2
                    // (trackBar6, 0..255), which later reads as white; at 0 nothing is cut.
                    if (whatsrgb == 0)
                    {
                        alpha = ed[red];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    if (whatsrgb == 1)
                    {
                        alpha = ed[green];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    if (whatsrgb == 2)
                    {
                        alpha = ed[blue];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    if (whatsrgb == 7)
                    {
                        alpha = (blue + green + red) / 3;
                        alpha = ed[alpha];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    if (whatsrgb == 8)
                    {
                        alpha = (blue + green + red) / 3;
                        alpha = ed[alpha];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    if (whatsrgb == 3)
                    {
                        alpha = (blue + green + red) / 3;
                        alpha = ed[alpha];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    {
                        // Highest takes the largest of the three clamped channels, and Lowest, in
                        // the next block, the smallest: R 40, G 120, B 80 give 120 and 40.
                        if (whatsrgb == 4)
                        {
                            if (red > green) { edge = red; } else { edge = green; }
                            if (blue > edge) { edge = blue; }
                            alpha = edge;
                            alpha = ed[alpha];
                            if (alpha > 255) { alpha = 255; }
                            if (alpha < treethpoint2) { alpha = 0; }
                        }
                    }
                    {
                        if (whatsrgb == 5)
                        {
                            if (red > green) { edge = green; } else { edge = red; }
                            if (blue < edge) { edge = blue; }
                            alpha = edge;
                            alpha = ed[alpha];
                            if (alpha > 255) { alpha = 255; }
                            if (alpha < treethpoint2) { alpha = 0; }
                        }
                    }
                    // Color keeps the three channels apart. Each is scaled, capped and cut on its
                    // own, then inverted into its own byte.
                    if (whatsrgb == 6)
                    {
                        alpha = ed[blue];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                        data[jj] = Convert.ToByte(255 - alpha);
                        alpha = ed[green];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                        data[jj + 1] = Convert.ToByte(255 - alpha);
                        alpha = ed[red];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                        data[jj + 2] = Convert.ToByte(255 - alpha);
                    }
                    else
                    {
                        // Every other mode writes one grey level to all three bytes. Alpha 255
                        // gives black, and alpha 0, including anything cut by the threshold, gives
                        // white.
                        data[jj] = Convert.ToByte(255 - alpha);
                        data[jj + 1] = data[jj];
                        data[jj + 2] = data[jj];
                    }
                }
                // Flips the whole buffer, margins included, so the lines become light on dark.
                if (invert)
                {
                    for (int iIndex = 0; iIndex <= bytes - 4; iIndex = iIndex + 4)
                    {
                        data[iIndex] = Convert.ToByte(255 - data[iIndex]);
                        data[iIndex + 1] = Convert.ToByte(255 - data[iIndex + 1]);
                        data[iIndex + 2] = Convert.ToByte(255 - data[iIndex + 2]);
                    }
                }
                GC.Collect();
                // Copy the RGB values back to the bitmap
                Marshal.Copy(data, 0, ptr, bytes);
                // Unlock the bits.
                bm.UnlockBits(bmpData);
                Marshal.Copy(data2, 0, ptr2, bytes2);
                // Unlock the bits.
                bm2.UnlockBits(bmpData2);
                bm2.Dispose();
                // bitmap1 now holds this pass's line art, while bitmap2 and bitmap3 still hold the
                // blend.
                bitmap1 = bm;
                // Only Two stages goes on to the second pass and the averaging; every other mode
                // shows this result and stops. If this block throws, the message is shown and the
                // later stages run whatever the mode.
                if (whatsrgb != 7)
                {
                    PictureBox1.Image = bitmap1;
                    return;
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("發生錯誤");
            }
            GC.Collect();
            // Second edge pass: it reads the blend through bitmap2 and bitmap3 with the same
            // settings, and its output goes into bitmap3.
            try
            {
                //將尖銳邊改為淡邊
                Bitmap bm = new Bitmap(bitmap2);
                Bitmap bm2 = new Bitmap(bitmap3);
                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                System.Drawing.Imaging.BitmapData bmpData = bm.LockBits(rect, ImageLockMode.ReadWrite, bm.PixelFormat);
                IntPtr ptr = bmpData.Scan0;
                int bytes = bmpData.Stride * bm.Height;
                byte[] data = new byte[bytes];
                Marshal.Copy(ptr, data, 0, bytes);
                Rectangle rect2 = new Rectangle(0, 0, bm2.Width, bm2.Height);
                System.Drawing.Imaging.BitmapData bmpData2 = bm2.LockBits(rect2, ImageLockMode.ReadWrite, bm2.PixelFormat);
                IntPtr ptr2 = bmpData2.Scan0;
                int bytes2 = bmpData2.Stride * bm2.Height;
                byte[] data2 = new byte[bytes2];
                Marshal.Copy(ptr2, data2, 0, bytes2);
                int se = bm.Width;
                int neb = bytes; //最大的記憶體長度
                int red = 0;  //訊號R值
                int green = 0;  //訊號G值
                int blue = 0;  //訊號B值
                int edge = 0;
                int average = 0;
                int alpha = 0;
                int count = 0;
                int count2 = 0;
                int count3 = 0;
                int one = 0;
                int span = 0;
                int kn = TrackBar2.Value;
                float fff = 3 + kn * 2;
                float fff2 = 3 + (kn - 1) * 2;
                float frame = 0;
                float framea = 0;
                if (treethpoint == 1) { frame = (fff2 * fff2 * 10 + (fff2 * fff2 - 1) * 0) / 10; }
                if (treethpoint == 2) { frame = (fff2 * fff2 * 9 + (fff2 * fff2 - 1) * 1) / 10; }
                if (treethpoint == 3) { frame = (fff2 * fff2 * 8 + (fff2 * fff2 - 1) * 2) / 10; }
                if (treethpoint == 4) { frame = (fff2 * fff2 * 7 + (fff2 * fff2 - 1) * 3) / 10; }
                if (treethpoint == 5) { frame = (fff2 * fff2 * 6 + (fff2 * fff2 - 1) * 4) / 10; }
                if (treethpoint == 6) { frame = (fff2 * fff2 * 5 + (fff2 * fff2 - 1) * 5) / 10; }
                if (treethpoint == 7) { frame = (fff2 * fff2 * 4 + (fff2 * fff2 - 1) * 6) / 10; }
                if (treethpoint == 8) { frame = (fff2 * fff2 * 3 + (fff2 * fff2 - 1) * 7) / 10; }
                if (treethpoint == 9) { frame = (fff2 * fff2 * 2 + (fff2 * fff2 - 1) * 8) / 10; }
                if (treethpoint == 10) { frame = (fff2 * fff2 * 1 + (fff2 * fff2 - 1) * 9) / 10; }
                if (treethpoint == 1) { framea = (fff * fff * 10 + (fff * fff - 1) * 0) / 10; }
                if (treethpoint == 2) { framea = (fff * fff * 9 + (fff * fff - 1) * 1) / 10; }
                if (treethpoint == 3) { framea = (fff * fff * 8 + (fff * fff - 1) * 2) / 10; }
                if (treethpoint == 4) { framea = (fff * fff * 7 + (fff * fff - 1) * 3) / 10; }
                if (treethpoint == 5) { framea = (fff * fff * 6 + (fff * fff - 1) * 4) / 10; }
                if (treethpoint == 6) { framea = (fff * fff * 5 + (fff * fff - 1) * 5) / 10; }
                if (treethpoint == 7) { framea = (fff * fff * 4 + (fff * fff - 1) * 6) / 10; }
                if (treethpoint == 8) { framea = (fff * fff * 3 + (fff * fff - 1) * 7) / 10; }
                if (treethpoint == 9) { framea = (fff * fff * 2 + (fff * fff - 1) * 8) / 10; }
                if (treethpoint == 10) { framea = (fff * fff * 1 + (fff * fff - 1) * 9) / 10; }
                int xyz = 0;
                if (edgerange < 0) { xyz = xyz + edgerange; } else { xyz = xyz - edgerange; }
                if (edgerange2 < 0) { xyz = xyz + edgerange2; } else { xyz = xyz - edgerange2; }
                xyz = (int)(fff2 - xyz);
                int[] ed = new int[256];
                for (int iv = 0; iv <= 255; iv = iv + 1)
                {
                    ed[iv] = iv * score;
                }
                for (int jj = se * xyz * 4 + xyz * 4; jj <= neb - 4 - se * xyz * 4 - xyz * 4; jj = jj + 4)     // jj 做為中間點指標
                {
                    blue = 0;
                    green = 0;
                    red = 0;
                    count3 = 0;
                    count2 = 0;
                    count = 0;
                    span = kn * 4;
                    for (int rr3 = 0; rr3 <= fff2 - edgerange; rr3++)
                    {
                        for (int rr2 = 0; rr2 <= fff2 - edgerange2; rr2++)
                        {
                            one = jj + se * span + span - se * rr3 * 4 - rr2 * 4; // 邊界判定
                            blue = blue + data2[one];                             // 索引讀取
                            green = green + data2[one + 1];
                            red = red + data2[one + 2];
                        }
                    }
                    if (whatsrgb == 8)
                    {
                        span = (kn + 1) * 4;
                        for (int rr = 0; rr <= fff - edgerange; rr++)
                        {
                            for (int rr1 = 0; rr1 <= fff - edgerange2; rr1++)
                            {
                                one = jj + se * span + span - se * rr * 4 - rr1 * 4; // 邊界判定
                                count3 = count3 + data2[one];                             // 索引讀取
                                count2 = count2 + data2[one + 1];
                                count = count + data2[one + 2];
                            }
                        }
                        blue = count3 - blue;
                        green = count2 - green;
                        red = count - red;
                        blue = (int)(blue - data2[jj] + data2[jj] * (-(-frame + italicdegree + framea)));
                        green = (int)(green - data2[jj + 1] + data2[jj + 1] * (-(-frame + italicdegree + framea)));
                        red = (int)(red - data2[jj + 2] + data2[jj + 2] * (-(-frame + italicdegree + framea)));
                    }
                    else
                    {
                        blue = (int)(blue - data2[jj] + data2[jj] * (-(frame + italicdegree)));
                        green = (int)(green - data2[jj + 1] + data2[jj + 1] * (-(frame + italicdegree)));
                        red = (int)(red - data2[jj + 2] + data2[jj + 2] * (-(frame + italicdegree)));
                    }
                    if (blue > 255) { blue = 255; }
                    if (green > 255) { green = 255; }
                    if (red > 255) { red = 255; }
                    if (blue < 0) { blue = 0; }
                    if (green < 0) { green = 0; }
                    if (red < 0) { red = 0; }
                    if (red > green) { edge = red; } else { edge = green; }
                    if (blue > edge) { edge = blue; }
                    average = (blue + green + red) / 3;
                    if (average > 255) { average = 255; }
                    edge = ed[edge];
                    average = ed[average];
                    if (edge > 255) { edge = 255; }
                    if (edge < treethpoint2) { edge = 0; }
                    if (average > 255) { average = 255; }
                    if (average < treethpoint2) { average = 0; }
                    if (whatsrgb == 0)
                    {
                        alpha = ed[red];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    if (whatsrgb == 1)
                    {
                        alpha = ed[green];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    if (whatsrgb == 2)
                    {
                        alpha = ed[blue];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    if (whatsrgb == 3)
                    {
                        alpha = (blue + green + red) / 3;
                        alpha = ed[alpha];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    {
                        if (whatsrgb == 4)
                        {
                            if (red > green) { edge = red; } else { edge = green; }
                            if (blue > edge) { edge = blue; }
                            alpha = edge;
                            alpha = ed[alpha];
                            if (alpha > 255) { alpha = 255; }
                            if (alpha < treethpoint2) { alpha = 0; }
                        }
                    }
                    if (whatsrgb == 7)
                    {
                        alpha = (blue + green + red) / 3;
                        alpha = ed[alpha];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                    }
                    {
                        if (whatsrgb == 5)
                        {
                            if (red > green) { edge = green; } else { edge = red; }
                            if (blue < edge) { edge = blue; }
                            alpha = edge;
                            alpha = ed[alpha];
                            if (alpha > 255) { alpha = 255; }
                            if (alpha < treethpoint2) { alpha = 0; }
                        }
                    }
                    if (whatsrgb == 6)
                    {
                        alpha = ed[blue];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                        data[jj] = Convert.ToByte(255 - alpha);
                        alpha = ed[green];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                        data[jj + 1] = Convert.ToByte(255 - alpha);
                        alpha = ed[red];
                        if (alpha > 255) { alpha = 255; }
                        if (alpha < treethpoint2) { alpha = 0; }
                        data[jj + 2] = Convert.ToByte(255 - alpha);
                    }
                    else
                    {
                        data[jj] = Convert.ToByte(255 - alpha);
                        data[jj + 1] = data[jj];
                        data[jj + 2] = data[jj];
                    }
                }
                if (invert)
                {
                    for (int iIndex = 0; iIndex <= bytes - 4; iIndex = iIndex + 4)
                    {
                        data[iIndex] = Convert.ToByte(255 - data[iIndex]);
                        data[iIndex + 1] = Convert.ToByte(255 - data[iIndex + 1]);
                        data[iIndex + 2] = Convert.ToByte(255 - data[iIndex + 2]);
                    }
                }
                GC.Collect();
                // Copy the RGB values back to the bitmap
                Marshal.Copy(data, 0, ptr, bytes);
                // Unlock the bits.
                bm.UnlockBits(bmpData);
                Marshal.Copy(data2, 0, ptr2, bytes2);
                // Unlock the bits.
                bm2.UnlockBits(bmpData2);
                bm2.Dispose();
                // bitmap3 now holds the second pass; bitmap1 keeps the first.
                bitmap3 = bm;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("發生錯誤");
            }
            GC.Collect();
            //將兩張重合
            //使用平均比例
            try
            {
                // bm starts as the first pass and receives the mean; bm2 is the second pass.
                Bitmap bm = new Bitmap(bitmap1);
                Bitmap bm2 = new Bitmap(bitmap3);
                Rectangle rect = new Rectangle(0, 0, bm.Width, bm.Height);
                System.Drawing.Imaging.BitmapData bmpData = bm.LockBits(rect, ImageLockMode.ReadWrite, bm.PixelFormat);
                IntPtr ptr = bmpData.Scan0;
                int bytes = bmpData.Stride * bm.Height;
                byte[] data = new byte[bytes];
                Marshal.Copy(ptr, data, 0, bytes);
                Rectangle rect2 = new Rectangle(0, 0, bm2.Width, bm2.Height);
                System.Drawing.Imaging.BitmapData bmpData2 = bm2.LockBits(rect2, ImageLockMode.ReadWrite, bm2.PixelFormat);
                IntPtr ptr2 = bmpData2.Scan0;
                int bytes2 = bmpData2.Stride * bm2.Height;
                byte[] data2 = new byte[bytes2];
                Marshal.Copy(ptr2, data2, 0, bytes2);

                // Per-channel mean of the two passes, with alpha taken from the first: 0 and 255
                // give 127.
                for (int iIndex = 0; iIndex <= bytes - 4; iIndex = iIndex + 4)
                {
                    data[iIndex] = Convert.ToByte((data[iIndex] + data2[iIndex]) / 2);
                    data[iIndex + 1] = Convert.ToByte((data[iIndex + 1] + data2[iIndex + 1]) / 2);
                    data[iIndex + 2] = Convert.ToByte((data[iIndex + 2] + data2[iIndex + 2]) / 2);
                }

                // Copy the RGB values back to the bitmap
                Marshal.Copy(data, 0, ptr, bytes);
                // Unlock the bits.
                bm.UnlockBits(bmpData);
                Marshal.Copy(data2, 0, ptr2, bytes2);
                // Unlock the bits.
                bm2.UnlockBits(bmpData2);
                bm2.Dispose();
                GC.Collect();
                // If anything in this block throws, PictureBox1 keeps what it showed before.
                PictureBox1.Image = bm;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("發生錯誤");
            }
        }

        /// <summary>
        /// Each Scroll handler mirrors its bar's value in the label beside it. Scroll fires only
        /// when the user moves a bar, so the presets set these labels themselves.
        /// </summary>
        private void TrackBar2_Scroll(object sender, EventArgs e)
        {
            label6.Text = Convert.ToString(TrackBar2.Value);
        }

        private void trackBar5_Scroll(object sender, EventArgs e)
        {
            label7.Text = Convert.ToString(trackBar5.Value);
        }

        private void TrackBar1_Scroll(object sender, EventArgs e)
        {
            label8.Text = Convert.ToString(TrackBar1.Value);
        }
        private void TrackBar3_Scroll(object sender, EventArgs e)
        {
            label9.Text = Convert.ToString(TrackBar3.Value);
        }

        private void TrackBar4_Scroll(object sender, EventArgs e)
        {
            // Shows Value followed by "0%", which is score × 100% for multiples of 10: 150 reads
            // "1500%", matching score 15.
            label10.Text = Convert.ToString(TrackBar4.Value) + "0%";
        }

        /// <summary>
        /// Starts with extraction disabled, invert off (radioButton2), Gray mode (index 3), and the
        /// form shrunk so that AutoSize fits it to the controls.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            抽取線稿ToolStripMenuItem.Enabled = false;
            radioButton2.Checked = true;
            this.Height = 10;
            this.Width = 10;
            comboBox1.SelectedIndex = 3;
        }

        private void label11_Click(object sender, EventArgs e)
        {

        }

        private void trackBar6_Scroll(object sender, EventArgs e)
        {
            label13.Text = Convert.ToString(trackBar6.Value);
        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void trackBar7_Scroll(object sender, EventArgs e)
        {
            label17.Text = Convert.ToString(trackBar7.Value);
        }

        private void trackBar9_Scroll(object sender, EventArgs e)
        {
            label18.Text = Convert.ToString(trackBar9.Value);
        }

        private void trackBar8_Scroll(object sender, EventArgs e)
        {
            label19.Text = Convert.ToString(trackBar8.Value);
        }

        private void MenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Preset: sets every parameter control, then copies the values into the labels by hand,
        /// because setting Value from code raises no Scroll event. Each value must lie in its bar's
        /// designer range, or the assignment throws ArgumentOutOfRangeException.
        /// </summary>
        private void 配置一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TrackBar2.Value = 3; 		//線條粗細
            trackBar5.Value = 1; 		//線條量
            TrackBar1.Value = 3; 		//平滑度
            TrackBar3.Value = 1; 		//粗糙度
            TrackBar4.Value = 10; 	//加深顏色
            trackBar6.Value = 0; 		//臨界值
            // With TrackBar2 at 3 (fff2 7), these give a 12-row by 4-column window: rows from 3
            // below to 8 above the pixel, and columns from 3 right to the pixel's own. xyz becomes
            // 7 + 4 + 4 = 15.
            trackBar7.Value = -4; 	//寬度修正
            trackBar9.Value = 4; 	//高度修正
            // With frame 49 and this -1, the result is the sum of 48 pixels minus 49 × centre, so
            // flat areas give -centre and clamp to 0.
            trackBar8.Value = -1; 	//修正筆觸

            radioButton2.Checked = true; //反轉顏色

            comboBox1.SelectedIndex = 7;

            label6.Text = Convert.ToString(TrackBar2.Value);
            label7.Text = Convert.ToString(trackBar5.Value);
            label8.Text = Convert.ToString(TrackBar1.Value);
            label9.Text = Convert.ToString(TrackBar3.Value);
            label10.Text = Convert.ToString(TrackBar4.Value) + "0%";
            label13.Text = Convert.ToString(trackBar6.Value);
            label17.Text = Convert.ToString(trackBar7.Value);
            label18.Text = Convert.ToString(trackBar9.Value);
            label19.Text = Convert.ToString(trackBar8.Value);

        }

        private void 配置二ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            TrackBar2.Value = 3; 		//線條粗細
            // With kn 3 and both corrections at 1, this uses a centred 7×7 window. trackBar5 at 10
            // makes frame 48.1, so flat areas give 49c - 49.1c, a small negative that clamps to 0.
            trackBar5.Value = 10; 	//線條量
            TrackBar1.Value = 3; 		//平滑度
            TrackBar3.Value = 1; 		//粗糙度
            TrackBar4.Value = 10; 	//加深顏色
            trackBar6.Value = 0; 		//臨界值
            trackBar7.Value = 1; //寬度修正
            trackBar9.Value = 1; 	//高度修正
            trackBar8.Value = 0; //修正筆觸

            radioButton2.Checked = true; //反轉顏色

            comboBox1.SelectedIndex = 3;

            label6.Text = Convert.ToString(TrackBar2.Value);
            label7.Text = Convert.ToString(trackBar5.Value);
            label8.Text = Convert.ToString(TrackBar1.Value);
            label9.Text = Convert.ToString(TrackBar3.Value);
            label10.Text = Convert.ToString(TrackBar4.Value) + "0%";
            label13.Text = Convert.ToString(trackBar6.Value);
            label17.Text = Convert.ToString(trackBar7.Value);
            label18.Text = Convert.ToString(trackBar9.Value);
            label19.Text = Convert.ToString(trackBar8.Value);
        }

        private void 配置三ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TrackBar2.Value = 1; 		//線條粗細
            trackBar5.Value = 10; 	//線條量
            TrackBar1.Value = 1; 		//平滑度
            // 粗糙度 10 skips the blend, so the edge filter works on the plain source.
            TrackBar3.Value = 10; 		//粗糙度
            TrackBar4.Value = 10; 	//加深顏色
            trackBar6.Value = 0; 		//臨界值
            trackBar7.Value = 1; 	//寬度修正
            trackBar9.Value = 1; 	//高度修正
            trackBar8.Value = -1; 	//修正筆觸

            radioButton2.Checked = true; //反轉顏色

            // Double stages with kn 1 and both corrections at 1: a ring of 16 pixels minus 16 ×
            // centre, given trackBar8 at -1.
            comboBox1.SelectedIndex = 8;

            label6.Text = Convert.ToString(TrackBar2.Value);
            label7.Text = Convert.ToString(trackBar5.Value);
            label8.Text = Convert.ToString(TrackBar1.Value);
            label9.Text = Convert.ToString(TrackBar3.Value);
            label10.Text = Convert.ToString(TrackBar4.Value) + "0%";
            label13.Text = Convert.ToString(trackBar6.Value);
            label17.Text = Convert.ToString(trackBar7.Value);
            label18.Text = Convert.ToString(trackBar9.Value);
            label19.Text = Convert.ToString(trackBar8.Value);
        }

        private void 配置四ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            TrackBar2.Value = 5; 		//線條粗細
            trackBar5.Value = 10; 	//線條量
            TrackBar1.Value = 1; 		//平滑度
            TrackBar3.Value = 9; 		//粗糙度
            TrackBar4.Value = 10; 	//加深顏色
            trackBar6.Value = 0; 		//臨界值
            trackBar7.Value = 5; 	//寬度修正
            trackBar9.Value = 0; //高度修正
            // With kn 5 (fff2 11) the window is 7 rows (5 below to 1 above) by 12 columns (5 right
            // to 6 left), 84 pixels in all. frame 120.1 with -30 makes the centre weight 91.1, so
            // flat areas go negative and clamp to 0.
            trackBar8.Value = -30; //修正筆觸

            radioButton2.Checked = true; //反轉顏色

            comboBox1.SelectedIndex = 7;

            label6.Text = Convert.ToString(TrackBar2.Value);
            label7.Text = Convert.ToString(trackBar5.Value);
            label8.Text = Convert.ToString(TrackBar1.Value);
            label9.Text = Convert.ToString(TrackBar3.Value);
            label10.Text = Convert.ToString(TrackBar4.Value) + "0%";
            label13.Text = Convert.ToString(trackBar6.Value);
            label17.Text = Convert.ToString(trackBar7.Value);
            label18.Text = Convert.ToString(trackBar9.Value);
            label19.Text = Convert.ToString(trackBar8.Value);
        }

        private void 配置五ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            TrackBar2.Value = 5; 		//線條粗細
            trackBar5.Value = 1; 		//線條量
            TrackBar1.Value = 1; 		//平滑度
            TrackBar3.Value = 9; 		//粗糙度
            TrackBar4.Value = 10; 	//加深顏色
            trackBar6.Value = 0; 		//臨界值
            trackBar7.Value = 9; 	//寬度修正
            trackBar9.Value = 0; 	//高度修正
            // trackBar7 at 9 leaves only the three rows 5 to 3 below the pixel, by 12 columns, 36
            // pixels in all. frame 121 with -85 gives a weight of 37, so flat areas give -centre,
            // and xyz is 11 + 9 = 20.
            trackBar8.Value = -85; //修正筆觸

            radioButton2.Checked = true; //反轉顏色

            comboBox1.SelectedIndex = 7;

            label6.Text = Convert.ToString(TrackBar2.Value);
            label7.Text = Convert.ToString(trackBar5.Value);
            label8.Text = Convert.ToString(TrackBar1.Value);
            label9.Text = Convert.ToString(TrackBar3.Value);
            label10.Text = Convert.ToString(TrackBar4.Value) + "0%";
            label13.Text = Convert.ToString(trackBar6.Value);
            label17.Text = Convert.ToString(trackBar7.Value);
            label18.Text = Convert.ToString(trackBar9.Value);
            label19.Text = Convert.ToString(trackBar8.Value);
        }

        private void 輸入圖片ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads a file into all four boxes after checking its size.
            OpenFileDialog1.Filter = "圖片檔 (*.png;*.jpg;*.bmp;*.gif;*.tif)|*.png;*.jpg;*.bmp;*.gif;*.tif";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Bitmap image0 = new Bitmap(OpenFileDialog1.FileName);
                int w = image0.Width;
                int h = image0.Height;
                // The single | evaluates both sides: a 100×400 image is rejected, and its bitmap
                // is disposed, since no box will hold it.
                if (w <= 100 | h <= 100)
                {
                    MessageBox.Show("圖片的長度和寬度必須大於100像素");
                    image0.Dispose();
                    return;
                }
                // As with a paste, the four boxes share this Bitmap, and PictureBox4 keeps it as
                // the extraction source.
                PictureBox1.Image = image0;
                PictureBox2.Image = image0;
                PictureBox3.Image = image0;
                PictureBox4.Image = image0;

                PictureBox1.Size = new System.Drawing.Size(w, h);
                imageWidth = w;
                imageHeight = h;
                this.Height = 10;
                this.Width = 10;
                抽取線稿ToolStripMenuItem.Enabled = true;
            }
        }
    }
}
