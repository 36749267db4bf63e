/*
 * Static GDI+ helpers that load images from files, make them translucent, scale them into a box or
 * centred square, and re-save them in another format. Every path-based method goes through Load,
 * which copies the file's image into a fresh Bitmap. Each method returns a new Image that the
 * caller must dispose. The alpha overload that takes an Image does not dispose its input.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Selveno.Talraro.Common.ExImage
{
    /// <summary>
    /// 画像の変換（透過・縮小・形式変換）
    /// </summary>
    public static class Trans
    {
        /// <summary>ファイルを読んでファイルを閉じた画像にする</summary>
        private static Image Load(string path)
        {
            // Image.FromFile keeps the file locked while the image lives, so the copy is returned
            // and the original is disposed, which releases the file.
            using var image = Image.FromFile(path);
            return new Bitmap(image);
        }

        /// <summary>画像を alpha の不透明度にする</summary>
        public static Image ArufaTrans(Image image, float alpha)
        {
            var result = new Bitmap(image.Width, image.Height);
            using var g = Graphics.FromImage(result);
            using var attributes = new ImageAttributes();
            // A new ColorMatrix is the identity, so setting Matrix33 only scales alpha: 0.5 halves
            // every pixel's opacity, and 1 leaves the image as it was.
            attributes.SetColorMatrix(new ColorMatrix { Matrix33 = alpha });
            g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            return result;
        }

        public static Image ArufaTrans(string path, float alpha)
        {
            using var image = Load(path);
            return ArufaTrans(image, alpha);
        }

        /// <summary>縦横比を保って width×height に収めた画像</summary>
        public static Image CreateThumbnail(string path, int width, int height)
        {
            using var image = Load(path);
            // The smaller ratio makes the whole image fit. For example, 400x200 into 100x100 gives
            // min(0.25, 0.5) = 0.25, which is 100x50. Smaller images are scaled up, since the
            // ratio can exceed 1.
            double scale = Math.Min((double)width / image.Width, (double)height / image.Height);
            // Truncation can reach 0 for thin images, so each side is kept at least 1 pixel. For
            // example, 1000x5 scaled by 0.1 gives 100x1.
            var result = new Bitmap(Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale)));
            using var g = Graphics.FromImage(result);
            g.DrawImage(image, 0, 0, result.Width, result.Height);
            return result;
        }

        /// <summary>縦横比を保って size×size の正方形の中央に置いた画像</summary>
        public static Image AspectedOverLayImage(string path, int size)
        {
            using var thumbnail = CreateThumbnail(path, size, size);
            var result = new Bitmap(size, size);
            using var g = Graphics.FromImage(result);
            // Centres the thumbnail: 100x50 in a 100 square is drawn at (0, 25), and the margins
            // are left untouched.
            g.DrawImage(thumbnail, (size - thumbnail.Width) / 2, (size - thumbnail.Height) / 2, thumbnail.Width, thumbnail.Height);
            return result;
        }

        /// <summary>画像を format の形式で保存しなおす</summary>
        public static void ConverTo(string source, string destination, ImageFormat format)
        {
            // Because Load has already released the file, the destination may be the same path as
            // the source.
            using var image = Load(source);
            image.Save(destination, format);
        }
    }
}
