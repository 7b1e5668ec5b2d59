/*
 * Checks module-wide settings that need an open connection but no motion: raw Modbus TCP frames
 * sent through MODBUS_CMD, the locked IP range, network addresses, word order, TCP timeout and the
 * password calls. Most settings are written, read back, and then given one invalid value, which
 * must come back as PAR_ERROR or a Modbus exception code.
 */
using System;
using System.Text;
using ET_M8194H_NET_API;
using Xunit;

namespace ET_M8194H_NET_API.Tests
{
    public class SettingsTests : ModuleTest
    {
        [Fact]
        public void Job2_ModbusWriteThenRead()
        {
            // A write-multiple-registers request, function 16, for 2 registers at address 10. The
            // reply echoes the transaction id with length 6, unit 1, the function, the address and
            // the count.
            byte[] write = { 0x12, 0x34, 0, 0, 0, 11, 1, 16, 0, 10, 0, 2, 4, 0xAB, 0xCD, 0x00, 0x07 };
            byte[] res = new byte[64];
            int len = res.Length;
            // len goes in as the capacity of res and comes back as the reply length, so it is
            // reset before every call.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MODBUS_CMD(s, write, write.Length, res, ref len));
            Assert.Equal(new byte[] { 0x12, 0x34, 0, 0, 0, 6, 1, 16, 0, 10, 0, 2 }, res[..len]);

            // Function 3 reads the same two registers. After the byte count 4, the reply holds the
            // data written above, so both frames reach one register table.
            byte[] read = { 0x56, 0x78, 0, 0, 0, 6, 1, 3, 0, 10, 0, 2 };
            len = res.Length;
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MODBUS_CMD(s, read, read.Length, res, ref len));
            Assert.Equal(new byte[] { 0x56, 0x78, 0, 0, 0, 7, 1, 3, 4, 0xAB, 0xCD, 0x00, 0x07 }, res[..len]);

