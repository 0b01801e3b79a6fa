using System;
using System.IO;

namespace BELRALIN
{
    class Program
    {
        // Example IN [OUT]: tags IN into OUT when given; prints whether the bytes carry the tag.
        static void Main(string[] args)
        {
            byte[] buf = File.ReadAllBytes(args[0]);
            if (args.Length > 1 && ImageWaterMarkClass.ModifyImageWaterMarkInfo(buf) != null)
                File.WriteAllBytes(args[1], buf);
            Console.WriteLine(ImageWaterMarkClass.TestImageIsVaild(buf));
        }
    }
}
