/*
 * Drives axis moves, homing, interpolation, continuous paths and line scans on card 0, and checks
 * where each axis ends up. Every test starts from the state ModuleTest leaves after LOAD_INITIAL
 * and RESET_CARD, so all positions begin at zero. Positions are read right after each call
 * returns, so the tests rely on a move being complete once its call has returned. Most checks
 * compare all four positions at once through Lp.
 */
using System;
using ET_M8194H_NET_API;
using Xunit;

namespace ET_M8194H_NET_API.Tests
{
    public class MotionTests : ModuleTest
    {
        /// <summary>
        /// Returns the four LP values in X, Y, Z, U order and fails the test if the read does not
        /// succeed, so each position check is a single array comparison.
        /// </summary>
        private int[] Lp()
        {
            int x, y, z, u;
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LP_4_AXIS(s, 0, out x, out y, out z, out u));
            return new[] { x, y, z, u };
        }

        [Fact]
        public void Job13_SingleAxisMoves()
        {
            int v;
            byte b;
            ushort err;
            // AXIS_XY names two axes, so X and Y both move by 500. ABS_FIXED_MOVE then puts Y at
            // -200 absolute instead of adding to 500, giving {500, -200, 0, 0}, with EP following
            // LP.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FIXED_MOVE(s, 0, ETM.AXIS_XY, 500));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_FIXED_MOVE(s, 0, ETM.AXIS_Y, -200));
            Assert.Equal(new[] { 500, -200, 0, 0 }, Lp());
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_EP(s, 0, ETM.AXIS_Y, out v));
            Assert.Equal(-200, v);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_GET_POSITION(s, 0, ETM.AXIS_X, out v));
            Assert.Equal(500, v);

            // With a soft limit of 600 on X, the relative move of 300 from 500 ends at 600, not
            // 800. The call still returns SUCCESS, but X gets error code 1 and GET_ERROR_STATE
            // reports X.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_SLMT(s, 0, ETM.AXIS_X, 600, -600, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FIXED_MOVE(s, 0, ETM.AXIS_X, 300));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_ERROR_CODE(s, 0, ETM.AXIS_X, out err));
            Assert.Equal(1, err);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_ERROR_STATE(s, 0, out b));
            Assert.Equal(ETM.AXIS_X, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_SLMT(s, 0, ETM.AXIS_X));
            Assert.Equal(new[] { 600, -200, 0, 0 }, Lp());

            // CONTINUE_MOVE leaves X driving. GET_CV reports 4000 for a request of -4000, and LP
            // stays at 600 while X runs, as the check after the speed change shows.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.SET_A(s, 0, ETM.AXIS_X, 3000));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CONTINUE_MOVE(s, 0, ETM.AXIS_X, -4000));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DRIVING_AXIS(s, 0, out b));
            Assert.Equal(ETM.AXIS_X, b);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_CV(s, 0, ETM.AXIS_X, out v));
            Assert.Equal(4000, v);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_CA(s, 0, ETM.AXIS_X, out v));
            Assert.Equal(3000, v);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CHANGE_VEL_ON_FLY(s, 0, ETM.AXIS_X, 5000));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_CV(s, 0, ETM.AXIS_X, out v));
            Assert.Equal(5000, v);
            // Z is not driving, so changing its speed on the fly is refused.
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.CHANGE_VEL_ON_FLY(s, 0, ETM.AXIS_Z, 10));
            Assert.Equal(new[] { 600, -200, 0, 0 }, Lp());
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.STOP_SUDDENLY(s, 0, ETM.AXIS_X));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DRIVING_AXIS(s, 0, out b));
            Assert.Equal(0, b);

            // While the emergency stop is in force, a move is refused. After CLEAR_EMERGENCY_STOP
            // the same one-step move works and takes X from 600 to 601.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.EMERGENCY_STOP(s, 0, 0));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.FIXED_MOVE(s, 0, ETM.AXIS_X, 1));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_EMERGENCY_STOP(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FIXED_MOVE(s, 0, ETM.AXIS_X, 1));
            Assert.Equal(601, Lp()[0]);
            ETM.RESET_CARD(s, 0);
        }

        [Fact]
        public void Job14_Homing()
        {
            ushort x, y, z, u;
            int ep;
            // Z and U are first moved 50 away. HOME_START on both brings their LP and EP back to
            // zero, and the home search state then reads 1 for each of them.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.FIXED_MOVE(s, 0, ETM.AXIS_ZU, 50));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.HOME_START(s, 0, ETM.AXIS_ZU));
            Assert.Equal(new[] { 0, 0, 0, 0 }, Lp());
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_EP(s, 0, ETM.AXIS_U, out ep));
            Assert.Equal(0, ep);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_HOME_SEARCH_STATE_4_AXIS(s, 0, out x, out y, out z, out u));
            Assert.Equal(1, z);
            Assert.Equal(1, u);
        }

        [Fact]
        public void Job15_Interpolation()
        {
            // Only X and Y are assigned, with 0 for the third axis, so a 3D line is refused until
            // three axes are assigned.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.AXIS_ASSIGN(s, 0, ETM.AXIS_X, ETM.AXIS_Y, 0));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.LINE_3D(s, 0, 1, 2, 3));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_2D(s, 0, 100, 200));
            // These moves are relative to where the assigned axes stand. After the line to
            // (100,200), ARC_CW adds its end offset (10,-10), giving (110,190). The full circle
            // ends where it began, so the position is still (110,190).
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ARC_CW(s, 0, 50, 0, 10, -10));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CIRCLE_CCW(s, 0, 30, 30));
            Assert.Equal(new[] { 110, 190, 0, 0 }, Lp());
            // The absolute arc ends at (5,6) whatever the start point.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_ARC_CCW(s, 0, 0, 0, 5, 6));
            Assert.Equal(new[] { 5, 6, 0, 0 }, Lp());

            // The assignment order maps the first, second and third coordinates to U, Y and Z.
            // LINE_3D(1,2,3) therefore adds 1 to U, 2 to Y and 3 to Z, taking (5,6,0,0) to
            // (5,8,3,1).
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.AXIS_ASSIGN(s, 0, ETM.AXIS_U, ETM.AXIS_Y, ETM.AXIS_Z));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_3D(s, 0, 1, 2, 3));
            Assert.Equal(new[] { 5, 8, 3, 1 }, Lp());
            // The absolute 3D line sets U=-1, Y=-2 and Z=-3. The absolute 2D line then uses only
            // the first two assigned axes, setting U and Y to 9 and leaving Z at -3.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_LINE_3D(s, 0, -1, -2, -3));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_LINE_2D(s, 0, 9, 9));
            Assert.Equal(new[] { 5, 9, -3, 9 }, Lp());
            // Assigning the same axis twice, or an axis set where a single axis is required, is
            // PAR_ERROR.
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.AXIS_ASSIGN(s, 0, ETM.AXIS_X, ETM.AXIS_X, 0));
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.AXIS_ASSIGN(s, 0, ETM.AXIS_XY, ETM.AXIS_Z, 0));
        }

        [Fact]
        public void Job16_ContinuousPaths()
        {
            // LINE_2D_INITIAL opens a segment sequence on X and Z. The relative segment (10,20)
            // and then the absolute (100,200) end at X=100, Z=200. A 3D segment is refused while
            // this 2D sequence is open.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_2D_INITIAL(s, 0, ETM.AXIS_X, ETM.AXIS_Z, 100, 1000, 500));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_2D_CONTINUE(s, 0, 0, 10, 20));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_LINE_2D_CONTINUE(s, 0, 0, 100, 200));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.LINE_3D_CONTINUE(s, 0, 0, 1, 1, 1));
            Assert.Equal(new[] { 100, 0, 200, 0 }, Lp());

            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_3D_INITIAL(s, 0, ETM.AXIS_X, ETM.AXIS_Y, ETM.AXIS_Z, 100, 1000, 500));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_3D_CONTINUE(s, 0, 0, 1, 2, 3));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_LINE_3D_CONTINUE(s, 0, 0, 0, 0, 0));
            // INTP_END closes the 3D sequence, so the next segment is refused. The relative
            // (1,2,3) followed by the absolute (0,0,0) leaves all four axes at zero.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.INTP_END(s, 0, 0));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.LINE_3D_CONTINUE(s, 0, 0, 1, 2, 3));
            Assert.Equal(new[] { 0, 0, 0, 0 }, Lp());

            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MIX_2D_INITIAL(s, 0, ETM.AXIS_Y, ETM.AXIS_U, 0, 100, 1000, 500));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MIX_2D_CONTINUE(s, 0, 0, 0, 5, 5, 10, 10));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.ABS_MIX_2D_CONTINUE(s, 0, 0, 0, 5, 5, 30, 40));
            // CLEAR_CARD_BUFFER also closes the open mixed sequence, so the next mixed segment is
            // refused.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CLEAR_CARD_BUFFER(s, 0));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.MIX_2D_CONTINUE(s, 0, 0, 0, 5, 5, 10, 10));

            // CONTINUE_INTP opens a 3D sequence on X, Y and U. The mixed segments left Y at 30 and
            // U at 40, so the relative segment (7,0,-40) gives X=7, Y=30, U=0.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.CONTINUE_INTP(s, 0, ETM.AXIS_X, ETM.AXIS_Y, ETM.AXIS_U, 0, 100, 1000, 500, 500));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_3D_CONTINUE(s, 0, 0, 7, 0, -40));
            Assert.Equal(new[] { 7, 30, 0, 0 }, Lp());

            // Starting from (7,30), the two RATIO_2D calls add 90 to X and 135 to Y. A zero as the
            // last RATIO_INITIAL argument is PAR_ERROR.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.RATIO_INITIAL(s, 0, ETM.AXIS_X, ETM.AXIS_Y, 100, 1000, 500, 3, 2));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.RATIO_2D(s, 0, 0, 100, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.RATIO_2D(s, 0, 0, 10, 1));
            Assert.Equal(new[] { 97, 165, 0, 0 }, Lp());
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.RATIO_INITIAL(s, 0, ETM.AXIS_X, ETM.AXIS_Y, 100, 1000, 500, 3, 0));

            // After the helix and the rectangle, X and Y are back at (97,165) and only Z has
            // changed, to 75.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.HELIX_3D(s, 0, ETM.AXIS_X, ETM.AXIS_Y, ETM.AXIS_Z, 0, 100, 10, 10, 3, 25));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.RECTANGLE(s, 0, ETM.AXIS_X, ETM.AXIS_Y, 0, 0, 0, 40, 20, 5, 100, 1000, 500, 500));
            Assert.Equal(new[] { 97, 165, 75, 0 }, Lp());
            // RECTANGLE with its 40 argument set to 0, and HELIX_3D with a zero last argument, are
            // both PAR_ERROR.
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.RECTANGLE(s, 0, ETM.AXIS_X, ETM.AXIS_Y, 0, 0, 0, 0, 20, 5, 100, 1000, 500, 500));
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.HELIX_3D(s, 0, ETM.AXIS_X, ETM.AXIS_Y, ETM.AXIS_Z, 0, 100, 10, 10, 3, 0));
        }

        [Fact]
        public void Job17_LineScan()
        {
            byte done;
            byte[] offsets = { 1, 2, 3, 4 };
            // LINE_SCAN only sets up a scan on Y, so the done flag stays 0 until LINE_SCAN_START
            // runs.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_SCAN(s, 0, ETM.AXIS_Y, 0, 0, 10, 100));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LINE_SCAN_DONE(s, 0, out done));
            Assert.Equal(0, done);
            // The offsets array is passed in and is still unchanged after the call.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_SCAN_OFFSET2(s, 0, 0, (ushort)offsets.Length, offsets));
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, offsets);
            // Starting the scan on U instead of the axis LINE_SCAN set up is refused. Starting on
            // Y moves it to 2000 and sets the done flag to 1.
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.LINE_SCAN_START(s, 0, ETM.AXIS_U, 0, 2000));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.LINE_SCAN_START(s, 0, ETM.AXIS_Y, 0, 2000));
            Assert.Equal(2000, Lp()[1]);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LINE_SCAN_DONE(s, 0, out done));
            Assert.Equal(1, done);
            // A zero last argument to LINE_SCAN is PAR_ERROR.
            Assert.Equal(ETM_RETURN.PAR_ERROR, ETM.LINE_SCAN(s, 0, ETM.AXIS_Y, 0, 0, 10, 0));
        }
    }
}
