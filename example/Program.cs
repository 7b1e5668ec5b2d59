using System;
using System.Text;
using ET_M8194H_NET_API;

// Connects to the module at the address given as the first argument, prints what the
// connection reports, moves axis X by the distance given as the second argument (1000 when
// none is given), prints its logical position before and after, and disconnects.
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.WriteLine("usage: Example <module IPv4 address> [distance]");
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

        int distance = args.Length > 1 ? int.Parse(args[1]) : 1000;
        int lp;
        ETM.SET_V(s, 0, ETM.AXIS_X, 2000);
        ETM.GET_LP(s, 0, ETM.AXIS_X, out lp);
        Console.WriteLine("X LP before: " + lp);
        ETM_RETURN r = ETM.FIXED_MOVE(s, 0, ETM.AXIS_X, distance);
        ETM.GET_LP(s, 0, ETM.AXIS_X, out lp);
        Console.WriteLine("X LP after a move of " + distance + " (" + r + "): " + lp);
        ETM.DISCONNECT(s);
        return 0;
    }
}
