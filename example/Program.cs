using System;
using System.Text;
using ET_M8194H_NET_API;

// Connects to the module at the address given as the first argument, prints what the
// connection reports, and disconnects.
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.WriteLine("usage: Example <module IPv4 address>");
            return 2;
        }
        EtmHandle s = ETM.CONNECT(new StringBuilder(args[0]), 1000);
        if (s.Handle == IntPtr.Zero)
        {
            Console.WriteLine("connect failed: " + args[0]);
            return 1;
        }
        byte count;
        ETM.GET_TCN(s, out count);
        Console.WriteLine("state: " + ETM.CONNECTION_STATE(s));
        Console.WriteLine("connections: " + count);
        Console.WriteLine("DLL version: 0x" + ETM.GET_DLL_VERSION().ToString("X4"));
        ETM.DISCONNECT(s);
        return 0;
    }
}
