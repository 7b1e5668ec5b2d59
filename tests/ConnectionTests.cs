/*
 * Checks the connection calls without the ModuleTest base. Two handles opened to different
 * addresses are distinct and both count as open connections. After DISCONNECT, a handle answers
 * INVALID_HANDLE to later calls, and addresses that are not dotted IPv4 give a zero handle.
 */
using System;
using System.Text;
using ET_M8194H_NET_API;
using Xunit;

// The stand-in keeps one module's state for the whole process, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ET_M8194H_NET_API.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void Job1_ConnectCountAndDisconnect()
        {
            byte count;
            EtmHandle a = ETM.CONNECT(new StringBuilder("127.0.0.1"), 1000);
            EtmHandle b = ETM.ETM_CONNECT_W(new StringBuilder("127.0.0.2"), 1000, 1000);
            Assert.NotEqual(IntPtr.Zero, a.Handle);
            Assert.NotEqual(IntPtr.Zero, b.Handle);
            Assert.NotEqual(a.Handle, b.Handle);
            Assert.Equal(TCP_CONNECT.ETM_CONNECTED, ETM.CONNECTION_STATE(b));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_TCN(a, out count));
            // GET_TCN counts every open connection, not only the one whose handle is passed, so a
            // and b both count here; this relies on no other test holding a connection at the same
            // time.
            Assert.Equal(2, count);
            Assert.True(ETM.GET_DLL_VERSION() > 0);

            Assert.Equal(ETM_RETURN.SUCCESS, ETM.DISCONNECT(b));
            Assert.Equal(TCP_CONNECT.ETM_DISCONNECTED, ETM.CONNECTION_STATE(b));
            // Once b is disconnected, its handle is refused, while a still works and now counts a
            // single connection.
            Assert.Equal(ETM_RETURN.INVALID_HANDLE, ETM.GET_TCN(b, out count));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_TCN(a, out count));
            Assert.Equal(1, count);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.DISCONNECT(a));

            // Motion and path calls on a closed handle are refused the same way as the connection
            // calls.
            Assert.Equal(ETM_RETURN.INVALID_HANDLE, ETM.FIXED_MOVE(a, 0, ETM.AXIS_X, 1));
            Assert.Equal(ETM_RETURN.INVALID_HANDLE, ETM.MP_CREATE(a, 0, ETM.MP1));
            // An octet above 255, or a host name instead of a dotted address, gives a zero handle
            // rather than an exception.
            Assert.Equal(IntPtr.Zero, ETM.CONNECT(new StringBuilder("127.0.0.256"), 1000).Handle);
            Assert.Equal(IntPtr.Zero, ETM.ETM_CONNECT_W(new StringBuilder("localhost"), 1000, 1000).Handle);
        }
    }
}
