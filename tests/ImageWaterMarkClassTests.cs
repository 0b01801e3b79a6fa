/*
 * Self-test for the image tagging routines. It tags a small buffer in place and confirms the check
 * accepts it, then rejects it once a tag byte changes. Three buffers that can't be tagged must
 * give null and fail the check. The exit code is 1 if any check failed.
 */
using System;
using static BELRALIN.ImageWaterMarkClass;

namespace BELRALIN
{
    class ImageWaterMarkClassTests
    {
        static int passed, failed;

        static void Check(string name, bool ok)
        {
            if (ok)
                passed++;
            else
            {
                failed++;
                Console.WriteLine("FAIL: " + name);
            }
        }

        static int Main()
        {
            byte[] buf = { 0xff, 0xd8, 1, 2, 3, 4, 0xff, 0xc0, 5 };
            // Tagging edits the array in place and returns that same array: the four bytes just
            // before the FF C0 pair are overwritten.
            Check("tag", ModifyImageWaterMarkInfo(buf) == buf && BitConverter.ToString(buf) == "FF-D8-43-43-49-52-FF-C0-05");
            Check("valid", TestImageIsVaild(buf));
            // Index 4 lies inside the written tag.
            buf[4] = 0;
            Check("changed tag", !TestImageIsVaild(buf));

            // No FF C0 pair; a marker at 0; one at 2, too early for the tag.
            byte[][] untaggable = { new byte[] { 0xc0, 0xff, 0xd8, 0, 0, 0xff }, new byte[] { 0xff, 0xc0, 0, 0, 0, 0 },
                new byte[] { 0xff, 0xd8, 0xff, 0xc0, 0, 0x11 } };
            foreach (byte[] b in untaggable)
                Check("untaggable " + BitConverter.ToString(b), ModifyImageWaterMarkInfo(b) == null && !TestImageIsVaild(b));

            Console.WriteLine(passed + " passed, " + failed + " failed");
            return failed == 0 ? 0 : 1;
        }
    }
}
