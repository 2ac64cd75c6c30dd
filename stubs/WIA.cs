// Stand-in for the WIA scanner (Windows Image Acquisition, a COM library): compiled only off
// Windows. There is no scanner here: each acquisition gives a blank white A4 page (1240 x 1754
// pixels, 150 dpi) that is saved as JPEG; as WIA does, an existing file is refused. Only the
// members ScanPage calls.
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace WIA
{
    public enum WiaDeviceType
    {
        ScannerDeviceType = 1
    }

    public static class FormatID
    {
        public const string wiaFormatJPEG = "{B96B3CAE-0728-11D3-9D7B-0000F81EF32E}";
    }

    public class CommonDialog
    {
        public ImageFile ShowAcquireImage(WiaDeviceType DeviceType, string FormatID)
        {
            return new ImageFile();
        }
    }

    public class ImageFile
    {
        public void SaveFile(string Filename)
        {
            using (Bitmap page = new Bitmap(1240, 1754))
            using (Graphics graphics = Graphics.FromImage(page))
            using (FileStream stream = new FileStream(Filename, FileMode.CreateNew))
            {
                graphics.Clear(Color.White);
                page.Save(stream, ImageFormat.Jpeg);
            }
        }
    }
}
