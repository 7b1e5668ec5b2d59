/*
 * Checks card and module state reads, the variable stores, writing and reading positions, and the
 * status the card reports while nothing moves. ModuleTest has already run LOAD_INITIAL and
 * RESET_CARD. Each test also checks that a wrong card number, variable address or axis choice is
 * refused.
 */
using System;
using System.Text;
using ET_M8194H_NET_API;
using Xunit;

namespace ET_M8194H_NET_API.Tests
{
    public class StateTests : ModuleTest
    {
        [Fact]
        public void Job7_CardAndModule()
        {
            ETM_STATE state;
            ushort id;
            int version;
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.RESET_CARD(s, 0));
            // GET_DEVICE_STATE fills one struct with a state for the module and one for the card,
            // and both must equal their READY constants.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DEVICE_STATE(s, 0, out state));
            Assert.Equal(ETM.ETM_READY, state.Etm8194hState);
            Assert.Equal(ETM.i8094H_READY, state.I8094hState);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_MODULE_ID(s, 0, out id));
            Assert.NotEqual(0, id);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_ETM8194H_FIRMWARE_VERSION(s, out version));
            Assert.NotEqual(0, version);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_i8094H_FIRMWARE_VERSION(s, out version));
            Assert.NotEqual(0, version);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_CARD_BUFFER(s, 0));

            int lp;
            // LOAD_INITIAL puts U's LP back to 0 after SET_LP set it to 77. This is what lets
            // ModuleTest start each test from zero positions.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_LP(s, 0, ETM.AXIS_U, 77));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LOAD_INITIAL(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LP(s, 0, ETM.AXIS_U, out lp));
            Assert.Equal(0, lp);

            // Card numbers 1 and 2 give WRONG_CARD_NO, so only card 0 answers here.
            Assert.Equal(ETM_RETURN.WRONG_CARD_NO, ETM.RESET_CARD(s, 1));
            Assert.Equal(ETM_RETURN.WRONG_CARD_NO, ETM.GET_MODULE_ID(s, 2, out id));
        }

        [Fact]
        public void Job9_Variables()
        {
            byte b;
            int v, l;
            float f;
            // A byte variable holds 200, VAR519 holds a negative int, and MD slot 255 stores an
            // int and a float together.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.WRITE_bVAR(s, 0, ETM.bVAR5, 200));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.READ_bVAR(s, 0, ETM.bVAR5, out b));
            Assert.Equal(200, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.WRITE_VAR(s, 0, ETM.VAR519, -123456));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.READ_VAR(s, 0, ETM.VAR519, out v));
            Assert.Equal(-123456, v);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.WRITE_MD(s, 0, 255, 42, 1.5f));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.READ_MD(s, 0, 255, out l, out f));
            Assert.Equal(42, l);
            Assert.Equal(1.5f, f);

            // The address after VAR519, byte variable 127 and MD slot 256 are all outside their
            // tables and give MB_ILLEGAL_DATA_ADDRESS.
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_DATA_ADDRESS, ETM.WRITE_VAR(s, 0, ETM.VAR519 + 1, 1));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_DATA_ADDRESS, ETM.READ_bVAR(s, 0, 127, out b));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_DATA_ADDRESS, ETM.READ_MD(s, 0, 256, out l, out f));
        }

        [Fact]
        public void Job10_Positions()
        {
            int x, y, z, u;
            // SET_LP and SET_EP given an axis set write the value to each axis in it. LP becomes
            // 100, 100, -5, -5 and EP becomes 7 on all four axes.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_LP(s, 0, ETM.AXIS_XY, 100));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_LP(s, 0, ETM.AXIS_ZU, -5));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_EP(s, 0, ETM.AXIS_XYZU, 7));
            // ABS_SET_POSITION on Z changes only what ABS_GET_POSITION reads, and Z's LP stays at
            // -5.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_SET_POSITION(s, 0, ETM.AXIS_Z, 300));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LP(s, 0, ETM.AXIS_Y, out y));
            Assert.Equal(100, y);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_EP(s, 0, ETM.AXIS_U, out u));
            Assert.Equal(7, u);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_GET_POSITION(s, 0, ETM.AXIS_Z, out z));
            Assert.Equal(300, z);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LP_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(new[] { 100, 100, -5, -5 }, new[] { x, y, z, u });
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_EP_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(new[] { 7, 7, 7, 7 }, new[] { x, y, z, u });
            // This call, like GET_INTERPOL_RDY_FLAG below, takes s.Handle, the raw pointer,
            // instead of the EtmHandle.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_GET_POSITION_4_AXIS(s.Handle, 0, out x, out y, out z, out u));
            Assert.Equal(300, z);

            MOTION_STATUS status;
            MOTION_POSITION position;
            // Each of these calls returns one struct. LP 100 and EP 7 match the values set above,
            // and CV, an unsigned field, is 0 at rest.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_MOTION_STATUS(s, 0, out status));
            Assert.Equal(100, status.LP);
            Assert.Equal(7, status.EP);
            Assert.Equal(0u, status.CV);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_MOTION_POSITION(s, 0, out position));
            Assert.Equal(100, position.LP);
            Assert.Equal(7, position.EP);
            Assert.Equal(0, position.EmgState);

            // Single-axis reads and ABS_SET_POSITION need exactly one axis, so a set of two is
            // PAR_ERROR.
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.GET_LP(s, 0, ETM.AXIS_XY, out x));
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.ABS_SET_POSITION(s, 0, ETM.AXIS_XZ, 1));
        }

        [Fact]
        public void Job11_StatusAtRest()
        {
            byte b;
            ushort x, y, z, u;
            int cv;
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LOAD_INITIAL(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.RESET_CARD(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_ERROR_STATE(s, 0, out b));
            Assert.Equal(0, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_ERROR_CODE_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(0, x | y | z | u);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_EMERGENCY_STATE(s, 0, out b));
            Assert.Equal(0, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_STOP_STATUS(s, 0, ETM.AXIS_U, out b));
            Assert.Equal(0, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DRIVING_AXIS(s, 0, out b));
            Assert.Equal(0, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_CV(s, 0, ETM.AXIS_X, out cv));
            Assert.Equal(0, cv);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_FREE_BUFFER(s, 0, out b));
            Assert.Equal(2, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_INTERPOL_RDY_FLAG(s.Handle, 0, out b));
            Assert.Equal(3, b);
            // The X word from the four-axis read equals the single-axis read of X, so both calls
            // report the same input word.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DI_ALL_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DI_SIGNAL_ALL(s, 0, ETM.AXIS_X, out y));
            Assert.Equal(x, y);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_HOME_SEARCH_STATE_4_AXIS(s, 0, out x, out y, out z, out u));
            // With no interrupt factor or user interrupt set up, number 200 reads 0 from both
            // calls.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_TRIG_INTFACTOR(s, 0, 200, out b));
            Assert.Equal(0, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_USER_RINT(s, 0, 200, out b));
            Assert.Equal(0, b);
            // 0 names no axis, so the stop status read is refused.
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.GET_STOP_STATUS(s, 0, 0, out b));
        }
    }
}
