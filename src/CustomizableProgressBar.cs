/*
 * Draws the progress bar itself instead of leaving it to the native control, but only where
 * visual-style rendering is available, because UserPaint is switched on only in that case. Each
 * paint builds the whole picture in an off-screen bitmap the size of the control. In order, it
 * draws a themed frame, a light grey inner fill, a bar whose width follows Value divided by
 * Maximum, a vertical and then a semi-transparent horizontal gradient in BackColor and ForeColor,
 * and a white gloss strip. The finished bitmap is copied to the screen in one step.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace zenneRa

{
    public class CustomizableProgressBar : ProgressBar
    {

        public CustomizableProgressBar()
        {
            if (ProgressBarRenderer.IsSupported)
            {
                this.SetStyle(ControlStyles.UserPaint, true);
            }
        }

        /// <summary>
        /// Erasing is skipped because the bitmap drawn in OnPaint covers the whole area anyway, so
        /// an erase first would only show as flicker.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {

        }
        protected override void OnPaint(PaintEventArgs e)
        {

            using (Image imgBuffer = new Bitmap(this.Width, this.Height))
            {
                using (Graphics g = Graphics.FromImage(imgBuffer))
                {
                    //Full bar
                    Rectangle rBackground = new Rectangle(Point.Empty, this.Size);
                    if (ProgressBarRenderer.IsSupported)
                    {
                        ProgressBarRenderer.DrawHorizontalBar(g, rBackground);
                    }
                    // Shrinks the rectangle by 2 pixels on every side, so a 100 x 20 control gets
                    // a 96 x 16 fill at (2,2) and the themed frame drawn above stays visible
                    // around it.
                    rBackground.Inflate(new Size(-2, -2));
                    SolidBrush bkgClean = new SolidBrush(Color.FromArgb(251, 251, 251));
                    g.FillRectangle(bkgClean, rBackground);
                    bkgClean.Dispose();
                    //Current status
                    Rectangle rStatus = new Rectangle(Point.Empty, this.Size);
                    rStatus.Inflate(new Size(-1, -1));
                    // Takes the truncated fraction of the inner width. A 102-pixel control has a
                    // 100-pixel inner width, and Value 37 of Maximum 100 gives 37 pixels; Value 0
                    // gives 0, which the next step handles.
                    rStatus.Width = Convert.ToInt32(Math.Truncate(Convert.ToDouble(rStatus.Width) * this.Value / this.Maximum));
                    // A zero-width rectangle cannot be used to build the LinearGradientBrush
                    // below, so an empty bar is drawn one pixel wide.
                    if (rStatus.Width == 0)
                    {
                        rStatus.Width = 1;
                    }
                    //background
                    LinearGradientBrush bLoading = new LinearGradientBrush(rStatus, this.BackColor, this.ForeColor, LinearGradientMode.Vertical);
                    ColorBlend cBlend = new ColorBlend();
                    // Colors and Positions must have the same length. This blend runs from
                    // BackColor at the top to ForeColor at 55 % of the height and back to
                    // BackColor at the bottom.
                    cBlend.Positions = new[] { 0, 0.55f, 1 };
                    cBlend.Colors = new[] { this.BackColor, this.ForeColor, this.BackColor };
                    bLoading.InterpolationColors = cBlend;
                    g.FillRectangle(bLoading, rStatus);
                    bLoading.Dispose();
                    //Animate the background
                    LinearGradientBrush signalLoading = new LinearGradientBrush(rStatus, this.ForeColor, this.BackColor, LinearGradientMode.Horizontal);

                    ColorBlend blend = new ColorBlend();
                    blend.Positions = new[] { 0, 0.35f, 0.65f, 1 };
                    // Drawn over the vertical fill with alpha 200 ForeColor at both ends and alpha
                    // 100 BackColor between 35 % and 65 % of the width, so the ends look stronger
                    // than the middle.
                    blend.Colors = new[] { Color.FromArgb(200, this.ForeColor), Color.FromArgb(100, this.BackColor), Color.FromArgb(100, this.BackColor), Color.FromArgb(200, this.ForeColor) };
                    signalLoading.InterpolationColors = blend;
                    signalLoading.GammaCorrection = true;
                    g.FillRectangle(signalLoading, rStatus);
                    signalLoading.Dispose();
                    //Gloss effect
                    Pen penGloss = new Pen(Color.FromArgb(80, Color.White));
                    g.DrawLine(penGloss, 1, 1, 1, rStatus.Height);
                    // rStatus starts at x = 1, so x = rStatus.Width lies one pixel left of the
                    // bar's right edge.
                    g.DrawLine(penGloss, rStatus.Width, 1, rStatus.Width, rStatus.Height);
                    penGloss.Dispose();
                    // The gloss covers the upper 45 % of the bar, truncated; a bar 18 pixels high
                    // gets a strip 8 pixels high.
                    Rectangle rGloss = new Rectangle(1, 1, rStatus.Width, Convert.ToInt32(Math.Truncate(rStatus.Height * 0.45)));
                    LinearGradientBrush signalGloss = new LinearGradientBrush(rGloss, Color.White, Color.White, LinearGradientMode.Vertical);
                    blend = new ColorBlend();
                    blend.Positions = new[] { 0, 0.3f, 1 };
                    blend.Colors = new[] { Color.FromArgb(120, Color.White), Color.FromArgb(110, Color.White), Color.FromArgb(80, Color.White) };
                    signalGloss.InterpolationColors = blend;
                    signalGloss.GammaCorrection = true;
                    g.FillRectangle(signalGloss, rGloss);
                    signalGloss.Dispose();
                    e.Graphics.DrawImage(imgBuffer, Point.Empty);
                }
            }
        }

    }


}
