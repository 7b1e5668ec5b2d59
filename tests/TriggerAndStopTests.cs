/*
 * Checks trigger actions, interrupt factors, compare outputs and the stop calls. Each is set off
 * by a short move, then positions, latches and stop codes are read back. Actions set up early in a
 * test stay in force across later moves until they are cleared, so the order of the calls is part
 * of what each test checks.
 */
using System;
using ET_M8194H_NET_API;
using Xunit;

namespace ET_M8194H_NET_API.Tests
{
    public class TriggerAndStopTests : ModuleTest
    {
        [Fact]
        public void Job18_TriggersLatchAndPreset()
        {
            int latch, x, y, z, u;
            byte rint;
            // Two actions are set up. SYNC_ACTION is triggered by X, acts on Y and names user
            // interrupt 3. The SET_* calls are triggered by Z, act on U with preset 777 and name
            // user interrupt 5.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SYNC_ACTION(s, 0, ETM.AXIS_X, ETM.AXIS_Y, 1, 0, 1, 0, 0, 3, 0, 0, 0, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_PRESET(s, 0, ETM.AXIS_U, 777));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_ACTIVATION_FACTORS(s, 0, ETM.AXIS_Z, 1));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_ACTIVATION_AXIS(s, 0, ETM.AXIS_Z, ETM.AXIS_U));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_ACTION(s, 0, ETM.AXIS_U, 0, 0, 1, 0, 5, 0, 0, 0, 0));
            // GET_USER_RINT already reports X for 3 and Z for 5 before any move, so it reflects
            // the setup rather than a trigger.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_USER_RINT(s, 0, 3, out rint));
            Assert.Equal(ETM.AXIS_X, rint);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_USER_RINT(s, 0, 5, out rint));
            Assert.Equal(ETM.AXIS_Z, rint);

            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_LP(s, 0, ETM.AXIS_Y, 42));
            // Moving X and Z by 10 fires both actions. Y's LP of 42 is latched, Y itself does not
            // move, and U's LP becomes the preset 777.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FIXED_MOVE(s, 0, ETM.AXIS_XZ, 10));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LATCH(s, 0, ETM.AXIS_Y, out latch));
            Assert.Equal(42, latch);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LP_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(new[] { 10, 42, 10, 777 }, new[] { x, y, z, u });

            // After CLEAR_SYNC_ACTION on X and Z the same move fires nothing. The latch keeps 42,
            // U stays at the 0 just set, and user interrupt 3 reads 0.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_SYNC_ACTION(s, 0, ETM.AXIS_XZ));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_LP(s, 0, ETM.AXIS_YU, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FIXED_MOVE(s, 0, ETM.AXIS_XZ, 10));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LATCH_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(42, y);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LP(s, 0, ETM.AXIS_U, out u));
            Assert.Equal(0, u);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_USER_RINT(s, 0, 3, out rint));
            Assert.Equal(0, rint);
        }

        [Fact]
        public void Job19_InterruptFactorsAndCompare()
        {
            byte axes;
            // Factor 4 is enabled on X and Z, and GET_TRIG_INTFACTOR reports both as one axis set.
            // DISABLE_INT hides them and ENABLE_INT brings the same set back, while
            // INTFACTOR_DISABLE removes the factor itself.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.INTFACTOR_ENABLE(s, 0, ETM.AXIS_X, 4, ETM.ISR1));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.INTFACTOR_ENABLE(s, 0, ETM.AXIS_Z, 4, ETM.ISR2));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_TRIG_INTFACTOR(s, 0, 4, out axes));
            Assert.Equal(ETM.AXIS_XZ, axes);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.DISABLE_INT(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_TRIG_INTFACTOR(s, 0, 4, out axes));
            Assert.Equal(0, axes);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ENABLE_INT(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_TRIG_INTFACTOR(s, 0, 4, out axes));
            Assert.Equal(ETM.AXIS_XZ, axes);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.INTFACTOR_DISABLE(s, 0, ETM.AXIS_XZ, 4));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_TRIG_INTFACTOR(s, 0, 4, out axes));
            Assert.Equal(0, axes);

            // The compare settings are only checked for being accepted, and 0x20 names no axis.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_COMPARE(s, 0, ETM.AXIS_Y, 4, 2, 1000));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_OUT(s, 0, ETM.AXIS_Y, 0, 5));
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.SET_COMPARE(s, 0, 0x20, 4, 2, 1000));
        }

        [Fact]
        public void Job20_Stops()
        {
            byte b, x, y, z, u;
            // X and Y run together, and STOP_SLOWLY on X leaves only Y driving. The stop status
            // then reads 1 for X's slow stop and 2 for Y's sudden stop, and CLEAR_STOP sets both
            // back to 0.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CONTINUE_MOVE(s, 0, ETM.AXIS_XY, 100));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.STOP_SLOWLY(s, 0, ETM.AXIS_X));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DRIVING_AXIS(s, 0, out b));
            Assert.Equal(ETM.AXIS_Y, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.STOP_SUDDENLY(s, 0, ETM.AXIS_Y));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_STOP_STATUS_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(new byte[] { 1, 2, 0, 0 }, new[] { x, y, z, u });
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_STOP(s, 0, ETM.AXIS_XY));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_STOP_STATUS(s, 0, ETM.AXIS_Y, out y));
            Assert.Equal(0, y);

            // Here the V stops act on Z and U, the axes assigned above and the ones running. They
            // give the same 1 and 2 codes, and CLEAR_VSTOP clears them.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.AXIS_ASSIGN(s, 0, ETM.AXIS_Z, ETM.AXIS_U, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CONTINUE_MOVE(s, 0, ETM.AXIS_ZU, 50));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.VSTOP_SLOWLY(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_STOP_STATUS_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(new byte[] { 0, 0, 1, 1 }, new[] { x, y, z, u });
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.VSTOP_SUDDENLY(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_STOP_STATUS(s, 0, ETM.AXIS_U, out u));
            Assert.Equal(2, u);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_VSTOP(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_STOP_STATUS(s, 0, ETM.AXIS_U, out u));
            Assert.Equal(0, u);

            // DRV_HOLD keeps X from driving, so STOP_WAIT on X succeeds. After DRV_START, X runs
            // on and STOP_WAIT gives TIME_OUT, while stopped Y gives SUCCESS.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CONTINUE_MOVE(s, 0, ETM.AXIS_X, 10));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.DRV_HOLD(s, 0, ETM.AXIS_X));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DRIVING_AXIS(s, 0, out b));
            Assert.Equal(0, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.STOP_WAIT(s, 0, ETM.AXIS_X));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.DRV_START(s, 0, ETM.AXIS_X));
            Assert.Equal(ETM_RETURN.TIME_OUT, ETM.STOP_WAIT(s, 0, ETM.AXIS_X));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.STOP_WAIT(s, 0, ETM.AXIS_Y));

            // The emergency stop stops all four axes with code 2 and sets the emergency state.
            // CLEAR_EMERGENCY_STOP resets that state, and CLEAR_STOP on all axes then clears the
            // stop codes.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.EMERGENCY_STOP(s, 0, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_EMERGENCY_STATE(s, 0, out b));
            Assert.Equal(1, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_STOP_STATUS_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(new byte[] { 2, 2, 2, 2 }, new[] { x, y, z, u });
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DRIVING_AXIS(s, 0, out b));
            Assert.Equal(0, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_EMERGENCY_STOP(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_EMERGENCY_STATE(s, 0, out b));
            Assert.Equal(0, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_STOP(s, 0, ETM.AXIS_XYZU));
        }
    }
}
