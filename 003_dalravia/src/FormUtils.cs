using System.Drawing;
using System.Drawing.Drawing2D;

namespace dalravia
{
    public class FormUtils
    {
        /// <summary>
        /// The region of the bitmap's pixels whose colour is not the given one, built from the
        /// runs of such pixels on each row.
        /// </summary>
        public static Region BmpRgn(Bitmap picture, Color transparentColor)
        {
            int transparent = transparentColor.ToArgb();
            GraphicsPath path = new GraphicsPath();
            for (int y = 0; y < picture.Height; y++)
            {
                int x = 0;
                while (x < picture.Width)
                {
                    while (x < picture.Width && picture.GetPixel(x, y).ToArgb() == transparent)
                    {
                        x++;
                    }
                    int start = x;
                    while (x < picture.Width && picture.GetPixel(x, y).ToArgb() != transparent)
                    {
                        x++;
                    }
                    if (x > start)
                    {
                        path.AddRectangle(new Rectangle(start, y, x - start, 1));
                    }
                }
            }
            return new Region(path);
        }
    }
}
