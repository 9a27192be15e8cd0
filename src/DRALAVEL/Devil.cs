/*
 * Turns DDS image bytes into a GDI+ Bitmap through DevIL. The bytes are loaded into a freshly
 * generated DevIL image, converted to 8-bit BGRA, and copied straight into the locked pixel memory
 * of a new Bitmap. The finally block frees the DevIL image even when loading fails and throws.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Tao.DevIl;

namespace DRALAVEL
{
    internal class Devil
    {
        public static Bitmap DDSDataToBMP(byte[] DDSData)
        {
            int imageID;
            Il.ilGenImages(1, out imageID);
            Il.ilBindImage(imageID);
            try
            {
                if (!Il.ilLoadL(Il.IL_DDS, DDSData, DDSData.Length))
                {
                    throw new InvalidDataException("DDS image could not be read");
                }

                int imageWidth = Il.ilGetInteger(Il.IL_IMAGE_WIDTH);
                int imageHeight = Il.ilGetInteger(Il.IL_IMAGE_HEIGHT);
                Rectangle rectangle = new Rectangle(0, 0, imageWidth, imageHeight);

                // BGRA with unsigned bytes matches the memory layout of Format32bppArgb, so the
                // pixels can be copied byte for byte without reordering channels.
                Il.ilConvertImage(Il.IL_BGRA, Il.IL_UNSIGNED_BYTE);

                Bitmap bmp = new Bitmap(imageWidth, imageHeight);
                BitmapData bitmapData = bmp.LockBits(rectangle, ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);

                Il.ilCopyPixels(0, 0, 0, imageWidth, imageHeight, 1, Il.IL_BGRA, Il.IL_UNSIGNED_BYTE, bitmapData.Scan0);

                bmp.UnlockBits(bitmapData);

                return bmp;
            }
            finally
            {
                // Runs on success and on the InvalidDataException path, so no DevIL image is left
                // allocated.
                Il.ilDeleteImages(1, ref imageID);
            }
        }
    }
}
