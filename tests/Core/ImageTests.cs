/*
 * Builds a throwaway install under a temp folder and checks how ImageManager and OverLay read it.
 * SystemStruct is constructed with the temp root only for its side effect, so that the static
 * GetFullPath calls resolve into that folder. One 8×6 PNG and a .clk overlay file are then written
 * there. The image assertions use that odd size to tell a real file from a placeholder.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GALTENIX;
using GALTENIX.BukkenThumbnail;
using Selveno.Talraro.Common.GALTENIX;
using Xunit;
using ImageResorces = GALTENIX.ImageManager.ImageResorces;

namespace Tests.Core
{
    [Collection("Core")]
    public class ImageTests
    {
        // Images come from the install's resource folder (faded for Trans entries, a placeholder or null when
        // missing) and the icon-overlay table is read from its .clk file.
        [Fact]
        public void ImagesAndOverlayTable()
        {
            string root = Tmp.Dir("images");
            new SystemStruct(root);
            string images = SystemStruct.GetFullPath(SystemStruct.EN.Resources);
            Directory.CreateDirectory(images);
            using (var bmp = new Bitmap(8, 6)) bmp.Save(Path.Combine(images, "FolderClose.png"), ImageFormat.Png);
            string clk = SystemStruct.GetFullPath(SystemStruct.EN.fIconOverLay);
            Directory.CreateDirectory(Path.GetDirectoryName(clk));
            // num says 3 but only entries 0001 and 0003 exist, so the overlay ends up with 2
            // icons. The third field of plan sets Alpha to 128; share has no third field and gets
            // 255.
            File.WriteAllText(clk, "[IconOverLay]\r\nnum=3\r\n0001=plan,PlanFile.png,128\r\n0003=share,Share.png\r\n");

            var list = ImageManager.ImageFileList;
            Assert.Equal(new Size(8, 6), list[ImageResorces.FolderClose].Image.Size);
            Assert.Equal(new Size(8, 6), list[ImageResorces.TransFolderClose].Image.Size);
            Assert.NotNull(list[ImageResorces.Back].Image);          // missing: the NowMaking placeholder
            Assert.Null(list[ImageResorces.AquaStyle].Image);        // missing and not shown
            Assert.Equal("FolderClose", ImageManager.ImageKeyList[ImageManager.ImageKeys.Folder].ImageKey);

            var overlay = new OverLay();
            Assert.Equal(2, overlay.IconList.Count);
            Assert.Equal(128, overlay.IconList["plan"].Alpha);
            Assert.Equal(255, overlay.IconList["share"].Alpha);
            Assert.Equal(Path.Combine(images, "Share.png"), overlay.IconList["share"].FileName);
        }
    }
}
