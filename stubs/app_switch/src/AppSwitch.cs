// Stand-in for app_switch, the tool that switches the board to one of its applications: it says on the error
// stream what it parsed and, as the tool does on success, writes nothing on its output; an unknown target is an error.
using System;

static class AppSwitch
{
    static int Main(string[] args)
    {
        string target = args.Length > 0 ? args[0] : "";
        if (target != "usb_dfu_bl")
        {
            Console.WriteLine("app_switch: unknown application '" + target + "'");
            return 1;
        }
        Console.Error.WriteLine("app_switch: board switched to the USB DFU bootloader (" + target + ")");
        return 0;
    }
}
