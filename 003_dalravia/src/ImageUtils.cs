/*
 * Image helpers built on System.Drawing: Base64 conversion, proportional shrinking to fit a box, a
 * path-keyed load cache and a text watermark. The converters, compressor and watermark return a
 * new Image or string and leave their inputs unchanged. The cache is a static dictionary that
 * keeps every loaded image for the life of the process and hands the same instance to every
 * caller, so callers must not dispose it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace dalravia
{
    public   class ImageUtils
    {
       /// <summary>
       /// Keyed by the exact path string, so two spellings of one file load it twice; entries are
       /// never removed.
       /// </summary>
       private  static Dictionary<string, Image> imageCache=new Dictionary<string, Image>();
        public static  Image convertBase64String2Image(string base64String)
        {
            // The MemoryStream is left open because Image.FromStream needs its stream for as long
            // as the image is used.
            MemoryStream ms = new MemoryStream( Convert.FromBase64String(base64String));
            Image image = Image.FromStream(ms);
            return image;
        }
        public static string convertImage2Base64String(Image image)
        {
            MemoryStream ms = new MemoryStream();
            // Always encodes as JPEG whatever the source format, so any transparency is lost.
            image.Save(ms, ImageFormat.Jpeg);
            string base64String =  System.Convert.ToBase64String(ms.ToArray());
            return base64String;
        }
        
        /// <summary>
        /// 等比例缩放图片，适应指定大小   
        /// </summary>
        /// <param name="sourceImage">源图</param>
        /// <param name="targetSize">想要缩放到的大小</param>
        /// <returns></returns>
        public static Image imgCompress(Image sourceImage, Size targetSize)
        {
            int TargetW = targetSize.Width;
            int TargetH = targetSize.Height;
            try
            {
                //从原图片获取图片格式  
                var ImageType = sourceImage.RawFormat;
                // Shrinks only and never enlarges, and integer division truncates. Example:
                // 1000x400 into 800x600 takes the first branch and gives 800x320.
                int newW, newH;
                //根据原图比例重新设置图片的宽高 
                if (sourceImage.Width > TargetW && sourceImage.Height <= TargetH)
                {
                    newW = TargetW;
                    newH = newW * sourceImage.Height / sourceImage.Width;
                }
                else if (sourceImage.Width <= TargetW && sourceImage.Height > TargetH)
                {
                    newH = TargetH;
                    newW = newH * sourceImage.Width / sourceImage.Height;
                }
                else if (sourceImage.Width <= TargetW && sourceImage.Height <= TargetH)
                {
                    newW = sourceImage.Width;
                    newH = sourceImage.Height;
                }
                else
                {
                    // Both sides too large: fit the width first, then the height if the result is
                    // still too tall. Example: 1600x1200 into 800x500 gives 800x600, then 666x500.
                    newW = TargetW;
                    newH = newW * sourceImage.Height / sourceImage.Width;
                    if (newH > TargetH)
                    {
                        newH = TargetH;
                        newW = newH * sourceImage.Width / sourceImage.Height;
                    }
                }

                //创建图片对象  
                Bitmap p = new Bitmap(newW, newH);
                //根据新图片对象得到一个画板对象Graphics  
                Graphics g = Graphics.FromImage(p);
                // Nearest-neighbour sampling is fast but gives blocky edges when shrinking.
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                //用透明色清空画板所有内容  
                g.Clear(Color.Transparent);
                //按指定大小绘制原图片对象  
                g.DrawImage(sourceImage, 0, 0, newW, newH);
                g.Dispose();
                return p;
            }
            catch (Exception)
            {
            }

            // Null comes back if anything fails, for example when a very wide, thin image yields a
            // zero height that Bitmap rejects.
            return null;

           

        }
        public static Image LoadAbsoluteImage(String path)
        {
            if (!imageCache.ContainsKey(path))
            {
                if (File.Exists(path))
                {
                    // The file is read fully into memory and closed at once, so it is not kept
                    // locked while the image lives in the cache.
                    FileStream fstream = new FileStream(path, FileMode.Open, FileAccess.Read);
                    int length = (int)fstream.Length;
                    byte[] buffer = new byte[length];
                    fstream.Read(buffer, 0, length);
                    fstream.Close();
                    imageCache.Add(path,Image.FromStream(new MemoryStream(buffer)) );
                }
                else
                {
                    // Missing files are not cached, so a file created later is picked up on the
                    // next call.
                    return null;
                }
            }
            return imageCache[path];
        }

        public static Image addStringMark(Image image, string text)
        {
            Bitmap b = new Bitmap(image);
            int angle = -45;
            int width = b.Width, height = b.Height;

            // textb is twice the width divided by sin 45°, about 2.83 times the width; a width of
            // 300 gives 848.
            int textb = (int)((width + width) / Math.Sin(45 * Math.PI / 180));
            Bitmap b2 = new Bitmap(textb, textb);
            Graphics win = Graphics.FromImage(b2);
            win.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            win.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            Font font = new Font("微软雅黑", 22,FontStyle.Bold);
            SolidBrush drawBrush = new SolidBrush(Color.FromArgb(60,137, 131, 131));
            drawBrush.Color = Color.Red;
            win.TranslateTransform(textb / 2, textb / 2);
            win.DrawString(text, font, drawBrush, new PointF(20, textb - 20));
            win.DrawString(text, font, drawBrush, new PointF(textb - 100, textb - 20));
            win.Dispose();
            font.Dispose();
            drawBrush.Dispose();
            Graphics g = Graphics.FromImage(b);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
          
            g.TranslateTransform(0,  width / 2);
           
            // One tile is drawn for each whole textb of height, so an image shorter than textb
            // gets no tiles and comes back as an unmarked copy.
            for (int i=0;i<height/textb;i++)
            {
                g.DrawImage(b2,width/2,i*textb+textb/2);
            }
           
            g.Dispose();
            b2.Dispose();
            // Returns a new Bitmap; the input image is left as it was.
            return b;
        }

       
    }
}
