/*
 * Checks per-axis setup calls, and the FRNET group outputs read back through the input calls.
 * Setup calls given an axis set apply to each axis in it. In this test, bit 0 of each axis input
 * word follows that axis's servo state. Invalid axis masks and card numbers are refused at the end
 * of each part.
 */
using System;
using ET_M8194H_NET_API;
using Xunit;

namespace ET_M8194H_NET_API.Tests
{
    public class SetupAndIoTests : ModuleTest
    {
        [Fact]
        public void Job8_AxisSetUpAndServo()
        {
            ushort x, y, z, u;
            // AXIS_XZ applies each of these settings to both X and Z in one call.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_PULSE_MODE(s, 0, ETM.AXIS_XZ, 2));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_MAX_V(s, 0, ETM.AXIS_XZ, 8000));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_HOME_MODE(s, 0, ETM.AXIS_XZ, 1, 2, 0, 0, -50));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_VV(s, 0, 1000));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SERVO_OFF(s, 0, ETM.AXIS_XYZU));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SERVO_ON(s, 0, ETM.AXIS_XZ));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DI_ALL_4_AXIS(s, 0, out x, out y, out z, out u));
            // Bit 0 is 1 only for X and Z, the axes switched on after all four were switched off.
            Assert.Equal(new[] { 1, 0, 1, 0 }, new[] { x & 1, y & 1, z & 1, u & 1 });
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SERVO_OFF(s, 0, ETM.AXIS_XZ));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DI_SIGNAL_ALL(s, 0, ETM.AXIS_Z, out z));
            // After SERVO_OFF on X and Z, bit 0 of Z reads 0 again.
            Assert.Equal(0, z & 1);

            // 0x10 names no axis and 0 names none, so both are PAR_ERROR. Only card 0 is accepted
            // on this connection.
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.SERVO_ON(s, 0, 0x10));
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.SET_A(s, 0, 0, 100));
            Assert.Equal(ETM_RETURN.WRONG_CARD_NO, ETM.SET_V(s, 1, ETM.AXIS_X, 100));
        }

        [Fact]
        public void Job12_FrnetOutputsReadBack()
        {
            byte bit, ev;
            ushort group, scan;
            // Group 3 starts at 0x00F0. Setting bit 0 and clearing bit 4 gives 0x00E1, so bit 5
            // still reads 1.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_WRITE_GROUP_DO(s, 0, 3, 0x00F0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_WRITE_SINGLE_DO(s, 0, 3, 0, 1));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_WRITE_SINGLE_DO(s, 0, 3, 4, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_READ_GROUP_DIO(s, 0, 3, out group));
            Assert.Equal(0x00E1, group);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_READ_SINGLE_DIO(s, 0, 3, 5, out bit));
            Assert.Equal(1, bit);

            // Groups 14 and 15 are written. Reading groups 13 to 15 into a four-slot buffer gives
            // 0 for group 13, the written values for 14 and 15, and leaves the fourth slot at 0.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_WRITE_MULTI_GROUP_DO(s, 0, 14, 2, new ushort[] { 0x1234, 0xFFFF }, 2));
            ushort[] buffer = new ushort[4];
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_READ_MULTI_GROUP_DIO(s, 0, 13, 3, buffer, 4));
            Assert.Equal(new ushort[] { 0, 0x1234, 0xFFFF, 0 }, buffer);
            // The input read of group 14 shows the output value just written.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_READ_GROUP_DI(s, 0, 14, out group));
            Assert.Equal(0x1234, group);
            // Only bits 15, 14, 13 and 3 are checked. Bits 3, 14 and 15, the groups written above,
            // are set, and bit 13, a group never written, is clear.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FRNET_SCAN_DI_MODULE(s, 0, out scan));
            Assert.Equal(0xC008, scan & 0xE008);

            // The trigger event setting reads back as written and is then set back to 0.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_FRNET_TRIGGER_EVENT(s, 0, 1));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_FRNET_TRIGGER_EVENT_SETTING(s, 0, out ev));
            Assert.Equal(1, ev);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_FRNET_TRIGGER_EVENT(s, 0, 0));

            // Group 16 is past the last group, and a 2-group read from 15 runs past it. Asking for
            // 5 groups into a 4-slot buffer is PAR_ERROR.
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_DATA_ADDRESS, ETM.FRNET_WRITE_GROUP_DO(s, 0, 16, 1));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_DATA_ADDRESS, ETM.FRNET_READ_MULTI_GROUP_DIO(s, 0, 15, 2, buffer, 4));
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.FRNET_READ_MULTI_GROUP_DIO(s, 0, 0, 5, buffer, 4));
        }
    }
}
