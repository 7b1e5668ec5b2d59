/*
 * Defines the result codes, connection handle, option enums and fixed-layout structures passed to
 * and from a native controller library through P/Invoke. The structs use the default sequential
 * layout of C# structs, so their field order and MarshalAs widths must match the native
 * definitions exactly. Reordering or retyping one field shifts every field after it.
 */
using System;
using System.Runtime.InteropServices;

namespace ET_M8194H_NET_API
{
    /// <summary>
    /// Values 1, 2, 3, 4 and 6 are the standard Modbus exception code numbers. 0 and the negative
    /// values fall outside that range, so a single int result can carry either kind.
    /// </summary>
    public enum ETM_RETURN
    {
        SUCCESS = 0,			// Success
        MB_ILLEGAL_FUNCTION_CODE = 1,		// Illegal Function Code
        MB_ILLEGAL_DATA_ADDRESS = 2,		// Illegal Address 
        MB_ILLEGAL_DATA_VALUE = 3,		// Illegal Data Value
        MB_SLAVE_DEVICE_FAILURE = 4,		// Slave Device Failure
        MB_SLAVE_DEVICE_BUSY = 6, 		// Server Is Busy
        WRONG_CARD_NO = 11,	 		// No Such Of Card NO
        SOCKET_ERR = -1,			// SOCKET Error
        WRITE_DENY = -2,
        PAR_ERROR = -3,
        UNDEFINED_ERROR = -4,
        TIME_OUT = -5,
        INVALID_HANDLE = -6,
        TRANS_ID_ERR = -7,
        FUCTION_CODE_ERR = -8,
    };
    /// <summary>
    /// The native connection handle, marshalled as one pointer-sized value. CONNECT and
    /// ETM_CONNECT_W give a zero Handle when the connection fails; DISCONNECT closes it.
    /// </summary>
    public struct EtmHandle
    {
        public IntPtr Handle;
    }
    public enum TCP_CONNECT
    {
        ETM_DISCONNECTED = 0,
        ETM_CONNECTED = 1
    }
    public enum MB_WORD_ORDER
    {
        MB_HIGH_WORD_ORDER = 0,
        MB_LOW_WORD_ORDER = 1
    }
    /// <summary>
    /// Three 16-bit fields marshal to 6 bytes with no padding.
    /// </summary>
    public struct ETM_STATE
    {

        [MarshalAs(UnmanagedType.U2)]
        public UInt16 Etm8194hState;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 I8094hState;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 IllegalFuncErr;
    }
    // MP structure
    public struct MP_DOWNLOAD_INFO
    {
        /// <summary>
        /// Five consecutive 16-bit fields marshal to 10 bytes in this order.
        /// </summary>
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 MpNo;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 IsrNo;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 wCmd;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 wLineNo;
        [MarshalAs(UnmanagedType.U2)]
        public UInt16 wErrCode;
    };
    /// <summary>
    /// Fields marshal to 4+4+4+4+2+2+1+1 = 22 bytes, and the 4-byte alignment of the int fields
    /// pads the struct to 24.
    /// </summary>
    public struct MOTION_STATUS
    {
    [MarshalAs(UnmanagedType.I4)]
    public int LP;
	[MarshalAs(UnmanagedType.I4)]
    public int EP;
	[MarshalAs(UnmanagedType.U4)]
    public uint CV;
    [MarshalAs(UnmanagedType.U4)]
    public uint CA;
    [MarshalAs(UnmanagedType.U2)]
    public ushort AxisDi;
    [MarshalAs(UnmanagedType.U2)]
    public ushort ErrorCode;
	[MarshalAs(UnmanagedType.U1)]
    public byte MacroState;
	[MarshalAs(UnmanagedType.U1)]
    public byte EmgState;
     
    };
    /// <summary>
    /// Matches MOTION_STATUS without CV and CA: 4+4+2+2+1+1 = 14 bytes, padded to 16.
    /// </summary>
    public struct MOTION_POSITION
    {
        [MarshalAs(UnmanagedType.I4)]
        public int LP;
        [MarshalAs(UnmanagedType.I4)]
        public int EP;
        [MarshalAs(UnmanagedType.U2)]
        public ushort AxisDi;
        [MarshalAs(UnmanagedType.U2)]
        public ushort ErrorCode;
        [MarshalAs(UnmanagedType.U1)]
        public byte MacroState;
        [MarshalAs(UnmanagedType.U1)]
        public byte EmgState;
    };
}
