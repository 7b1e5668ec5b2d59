/*
 * Drives the ETM macro recording and execution path on the session s inherited from ModuleTest,
 * checking each call's return code against the download status and device state read back
 * afterwards. Download and State wrap those reads for module 0. The first test walks one device
 * through recording, refused nesting, closing, calling and terminating, so each step relies on
 * what earlier steps recorded. The second test checks the line limit of a recording.
 */
using System;
using ET_M8194H_NET_API;
using Xunit;

namespace ET_M8194H_NET_API.Tests
{
    public class MacroTests : ModuleTest
    {
        /// <summary>
        /// Asserts that the status read itself succeeded, so a failed read stops the test instead
        /// of returning an empty struct.
        /// </summary>
        private MP_DOWNLOAD_INFO Download()
        {
            MP_DOWNLOAD_INFO info;
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_MP_DOWNLOAD_STATUS(s, 0, out info));
            return info;
        }

        private ETM_STATE State()
        {
            ETM_STATE state;
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_DEVICE_STATE(s, 0, out state));
            return state;
        }

        [Fact]
        public void Job21_RecordCallAndTerminate()
        {
            // Before MP_CREATE, a macro-only command is refused, and the same error code appears
            // in both the download info and the device state.
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.MACRO_SET_VAR(s, 0, ETM.VAR1, 5));
            Assert.Equal(ETM.ERR_MP_OR_ISR_AS_RTC, Download().wErrCode);
            Assert.Equal(ETM.ERR_MP_OR_ISR_AS_RTC, State().IllegalFuncErr);

            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MP_CREATE(s, 0, ETM.MP5));
            Assert.Equal(ETM.ETM_MP_DOWNLOAD, State().Etm8194hState);
            Assert.Equal(ETM.i8094H_MACRO_DOWNLOAD, State().I8094hState);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_SET_VAR(s, 0, ETM.VAR1, 5));
            // wCmd holds the last recorded command code; saving it lets the next check prove that
            // a different command was recorded.
            ushort setVar = Download().wCmd;
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_FIXED_MOVE(s, 0, ETM.AXIS_X, 100));
            Assert.NotEqual(setVar, Download().wCmd);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_CLEAR_STOP(s, 0, ETM.AXIS_X));
            ushort clearStop = Download().wCmd;
            // The overload without an axis must record a different command code than the axis
            // form.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_CLEAR_STOP(s, 0));
            Assert.NotEqual(clearStop, Download().wCmd);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_GET_ERROR(s, 0, ETM.AXIS_X, 1));
            ushort getError = Download().wCmd;
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_GET_ERROR(s, 0));
            Assert.NotEqual(getError, Download().wCmd);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_MP_CALL(s, 0, ETM.MP6));
            MP_DOWNLOAD_INFO info = Download();
            // Seven commands were recorded (SET_VAR, FIXED_MOVE, two CLEAR_STOP, two GET_ERROR,
            // MP_CALL), so wLineNo is 7 with no error and no ISR number.
            Assert.Equal(new[] { 5, 0, 7, 0 }, new int[] { info.MpNo, info.IsrNo, info.wLineNo, info.wErrCode });

            int lp;
            // While recording, a direct move is refused and the axis does not move, so the logical
            // position read next stays 0.
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.FIXED_MOVE(s, 0, ETM.AXIS_X, 100));
            Assert.Equal(ETM.ERR_RTC_INSIDE_MP_OR_ISR, Download().wErrCode);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_LP(s, 0, ETM.AXIS_X, out lp));
            Assert.Equal(0, lp);
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.MP_ISR_CREATE(s, 0, ETM.ISR2));
            Assert.Equal(ETM.ERR_ISR_INSIDE_MP, Download().wErrCode);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_MP_CLOSE(s, 0));
            Assert.Equal(ETM.ETM_READY, State().Etm8194hState);
            // Closing does not count as a line, so the count stays at 7.
            Assert.Equal(7, Download().wLineNo);

            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MP_ISR_CREATE(s, 0, ETM.ISR2));
            Assert.Equal(ETM.ETM_ISR_DOWNLOAD, State().Etm8194hState);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_SERVO_ON(s, 0, ETM.AXIS_X));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.MP_CREATE(s, 0, ETM.MP6));
            Assert.Equal(ETM.ERR_MP_INSIDE_ISR, Download().wErrCode);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_MP_ISR_CLOSE(s, 0));
            info = Download();
            // ISR2 holds the single SERVO_ON line, and MpNo is cleared to 0.
            Assert.Equal(new[] { 0, 2, 1 }, new int[] { info.MpNo, info.IsrNo, info.wLineNo });

            ushort running;
            MOTION_STATUS status;
            // Calling MP5 reports it as running with MacroState 1; the ISR call then reports 2 as
            // the running number.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MP_CALL(s, 0, ETM.MP5));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_RUNNING_MACRO_NO(s, 0, out running));
            Assert.Equal(5, running);
            Assert.Equal(ETM.i8094H_MP_EXECUTION, State().I8094hState);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_MOTION_STATUS(s, 0, out status));
            Assert.Equal(1, status.MacroState);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MP_ISR_CALL(s, 0, ETM.ISR2));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_RUNNING_MACRO_NO(s, 0, out running));
            Assert.Equal(2, running);
            Assert.Equal(ETM.i8094H_ISR_EXECUTION, State().I8094hState);
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MP_TERMINATE(s, 0));
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.GET_RUNNING_MACRO_NO(s, 0, out running));
            Assert.Equal(0, running);
            Assert.Equal(ETM.i8094H_READY, State().I8094hState);

            // A macro number out of range and a macro number of 0 are refused with different
            // codes.
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_DATA_VALUE, ETM.MP_CALL(s, 0, ETM.MP177));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_DATA_ADDRESS, ETM.MP_CREATE(s, 0, 0));
        }

        [Fact]
        public void ProgramPastThousandLinesIsRefused()
        {
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MP_CREATE(s, 0, ETM.MP9));
            // 1000 lines fill the program; the 1001st is refused with a memory error, and the
            // count stays 1000.
            for (int i = 0; i < 1000; i++)
                Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_NEXT(s, 0));
            Assert.Equal(ETM_RETURN.MB_ILLEGAL_FUNCTION_CODE, ETM.MACRO_NEXT(s, 0));
            Assert.Equal(ETM.ERR_EXCEED_MP_MEMORY, Download().wErrCode);
            Assert.Equal(1000, Download().wLineNo);
            // Closing ends the recording, as in the first test, where the device returned to
            // ETM_READY.
            Assert.Equal(ETM_RETURN.SUCCESS, ETM.MACRO_MP_CLOSE(s, 0));
        }
    }
}