            // An unknown function code gets a Modbus exception reply: the function with its high
            // bit set, 0xAB, and exception code 1. MODBUS_CMD then returns
            // MB_ILLEGAL_FUNCTION_CODE.
            byte[] unknown = { 0, 1, 0, 0, 0, 6, 1, 0x2B, 0, 0, 0, 1 };
            len = res.Length;
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.MODBUS_CMD(s, unknown, unknown.Length, res, ref len));
            Assert.Equal(new byte[] { 0, 1, 0, 0, 0, 3, 1, 0xAB, 1 }, res[..len]);
        }

        [Fact]
        public void ModbusFramesOutOfTableOrTooShort()
        {
            byte[] res = new byte[64];
            int len = res.Length;
            // Reading 2 registers at address 255 is outside the table. The reply carries function
            // 0x83 and exception code 2, and the call returns MB_ILLEGAL_DATA_ADDRESS.
            byte[] beyond = { 0, 2, 0, 0, 0, 6, 1, 3, 0, 255, 0, 2 };
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_DATA_ADDRESS, ETM.MODBUS_CMD(s, beyond, beyond.Length, res, ref len));
            Assert.Equal(new byte[] { 0, 2, 0, 0, 0, 3, 1, 0x83, 2 }, res[..len]);

            // The length field promises 11 more bytes and the byte count promises 4, but only 2
            // data bytes follow, so the frame is PAR_ERROR.
            byte[] cut = { 0, 3, 0, 0, 0, 11, 1, 16, 0, 0, 0, 2, 4, 0, 1 };
            len = res.Length;
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.MODBUS_CMD(s, cut, cut.Length, res, ref len));
            byte[] read = { 0, 4, 0, 0, 0, 6, 1, 3, 0, 0, 0, 4 };
            // A read of 4 registers needs a 17-byte reply: 9 header bytes plus 8 data bytes. That
            // is more than the 10 bytes len allows, so the call gives PAR_ERROR.
            len = 10;
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.MODBUS_CMD(s, read, read.Length, res, ref len));
        }

        [Fact]
        public void Job3_LockReadAndUnlock()
        {
            // A capacity of 16 holds the longest dotted IPv4 text, which is 15 characters.
            StringBuilder start = new StringBuilder(16), end = new StringBuilder(16);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LOCK_IP(s, new StringBuilder("192.168.0.10"), new StringBuilder("192.168.0.20")));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.Read_LockIP(s, start, end));
            Assert.Equal("192.168.0.10", start.ToString());
            Assert.Equal("192.168.0.20", end.ToString());
            // A range whose start is above its end is refused.
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.LOCK_IP(s, new StringBuilder("10.0.0.9"), new StringBuilder("10.0.0.1")));

            // After UNLOCK_IP both ends read back as 0.0.0.0.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.UNLOCK_IP(s));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.Read_LockIP(s, start, end));
            Assert.Equal("0.0.0.0", start.ToString());
            Assert.Equal("0.0.0.0", end.ToString());
        }

        [Fact]
        public void Job4_NetworkSetAndRead()
        {
            StringBuilder ip = new StringBuilder(16), mask = new StringBuilder(16), gw = new StringBuilder(16);
            // SetMask and SetGateway each replace one field set by SetNET and leave the IP alone.
            // The three-part mask is refused and changes nothing, as the read-back shows.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SetNET(s, new StringBuilder("10.1.2.3"), new StringBuilder("255.0.0.0"), new StringBuilder("10.0.0.1")));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SetMask(s, new StringBuilder("255.255.0.0")));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SetGateway(s, new StringBuilder("10.1.0.254")));
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.SetMask(s, new StringBuilder("255.255.0")));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GetNET(s, ip, mask, gw));
            Assert.Equal("10.1.2.3", ip.ToString());
            Assert.Equal("255.255.0.0", mask.ToString());
            Assert.Equal("10.1.0.254", gw.ToString());
        }

        [Fact]
        public void Job5_WordOrderAndTimeout()
        {
            byte order;
            // Both orders are written and read back in turn, so the test ends with
            // MB_HIGH_WORD_ORDER set.
            foreach (MB_WORD_ORDER o in new[] { MB_WORD_ORDER.MB_LOW_WORD_ORDER, MB_WORD_ORDER.MB_HIGH_WORD_ORDER })
            {
                Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_WORD_ORDER(s, (byte)o));
                Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_WORD_ORDER(s, out order));
                Assert.Equal((byte)o, order);
            }
            // 5 is neither order, and a TCP timeout of 0 is refused as well.
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.SET_WORD_ORDER(s, 5));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_TCPIP_RTO(s, 500));
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.SET_TCPIP_RTO(s, 0));
        }

        [Fact]
        public void Job6_PasswordChangeAndLogIn()
        {
            StringBuilder empty = new StringBuilder(""), secret = new StringBuilder("s3cret");
            // The password calls take no handle and return 0 on success and 1 on failure, and
            // Access_State is 1 while logged in. The first LogIn succeeds. After Set_PWD and
            // LogOut, the old string is refused and the new one logs in. Reset_PWD refuses a wrong
            // string and accepts the current one.
            Assert.Equal(0, ETM.LogIn(empty));
            Assert.Equal(1, ETM.Access_State());
            Assert.Equal(0, ETM.Set_PWD(empty, secret));
            Assert.Equal(0, ETM.LogOut());
            Assert.Equal(0, ETM.Access_State());
            Assert.Equal(1, ETM.LogIn(empty));
            Assert.Equal(0, ETM.Access_State());
            Assert.Equal(0, ETM.LogIn(secret));
            Assert.Equal(1, ETM.Access_State());
            Assert.Equal(1, ETM.Reset_PWD(new StringBuilder("wrong")));
            Assert.Equal(0, ETM.Reset_PWD(secret));
            Assert.Equal(0, ETM.LogOut());
        }
    }
}
