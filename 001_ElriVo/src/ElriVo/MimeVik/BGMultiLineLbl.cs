/*
 * Draws a label's text as centred, greedily wrapped lines, with an optional image placed just left
 * of the wrapped text, and can grow its height to fit those lines. Painting and sizing share one
 * layout: padding is removed by HSpan/VSpan, the image column is removed from the left when
 * ImgBeforeText is set, and the line height comes from one measured character plus LineHeightSpan.
 * splitTxtToLines supplies the lines to both paths. Setting Text or turning AutoSizeCus on
 * recomputes Size through getSize.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace ElriVo.MimeVik
{
    public class BGMultiLineLbl : Label
    {
        private bool autoSize;

        public bool AutoSizeCus
        {
            get { return autoSize; }
            // Turning this on resizes at once; turning it off keeps the current size.
            set
            {
                autoSize = value;
                if (autoSize)
                    Size = getSize();
            }
        }

        /// <summary>
        ///     文本
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                if (AutoSizeCus)
                    Size = getSize();
            }
        }

        /// <summary>
        ///     得到或设置与控件相关联的内边距信息
        /// </summary>
        private Padding Padding { get; set; }

        /// <summary>
        ///     行与行之间的高度间隔
        /// </summary>
        public int LineHeightSpan { get; set; } = 5;

        /// <summary>
        ///     表示是否是图片在文字之前
        /// </summary>
        public bool ImgBeforeText { get; set; } = true;

        /// <summary>
        ///     水平边沿
        /// </summary>
        public int HSpan { get; set; } = 5;

        /// <summary>
        ///     垂直边沿
        /// </summary>
        public int VSpan { get; set; } = 5;

        /// <summary>
        ///     图片和文字间的间隔(只在图片和文字在同一水平行两侧显示时有效)
        /// </summary>
        public int ImgTxtSpan { get; set; } = 5;

        protected override void OnPaint(PaintEventArgs e)
        {
            // Only MiddleCenter alignment gets the custom wrapping; every other alignment falls
            // back to the standard label painting.
            if (TextAlign == ContentAlignment.MiddleCenter)
            {
                var g = e.Graphics;
                using (var backBrush = new SolidBrush(BackColor)) g.FillRectangle(backBrush, e.ClipRectangle);
                if (string.IsNullOrEmpty(Text))
                    return;
                var contentRect = ClientRectangle;
                // The text area starts as the client area less HSpan on each side and VSpan at the
                // top and bottom, then gives up Image.Width + ImgTxtSpan on the left when an image
                // precedes the text.
                contentRect.Inflate(-HSpan, -VSpan);
                if (Image != null && ImgBeforeText)
                {
                    contentRect.X += Image.Width + ImgTxtSpan;
                    contentRect.Width -= Image.Width + ImgTxtSpan;
                }
                var sf = new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                };
                var sizeText = g.MeasureString("宽", Font);
                // Every line gets the same height, one measured character plus LineHeightSpan, so
                // the block height is this value times the line count.
                var height = (int) sizeText.Height + LineHeightSpan;
                var lines = splitTxtToLines(contentRect, g);
                // The widest line sets where the image goes, so the image sits beside the text
                // rather than at the area's left edge.
                var longestLineWidth = lines.Max(l => (int) g.MeasureString(l, Font).Width);
                // Centres the block vertically; e.g. Y 5, height 100 and 3 lines of 20 give a
                // first line at 5 + (100 - 60)/2 = 25.
                var currentY = contentRect.Y + (contentRect.Height - height*lines.Count())/2;
                var i = 0;
                foreach (var line in lines)
                {
                    var lineRect = contentRect;
                    lineRect.Y = currentY + i*height;
                    lineRect.Height = height;
                    // A line is drawn only if its whole rectangle lies inside the text area, so
                    // lines that would overflow at the top or bottom are left out.
                    if (contentRect.Contains(lineRect.X, lineRect.Y) && contentRect.Contains(lineRect.Right - 1, lineRect.Bottom - 1))
                    {
                        using (var foreBrush = new SolidBrush(ForeColor)) g.DrawString(line, Font, foreBrush, lineRect, sf);
                        Console.Out.WriteLine("绘制行次" + (i + 1));
                    }
                    i++;
                }
                sf.Dispose();
                //绘制图片
                if (Image != null && ImgBeforeText)
                {
                    var imgRect = contentRect;
                    // Half the unused width; e.g. an area 200 wide with a longest line of 120
                    // gives 40, so the image's right edge plus the gap meets the text's left edge
                    // at X + 40.
                    var margin = (contentRect.Width - longestLineWidth)/2;
                    imgRect.Inflate(-margin, 0);
                    imgRect.X -= Image.Width + ImgTxtSpan;
                    imgRect.Width = Image.Width + ImgTxtSpan;
                    g.DrawImageUnscaled(Image, imgRect.X, imgRect.Y + (imgRect.Height - Image.Height)/2);
                }
            }
            else
                base.OnPaint(e);
        }

        /// <summary>
        ///     子类得到大小的实现
        /// </summary>
        /// <returns></returns>
        private Size getSize()
        {
            // Empty text gives a zero size, so the control collapses while AutoSizeCus is on.
            if (string.IsNullOrEmpty(Text)) return Size.Empty;
            var g = CreateGraphics();
            var contentRect = ClientRectangle;
            contentRect.Inflate(-HSpan, -VSpan);
            if (Image != null && ImgBeforeText)
            {
                contentRect.X += Image.Width + ImgTxtSpan;
                contentRect.Width -= Image.Width + ImgTxtSpan;
            }
            //计算文字的大小
            var sizeText = g.MeasureString("宽", Font);
            var height = (int) sizeText.Height + LineHeightSpan;
            var lines = splitTxtToLines(contentRect, g);
            g.Dispose();
            // Width is kept; height is line height times line count plus VSpan at the top and the
            // bottom.
            return new Size(Width, height*lines.Count + VSpan*2);
        }

        // 把文本文字拆成行,每一行都是尽前面的字符放到最大
        private List<string> splitTxtToLines(Rectangle contentRect, Graphics g)
        {
            var text = Text;
            var curCharIndex = 0;
            var lines = new List<string>();
            // Grows a prefix one character at a time and cuts a line when the prefix fits but one
            // more character would not, when the prefix ends in a line break, or at the end of the
            // text. With width 100 and "abc" measuring 40, 80 and 120, the cut comes after "ab".
            while (!string.IsNullOrEmpty(text))
            {
                curCharIndex++;
                var str = text.Substring(0, curCharIndex);
                var str2 = text.Substring(0, Math.Min(curCharIndex + 1, text.Length));
                if (curCharIndex != text.Length && !str.EndsWith(Environment.NewLine) && !str.EndsWith("\n"))
                {
                    // If even the first character is wider than the area, no cut is taken until
                    // the end of the text, and the rest becomes one line.
                    if (!(g.MeasureString(str, Font).Width <= contentRect.Width)
                        || !(g.MeasureString(str2, Font).Width > contentRect.Width))
                        continue;
                }
                lines.Add(str.Replace(Environment.NewLine, string.Empty).Replace("\n", string.Empty));
                // The next pass starts from the unconsumed remainder with the prefix length reset.
                text = curCharIndex < text.Length ?
                     text.Substring(curCharIndex): string.Empty;
                curCharIndex = 0;
            }
            return lines;
        }
    }
}
