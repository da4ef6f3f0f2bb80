/*
 * Static helpers for System.Drawing images: checking an image file against byte and pixel limits,
 * loading a file into a bitmap, shrinking images proportionally or to a fixed size, and converting
 * between Image objects, JPEG or PNG encodings and byte arrays. The methods share no state. Each
 * takes a path, an Image or a byte array and returns a new result, or the caller's own Image when
 * no shrink is needed. Several return images decoded from a MemoryStream that they leave open,
 * because such an image keeps reading from its stream.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;



// 为图片文件准备的类
namespace Frame
{
    public class ImageFunction
    {
        

        /// <summary>
        /// 对图片文件进行验证,检查文件大小、图片大小限制
        /// </summary>
        /// <param name="file">要验证的图片文件</param>
        /// <param name="MAX_FILE_SIZE">验证文件大小,单位:KB</param>
        /// <param name="MAX_WIDTH">验证图片宽度,单位:像素</param>
        /// <param name="MAX_HEIGHT">验证图片高度,单位:像素</param>
        /// <returns>检查结果</returns>
        public static ValidateImageResult ValidateImage(string file, int MAX_FILE_SIZE, int MAX_WIDTH, int MAX_HEIGHT)
        {
            // 判断图片文件大小
            byte[] bs = File.ReadAllBytes(file);
            // Integer division happens before the double conversion, so the size is truncated to
            // whole KB: a 2047-byte file gives k = 1 and passes a limit of 1.
            double k = bs.Length / 1024;
            // The byte-size check comes first, so an oversized file is rejected without being
            // decoded.
            if (k > MAX_FILE_SIZE)
                return ValidateImageResult.InvalidFileSize;

            // 判断图片文件像素宽度、高度
            using (Image img = Image.FromFile(file))
            {
                // Either dimension over its limit fails the check; the using block disposes the
                // image and releases the file on both return paths.
                if (img.Width > MAX_WIDTH || img.Height > MAX_HEIGHT)
                    return ValidateImageResult.InvalidImageSize;
            }
            return ValidateImageResult.OK;
        }

        /// <summary>
        /// Result codes of ValidateImage; the two failure values follow OK as 1 and 2.
        /// </summary>
        public enum ValidateImageResult
        {
            OK = 0,
            InvalidFileSize,
            InvalidImageSize,
        }


        /// <summary>
        /// 从文件获取位图
        /// </summary>
        /// <param name="fileName">要获取的位图文件名</param>
        /// <returns>如果成功返回位图Bitmap,如果失败返回null</returns>
        public static Bitmap FileToBitmap ( string fileName )
        {
            // The whole file is read into memory and the file stream closed at once, so the
            // returned bitmap does not keep the file open.
            FileStream Stream = new FileStream ( fileName, FileMode.Open, FileAccess.Read, FileShare.Read );
            Byte [] imageBytes = new Byte [Stream.Length];
            Stream.Read ( imageBytes, 0, imageBytes.Length );
            Stream.Close ( );

            Stream Stream2 = new MemoryStream ( imageBytes );
            Stream2.Read ( imageBytes, 0, imageBytes.Length );
            // Rewinds so the Bitmap decoder starts at the first byte.
            Stream2.Seek ( 0, SeekOrigin.Begin );
            try
            {
                // A Bitmap decoded from a stream needs that stream for its lifetime; copying it
                // into a second Bitmap lets the finally block close the stream while the returned
                // copy stays usable.
                return new Bitmap ( new Bitmap ( Stream2 ) );
            }
            catch ( ArgumentNullException )
            { return null; }
            catch ( ArgumentException )
            { return null; }
            finally
            {
                // Runs on success, on the null-returning catches and on any other exception
                // passing through.
                Stream2.Close ( );
            }
        }
        


        /// <summary>
        /// 获取按比例缩小后的图片
        /// </summary>
        /// <param name="imgSource">要缩小的图片</param>
        /// <param name="MAX_WIDTH">最大宽度</param>
        /// <returns>返回缩小后的图片</returns>
        public static Image Get_缩小后的图片(Image imgSource, int MAX_WIDTH)
        {
            // Images with either side at or below this many pixels are returned unchanged.
            const int w = 3;
            Size size = new Size(imgSource.Width, imgSource.Height);

            // 图片过小的就不处理了
            if (imgSource.Width <= w || imgSource.Height <= w)
            {
                // Returns the caller's own instance rather than a copy.
                return imgSource;
            }

            // 宽、高都不超过最大值时不需要缩小
            if (imgSource.Width <= MAX_WIDTH && imgSource.Height <= MAX_WIDTH)
            {
                // MAX_WIDTH bounds both sides, so the result fits in a square of that size.
                return imgSource;
            }

            // 需要按比例缩小,取缩小系数
            double RATE;

            // 按宽取缩小系数
            RATE = (double)MAX_WIDTH / (double)imgSource.Width;

            // 缩小后高仍超过最大值时,按高取缩小系数
            if (imgSource.Height * RATE > MAX_WIDTH)
                RATE = (double)MAX_WIDTH / (double)imgSource.Height;

            // 取得缩小后的尺寸
            size.Width = Convert.ToInt32(imgSource.Width * RATE);

            // Example: 800x600 with MAX_WIDTH 200 gives RATE 0.25 and a 200x150 result; 600x1200
            // with MAX_WIDTH 300 first gives 0.5, whose height of 600 is too big, so RATE becomes
            // 0.25 and the size 150x300.
            size.Height = Convert.ToInt32(imgSource.Height * RATE);

            // 压缩
            Bitmap bit = new Bitmap(size.Width, size.Height);
            Graphics g = Graphics.FromImage(bit);
            // Bicubic interpolation for the downscale; the whole source rectangle is drawn into
            // the smaller target rectangle.
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            g.DrawImage(new Bitmap(imgSource),
                new Rectangle(0, 0, size.Width, size.Height),
                new Rectangle(0, 0, imgSource.Width, imgSource.Height),
                GraphicsUnit.Pixel);

            // Whenever scaling happens, the result is a new bitmap separate from imgSource.
            return bit;
        }


        /// <summary>
        /// 按等比例来压缩图像文件,宽或高超过最大宽度才会被压缩,
        /// 否则返回原图(宽或高不大于3时也返回原图)。
        /// </summary>
        /// <param name="imgSource">原图</param>
        /// <param name="MAX_WIDTH">缩略图宽度</param>
        /// <returns>缩小后的图片</returns>
        public static Image Get_缩略图(Image imgSource, int MAX_WIDTH)
        {
            // Uses the same small-image shortcut, limit check and scale factor as Get_缩小后的图片; only
            // the resampling step differs.
            Image img = imgSource;
            Size size = new Size(imgSource.Width, imgSource.Height);
            double RATE;//系数

            // 图片过小的就不处理了
            if (imgSource.Width <= 3 || imgSource.Height <= 3)
            {
                
                return imgSource;
            }

            // 宽、高都小于等于需要的最大宽度时,不需要压缩了
            if (imgSource.Width <= MAX_WIDTH && imgSource.Height <= MAX_WIDTH)
            {
                return img;
            }


            // 按宽取系数
            RATE = (double)MAX_WIDTH / (double)imgSource.Width;

            // 缩小后高仍超过最大值时,按高取系数
            if (imgSource.Height * RATE > MAX_WIDTH)
            {
                RATE = (double)MAX_WIDTH / (double)imgSource.Height;
            }

     

            //构造读取图片信息及缩放图尺寸
            size.Width = Convert.ToInt32(imgSource.Width * RATE);
            size.Height = Convert.ToInt32(imgSource.Height * RATE);
         

            //以下是进行缩小操作
            img = imgSource.GetThumbnailImage(size.Width, size.Height, null, IntPtr.Zero);
          

            // The result comes from GetThumbnailImage rather than a Graphics redraw, with no abort
            // callback passed.
            return img;
        }
        /// <summary>
        /// 按照指定大小生成缩略图
        /// </summary>
        /// <param name="imgSource">原图</param>
        /// <param name="outSize">缩略图大小</param>
        /// <returns>缩略图</returns>
        public static Image Get_缩略图(Image imgSource, Size outSize)
        {
            // outSize is used as given, so the aspect ratio is kept only if the caller computes
            // it; unlike the other overload there is no small-image or no-shrink shortcut.
            Image img = imgSource;

            //以下是进行缩小操作
            img = imgSource.GetThumbnailImage(outSize.Width, outSize.Height, null, IntPtr.Zero);


            return img;
        }

        /// <summary>
        /// 根据图像文件获取形成的 byte 数组
        /// </summary>
        /// <param name="imageFileName">图像文件名</param>
        /// <returns>图像 byte 数组</returns>
        public static byte[] GetImageBytes(string imageFileName)
        {
            // The image loaded from the file is disposed once it has been encoded, so the returned
            // bytes do not depend on the file.
            using (Image img=Image.FromFile(imageFileName))
                return GetImageBytes(img);
        }

        /// <summary>
        /// 根据图像 Image 对象获取形成的 byte 数组。
        /// </summary>
        /// <param name="img">Image 对象</param>
        /// <returns>图像 byte 数组</returns>
        public static byte[] GetImageBytes(Image img)
        {
            if (null == img) return null;

            try
            {
                MemoryStream stream = new MemoryStream();
                // Every image is re-encoded as JPEG whatever its original format, so transparency
                // and exact pixel values are not kept.
                img.Save(stream, ImageFormat.Jpeg);//对图片进行压缩后保存
                byte[] bytes = null;
                bytes = stream.ToArray();


                stream.Close();
                return bytes;
            }
            catch
            {
                // Any encoding failure yields null instead of an exception.
                return null;
            }

        }

        /// <summary>
        /// 根据图像 byte[] 数组 转成 Image 对象
        /// </summary>
        /// <param name="bs">图像bytes</param>
        /// <returns>Image 对象</returns>
        public static Image FromBytes(byte[] bs)
        {
            // A null array gives null, and a decoding failure also gives null.
            if (null == bs) return null;
            try
            {
                MemoryStream stream = new MemoryStream(bs);
                Image img;

                // The stream stays open: the image reads from it for as long as it lives.
                img = Image.FromStream(stream);
                return img;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 将图片转成JPG格式
        /// </summary>
        /// <param name="source">原图片</param>
        /// <returns>新图片(JPG)</returns>
        public static Image ToJPG(Image source)
        {
            // The source is copied into a new Bitmap and that copy is encoded, so source itself is
            // left as it was; the stream is rewound for decoding and stays open for the returned
            // image.
            Bitmap img = new Bitmap(source);
            MemoryStream stream = new MemoryStream();
            img.Save(stream, ImageFormat.Jpeg);
            stream.Seek(0, SeekOrigin.Begin);
            return Image.FromStream(stream);
        }


        /// <summary>
        /// 将图片转成PNG格式
        /// </summary>
        /// <param name="source">原图片</param>
        /// <returns>新图片(PNG)</returns>
        public static Image ToPNG(Image source)
        {
            Bitmap img = new Bitmap(source);
            MemoryStream stream = new MemoryStream();
            img.Save(stream, ImageFormat.Png);
            // Unlike ToJPG, the PNG bytes go through FromBytes into a fresh stream, so a decoding
            // failure returns null.
            return FromBytes(stream.ToArray());
        }




        /// <summary>
        /// 根据一个图片文件名, 生成一个与原图一样格式的图片文件
        /// </summary>
        /// <param name="fileName">新文件名</param>
        /// <param name="source">原图</param>
        public static void SaveFile(string fileName, Image source)
        {
            // Writes in the format recorded in RawFormat, so an image loaded from a PNG file is
            // written as PNG whatever extension fileName has.
            source.Save(fileName, source.RawFormat);
        }

    }





}
