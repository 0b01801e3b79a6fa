using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BELRALIN
{
    public class ImageWaterMarkClass
    {
        public ImageWaterMarkClass()
        {
        }

        private static int GetStartIndex(byte[] buf)
        {
            for (int i = 0; i < buf.Length; i++)
            {
                // Stopping at the last byte keeps buf[i + 1] in range; no pair gives -1.
                if (i == buf.Length - 1)
                    break;
                if (buf[i] == 0xff && buf[i + 1] == 0xc0)
                    return i;
            }

            return -1;
        }

        public static byte[] ModifyImageWaterMarkInfo(byte[] buf)
        {
            // Writes the tag into the caller's array in place and returns that array, or null
            // without a marker at 4 or later, where the tag fits before it.
            int nIndex = GetStartIndex(buf);
            if (nIndex < 4)
                return null;
            buf[nIndex - 4] = 0x43;
            buf[nIndex - 3] = 0x43;
            buf[nIndex - 2] = 0x49;
            buf[nIndex - 1] = 0x52;
            return buf;
        }

        public static bool TestImageIsVaild(byte[] buf)
        {
            int nIndex = GetStartIndex(buf);
            // Below 4, the tag cannot fit before the marker.
            if (nIndex < 4)
                return false;
            if (buf[nIndex - 4] == 0x43 && buf[nIndex - 3] == 0x43 && buf[nIndex - 2] == 0x49 &&
                buf[nIndex - 1] == 0x52)
                return true;

            return false;
        }
    }
}
