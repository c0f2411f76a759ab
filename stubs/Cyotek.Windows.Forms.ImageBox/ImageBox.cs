// Stand-in for the Cyotek ImageBox control, which no package registry reached here serves. It has
// only the members the editor's viewers use: it draws an image at full size with scroll bars, fitted
// or stretched, over a two-colour checkerboard that shows through the image's transparent parts.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cyotek.Windows.Forms
{
    public enum ImageBoxSizeMode
    {
        Normal,
        Fit,
        Stretch
    }

    public class ImageBox : ScrollableControl
    {
        private const int cellSize = 8;
        private Image image;
        private ImageBoxSizeMode sizeMode;

        public ImageBox()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            GridColor = Color.Gainsboro;
            GridColorAlternate = Color.White;
        }

        public Color GridColor { get; set; }

        public Color GridColorAlternate { get; set; }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                UpdateScrollArea();
            }
        }

        public ImageBoxSizeMode SizeMode
        {
            get { return sizeMode; }
            set
            {
                sizeMode = value;
                UpdateScrollArea();
            }
        }

        /// <summary>
        /// Only Normal scrolls: the scroll area is the image's own size, so a larger image gets
        /// scroll bars that move it.
        /// </summary>
        private void UpdateScrollArea()
        {
            AutoScroll = image != null && sizeMode == ImageBoxSizeMode.Normal;
            AutoScrollMinSize = AutoScroll ? image.Size : Size.Empty;
            Invalidate();
        }

        private Rectangle ImageBounds()
        {
            switch (sizeMode)
            {
                case ImageBoxSizeMode.Fit:
                    double scale = Math.Min((double)ClientSize.Width / image.Width, (double)ClientSize.Height / image.Height);
                    int width = (int)(image.Width * scale);
                    int height = (int)(image.Height * scale);
                    return new Rectangle((ClientSize.Width - width) / 2, (ClientSize.Height - height) / 2, width, height);
                case ImageBoxSizeMode.Stretch:
                    return ClientRectangle;
                default:
                    return new Rectangle(AutoScrollPosition, image.Size);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null)
                return;
            Rectangle imageBounds = ImageBounds();
            Rectangle bounds = Rectangle.Intersect(imageBounds, ClientRectangle);
            using (Brush first = new SolidBrush(GridColor), second = new SolidBrush(GridColorAlternate))
            {
                for (int y = bounds.Top; y < bounds.Bottom; y += cellSize)
                {
                    for (int x = bounds.Left; x < bounds.Right; x += cellSize)
                    {
                        bool even = ((x - bounds.Left) / cellSize + (y - bounds.Top) / cellSize) % 2 == 0;
                        e.Graphics.FillRectangle(even ? first : second, x, y, Math.Min(cellSize, bounds.Right - x), Math.Min(cellSize, bounds.Bottom - y));
                    }
                }
            }
            e.Graphics.DrawImage(image, imageBounds);
        }
    }
}
