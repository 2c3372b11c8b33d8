// Stand-in for dfu-util: parses the options 030 OutOfRangeDetection passes (-a alt -D file [-R] [--device vid:pid])
// and prints what it would download where; a file it cannot open is an error, as with the tool.
using System;
using System.IO;

static class DfuUtil
{
    static int Main(string[] args)
    {
        string alt = null, file = null, device = "the first DFU device";
        bool reset = false;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "-a" && i + 1 < args.Length) alt = args[++i];
            else if (args[i] == "-D" && i + 1 < args.Length) file = args[++i];
            else if (args[i] == "--device" && i + 1 < args.Length) device = "device " + args[++i];
            else if (args[i] == "-R") reset = true;
            else { Console.WriteLine("dfu-util: unknown option " + args[i]); return 64; }
        }
        if (alt == null || file == null)
        {
            Console.WriteLine("dfu-util: -a and -D are needed");
            return 64;
        }
        if (!File.Exists(file))
        {
            Console.WriteLine("dfu-util: Cannot open file " + file + " (in " + Environment.CurrentDirectory + ")");
            return 74;
        }
        Console.WriteLine("dfu-util: download of " + file + " (" + new FileInfo(file).Length + " bytes) to " + alt + " of " + device + (reset ? ", then reset" : ""));
        return 0;
    }
}
