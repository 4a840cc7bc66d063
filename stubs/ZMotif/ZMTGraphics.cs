// Plain stand-in for the card printer SDK's graphics helper (ZMTGraphics): it draws the given
// images on a card-sized canvas with System.Drawing and returns the layer as BMP bytes.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ZMTGraphics
{
    public class ZMotifGraphics
    {
        public enum ImageOrientationEnum { Portrait = 0, Landscape = 1 }
        public enum ImagePositionEnum { Centered = 0, Fit = 1 }
        public enum RibbonTypeEnum { Color = 0, MonoK = 1 }

        private Bitmap canvas;

        /// <summary>Zero width and height take the card size, 1024 x 648.</summary>
        public void InitGraphics(int width, int height, ImageOrientationEnum orientation, RibbonTypeEnum ribbon)
        {
            canvas = new Bitmap(width > 0 ? width : 1024, height > 0 ? height : 648);
            using (var g = Graphics.FromImage(canvas))
                g.Clear(Color.White);
        }

        public void DrawImage(ref byte[] image, ImagePositionEnum position, int width, int height, int rotation)
        {
            using (var ms = new MemoryStream(image))
            using (var img = Image.FromStream(ms))
            using (var g = Graphics.FromImage(canvas))
                g.DrawImage(img, 0, 0, width, height);
        }

        public byte[] CreateBitmap(out int length)
        {
            using (var ms = new MemoryStream())
            {
                canvas.Save(ms, ImageFormat.Bmp);
                length = (int)ms.Length;
                return ms.ToArray();
            }
        }

        public void ClearGraphics()
        {
            canvas.Dispose();
            canvas = null;
        }

        public void CloseGraphics()
        {
        }
    }
}
