/*
 * Declares the managed entry points into one native motion-control library as static extern
 * methods, along with the numeric codes callers pass to them. Each method binds to a native
 * export, named by EntryPoint or else by the method name. Most take a handle obtained from CONNECT
 * or ETM_CONNECT_W, then a card byte and often an axis byte, and report back through an ETM_RETURN
 * result plus out parameters. The constants cover axis bit masks, byte and word variable numbers,
 * macro-program and interrupt-routine numbers, labels, status values and error codes. The class
 * keeps no state of its own, so no ordering between calls is checked in managed code: pairings
 * such as MP_CREATE with MACRO_MP_CLOSE hold only through the caller's order of calls.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;


namespace ET_M8194H_NET_API

{
    /// <summary>
    /// Every member is static, either a constant or an extern import, so no instance is ever needed
    /// and none carries data; each method call goes straight to native code with the arguments
    /// converted by the runtime marshaller. The handle from CONNECT is owned by the caller and
    /// passed to every call that takes one. Array arguments such as the Request and Response
    /// buffers of MODBUS_CMD travel as pointers to their first element, so lengths always go in
    /// separate arguments and the caller must size the arrays before the call.
    /// </summary>
    public class ETM
    {
        /// <summary>
        /// A bare file name with no path, so the Windows loader resolves it through its normal DLL
        /// search order the first time any import here runs. If the file cannot be found,
        /// DllNotFoundException is thrown at that first call rather than at startup. An export
        /// missing from the DLL shows up as EntryPointNotFoundException only when that particular
        /// method is first called, so a wrong EntryPoint string survives compilation and early
        /// runs. Every DllImport in the class names this constant, so pointing the wrapper at a
        /// differently named library means changing this one value.
        /// </summary>
        private const string ETM_API_DLL = "ET_M8194H_API.dll";

        // ************************* ****  ETH-2204 1/2/3/4 Code   ****
        // Axis secintion

        // Linear interpolation axes
        // ************************* Linear interpolation axes  

        public const byte AXIS_X = 0x01;	// x axis
        /// <summary>
        /// AXIS_X on the line above and AXIS_Y to AXIS_U here are distinct powers of two occupying
        /// bits 0 to 3, so each fits in a byte and any set of axes is their bitwise OR. Because the
        /// constants are typed byte, they pass to the byte axis parameters below with no cast, and
        /// a mask can be tested axis by axis with (mask &amp; AXIS_Y) != 0.
        /// </summary>
        public const byte AXIS_Y = 0x02;	// y axis
        public const byte AXIS_Z = 0x04;	// z axis
        public const byte AXIS_U = 0x08;	// u axis

        /// <summary>
        /// Combined masks are written as sums, which equal bitwise OR only because the added bits
        /// never overlap: AXIS_XZ is 0x01 + 0x04 = 0x05, and on it (mask &amp; AXIS_Z) is non-zero
        /// while (mask &amp; AXIS_Y) is zero. Adding the same code twice would carry into the next
        /// bit, for example 0x01 + 0x01 = 0x02, which reads as AXIS_Y. Any new combination must
        /// therefore name each axis once, or be built with | instead of +.
        /// </summary>
        public const byte AXIS_XY = (0x01 + 0x02);	// x, y axes
        public const byte AXIS_XZ = (0x01 + 0x04);	// x, z axes
        public const byte AXIS_XU = (0x01 + 0x08);	// x, u axes
        public const byte AXIS_YZ = (0x02 + 0x04);	// y, z aaxes
        public const byte AXIS_YU = (0x02 + 0x08);	// y, u aaxes
        public const byte AXIS_ZU = (0x04 + 0x08);	// z, u aaxes

        /// <summary>
        /// Three-axis masks leave exactly one of the four low bits clear. AXIS_XYU is 0x01 + 0x02 +
        /// 0x08 = 0x0B = 11, missing only the 0x04 bit of AXIS_Z, so ~AXIS_XYU &amp; 0x0F recovers
        /// the excluded axis.
        /// </summary>
        public const byte AXIS_XYZ = (0x01 + 0x02 + 0x04);	// x, y, z axes
        public const byte AXIS_XYU = (0x01 + 0x02 + 0x08);	// x, y, u axes
        public const byte AXIS_XZU = (0x01 + 0x04 + 0x08);	// x, z, u axes
        public const byte AXIS_YZU = (0x02 + 0x04 + 0x08);	// y, z, u axes

        /// <summary>
        /// All four low bits set, 0x0F or 15, the largest value in this family. No AXIS_ value
        /// reaches bit 4, which is the bit the INITIAL_ family below adds.
        /// </summary>
        public const byte AXIS_XYZU = (0x01 + 0x02 + 0x04 + 0x08);	// x, y, z, u axes

        // Initialization link axes
        // ************************* Initialization link axes

        public const byte INITIAL_X = (0x10 + 0x01);	// x axis
        /// <summary>
        /// Each INITIAL_ code is the matching AXIS_ mask plus 0x10, so bit 4 separates the two
        /// families while bits 0 to 3 still name the axes. INITIAL_Y is 0x10 + 0x02 = 0x12 = 18,
        /// and 0x12 &amp; 0x0F gives back AXIS_Y, 0x02. Since every AXIS_ value is at most 0x0F and
        /// every INITIAL_ value is at least 0x11, no code from one family equals a code from the
        /// other.
        /// </summary>
        public const byte INITIAL_Y = (0x10 + 0x02);	// y axis
        public const byte INITIAL_Z = (0x10 + 0x04);	// z axis
        public const byte INITIAL_U = (0x10 + 0x08);	// u axis

        /// <summary>
        /// Two-axis forms add 0x10 once, not once per axis: INITIAL_XZ is 0x10 + 0x01 + 0x04 = 0x15
        /// = 21, the same as AXIS_XZ | 0x10.
        /// </summary>
        public const byte INITIAL_XY = (0x10 + 0x01 + 0x02);	// x, y axes
        public const byte INITIAL_XZ = (0x10 + 0x01 + 0x04);	// x, z axes
        public const byte INITIAL_XU = (0x10 + 0x01 + 0x08);	// x, u axes
        public const byte INITIAL_YZ = (0x10 + 0x02 + 0x04);	// y, z aaxes
        public const byte INITIAL_YU = (0x10 + 0x02 + 0x08);	// y, u aaxes
        public const byte INITIAL_ZU = (0x10 + 0x04 + 0x08);	// z, u aaxes

        /// <summary>
        /// Three-axis forms again carry the single 0x10 bit: INITIAL_XZU is 0x10 + 0x01 + 0x04 +
        /// 0x08 = 0x1D = 29, which masked with 0x0F gives AXIS_XZU, 0x0D.
        /// </summary>
        public const byte INITIAL_XYZ = (0x10 + 0x01 + 0x02 + 0x04);	// x, y, z axes
        public const byte INITIAL_XYU = (0x10 + 0x01 + 0x02 + 0x08);	// x, y, u axes
        public const byte INITIAL_XZU = (0x10 + 0x01 + 0x04 + 0x08);	// x, z, u axes
        public const byte INITIAL_YZU = (0x10 + 0x02 + 0x04 + 0x08);	// y, z, u axes

        /// <summary>
        /// Largest axis code in either family, 0x10 + 0x0F = 0x1F = 31, still far inside the byte
        /// range of the parameters that take these codes.
        /// </summary>
        public const byte INITIAL_XYZU = (0x10 + 0x01 + 0x02 + 0x04 + 0x08);	// x, y, z, u axes

        //ETM-400 no support<Motion parameter layer section start>
        //Motion parameter start label
        //label number: 0-127?
        //For JMP ,JEQ, CALL ?
        public const byte LABEL0 = 0;
        /// <summary>
        /// Labels are plain bytes that match the byte lableNo parameter of MACRO_GOTO and
        /// MACRO_LABEL, so these pass without a cast. Only 0 to 3 are named here, with LABEL0 on
        /// the line above; other numbers can be passed as byte literals, and nothing in managed
        /// code checks their range or whether a GOTO's label was ever placed.
        /// </summary>
        public const byte LABEL1 = 1;
        public const byte LABEL2 = 2;
        public const byte LABEL3 = 3;
        //<Motion parameter layer section end>
        //<Firmware Status?

        public const int ETM_READY = 0;
        /// <summary>
        /// Plain int constants rather than an enum, forming a contiguous run 0 to 2 with ETM_READY
        /// on the line above. Comparison with them is integer equality, and nothing here checks
        /// that a value is one of the three.
        /// </summary>
        public const int ETM_MP_DOWNLOAD = 1;
        public const int ETM_ISR_DOWNLOAD = 2;

        // Interrupt trigger base
        public const int INT_BASE = 0;

        // ################################## i8094H  status ##########################
        public const int i8094H_READY = 0;
        /// <summary>
        /// These status values are not contiguous: 0, 1, 3, 5, 7, 15 and 16 have names, while 2, 4,
        /// 6 and 8 to 14 do not. A switch built from these constants therefore needs a default
        /// branch for values that match none of them.
        /// </summary>
        public const int i8094H_INITIALIZATION = 1;
        public const int i8094H_MACRO_DOWNLOAD = 3;
        public const int i8094H_MP_EXECUTION = 5;
        public const int i8094H_ISR_EXECUTION = 7;
        public const int i8094H_FIRMWARE_RUNNING = 15;
        public const int i8094H_ERR_FIRMWARE = 16;


        // <Return value of IDE layer>
        //######################################################################
        public const int ERR_NO_ERROR = 0;
        /// <summary>
        /// Error codes run from 0 (ERR_NO_ERROR, on the line above) to 7, with 2 left unnamed, so a
        /// switch over these names lets 2 fall through to its default. They are typed int, not
        /// ETM_RETURN, which is the type the imports in this class return.
        /// </summary>
        public const int ERR_FC_NOT_SUPPORTED = 1;
        public const int ERR_EXCEED_MP_MEMORY = 3;
        public const int ERR_MP_INSIDE_ISR = 4;
        public const int ERR_ISR_INSIDE_MP = 5;
        public const int ERR_RTC_INSIDE_MP_OR_ISR = 6;
        public const int ERR_MP_OR_ISR_AS_RTC = 7;

        //=== <bVAR> numbers ==================================
        public const int bVAR0 = 128;
        /// <summary>
        /// Each bVARn equals 128 + n, so bVAR0 (line above) to bVAR127 cover 128 to 255, and the
        /// index comes back as code - 128: bVAR10 = 138. Though typed int, they pass to the byte
        /// bvarNo of WRITE_bVAR and READ_bVAR with no cast, because C# converts a constant int
        /// within 0 to 255 to byte implicitly. A computed number such as bVAR0 + i is not constant,
        /// so it needs an explicit (byte) cast, and in unchecked code (byte)(bVAR0 + 128) wraps to
        /// 0.
        /// </summary>
        public const int bVAR1 = 129;
        public const int bVAR2 = 130;
        public const int bVAR3 = 131;
        public const int bVAR4 = 132;
        public const int bVAR5 = 133;
        public const int bVAR6 = 134;
        public const int bVAR7 = 135;
        public const int bVAR8 = 136;
        public const int bVAR9 = 137;
        public const int bVAR10 = 138;
        public const int bVAR11 = 139;
        public const int bVAR12 = 140;
        public const int bVAR13 = 141;
        public const int bVAR14 = 142;
        public const int bVAR15 = 143;
        public const int bVAR16 = 144;
        public const int bVAR17 = 145;
        public const int bVAR18 = 146;
        public const int bVAR19 = 147;
        public const int bVAR20 = 148;
        public const int bVAR21 = 149;
        public const int bVAR22 = 150;
        public const int bVAR23 = 151;
        public const int bVAR24 = 152;
        public const int bVAR25 = 153;
        public const int bVAR26 = 154;
        public const int bVAR27 = 155;
        public const int bVAR28 = 156;
        public const int bVAR29 = 157;
        public const int bVAR30 = 158;
        public const int bVAR31 = 159;
        public const int bVAR32 = 160;
        public const int bVAR33 = 161;
        public const int bVAR34 = 162;
        public const int bVAR35 = 163;
        public const int bVAR36 = 164;
        public const int bVAR37 = 165;
        public const int bVAR38 = 166;
        public const int bVAR39 = 167;
        public const int bVAR40 = 168;
        public const int bVAR41 = 169;
        public const int bVAR42 = 170;
        public const int bVAR43 = 171;
        public const int bVAR44 = 172;
        public const int bVAR45 = 173;
        public const int bVAR46 = 174;
        public const int bVAR47 = 175;
        public const int bVAR48 = 176;
        public const int bVAR49 = 177;
        public const int bVAR50 = 178;
        public const int bVAR51 = 179;
        public const int bVAR52 = 180;
        public const int bVAR53 = 181;
        public const int bVAR54 = 182;
        public const int bVAR55 = 183;
        public const int bVAR56 = 184;
        public const int bVAR57 = 185;
        public const int bVAR58 = 186;
        public const int bVAR59 = 187;
        public const int bVAR60 = 188;
        public const int bVAR61 = 189;
        public const int bVAR62 = 190;
        public const int bVAR63 = 191;
        /// <summary>
        /// Midpoint of the list: bVAR64 is 128 + 64 = 192 = 0xC0, so codes from here on have both
        /// of the top two bits set.
        /// </summary>
        public const int bVAR64 = 192;
        public const int bVAR65 = 193;
        public const int bVAR66 = 194;
        public const int bVAR67 = 195;
        public const int bVAR68 = 196;
        public const int bVAR69 = 197;
        public const int bVAR70 = 198;
        public const int bVAR71 = 199;
        public const int bVAR72 = 200;
        public const int bVAR73 = 201;
        public const int bVAR74 = 202;
        public const int bVAR75 = 203;
        public const int bVAR76 = 204;
        public const int bVAR77 = 205;
        public const int bVAR78 = 206;
        public const int bVAR79 = 207;
        public const int bVAR80 = 208;
        public const int bVAR81 = 209;
        public const int bVAR82 = 210;
        public const int bVAR83 = 211;
        public const int bVAR84 = 212;
        public const int bVAR85 = 213;
        public const int bVAR86 = 214;
        public const int bVAR87 = 215;
        public const int bVAR88 = 216;
        public const int bVAR89 = 217;
        public const int bVAR90 = 218;
        public const int bVAR91 = 219;
        public const int bVAR92 = 220;
        public const int bVAR93 = 221;
        public const int bVAR94 = 222;
        public const int bVAR95 = 223;
        public const int bVAR96 = 224;
        public const int bVAR97 = 225;
        public const int bVAR98 = 226;
        public const int bVAR99 = 227;
        public const int bVAR100 = 228;
        public const int bVAR101 = 229;
        public const int bVAR102 = 230;
        public const int bVAR103 = 231;
        public const int bVAR104 = 232;
        public const int bVAR105 = 233;
        public const int bVAR106 = 234;
        public const int bVAR107 = 235;
        public const int bVAR108 = 236;
        public const int bVAR109 = 237;
        public const int bVAR110 = 238;
        public const int bVAR111 = 239;
        public const int bVAR112 = 240;
        public const int bVAR113 = 241;
        public const int bVAR114 = 242;
        public const int bVAR115 = 243;
        public const int bVAR116 = 244;
        public const int bVAR117 = 245;
        public const int bVAR118 = 246;
        public const int bVAR119 = 247;
        public const int bVAR120 = 248;
        public const int bVAR121 = 249;
        public const int bVAR122 = 250;
        public const int bVAR123 = 251;
        public const int bVAR124 = 252;
        public const int bVAR125 = 253;
        public const int bVAR126 = 254;
        /// <summary>
        /// Top of the list and of the byte range: 128 + 127 = 255 = 0xFF. A bVAR128 would be 256,
        /// which the byte bvarNo parameter cannot hold, so the family cannot grow past this entry.
        /// </summary>
        public const int bVAR127 = 255;

        //=== <VAR> numbers ===================================
        public const int VAR0 = 0x7FFF0000;
        /// <summary>
        /// Each VARn equals 0x7FFF0000 + n: the high 16 bits stay 0x7FFF and the low 16 bits carry
        /// the index, so VAR100 is 0x7FFF0064 and the index comes back as code &amp; 0xFFFF. All
        /// values are positive and below int.MaxValue (0x7FFFFFFF), and none can coincide with a
        /// bVAR code, which never exceeds 255. They pass unchanged to the int varNo parameters of
        /// WRITE_VAR, READ_VAR and the MACRO_ variable calls.
        /// </summary>
        public const int VAR1 = 0x7FFF0001;
        public const int VAR2 = 0x7FFF0002;
        public const int VAR3 = 0x7FFF0003;
        public const int VAR4 = 0x7FFF0004;
        public const int VAR5 = 0x7FFF0005;
        public const int VAR6 = 0x7FFF0006;
        public const int VAR7 = 0x7FFF0007;
        public const int VAR8 = 0x7FFF0008;
        public const int VAR9 = 0x7FFF0009;
        public const int VAR10 = 0x7FFF000A;
        public const int VAR11 = 0x7FFF000B;
        public const int VAR12 = 0x7FFF000C;
        public const int VAR13 = 0x7FFF000D;
        public const int VAR14 = 0x7FFF000E;
        public const int VAR15 = 0x7FFF000F;
        public const int VAR16 = 0x7FFF0010;
        public const int VAR17 = 0x7FFF0011;
        public const int VAR18 = 0x7FFF0012;
        public const int VAR19 = 0x7FFF0013;
        public const int VAR20 = 0x7FFF0014;
        public const int VAR21 = 0x7FFF0015;
        public const int VAR22 = 0x7FFF0016;
        public const int VAR23 = 0x7FFF0017;
        public const int VAR24 = 0x7FFF0018;
        public const int VAR25 = 0x7FFF0019;
        public const int VAR26 = 0x7FFF001A;
        public const int VAR27 = 0x7FFF001B;
        public const int VAR28 = 0x7FFF001C;
        public const int VAR29 = 0x7FFF001D;
        public const int VAR30 = 0x7FFF001E;
        public const int VAR31 = 0x7FFF001F;
        public const int VAR32 = 0x7FFF0020;
        public const int VAR33 = 0x7FFF0021;
        public const int VAR34 = 0x7FFF0022;
        public const int VAR35 = 0x7FFF0023;
        public const int VAR36 = 0x7FFF0024;
        public const int VAR37 = 0x7FFF0025;
        public const int VAR38 = 0x7FFF0026;
        public const int VAR39 = 0x7FFF0027;
        public const int VAR40 = 0x7FFF0028;
        public const int VAR41 = 0x7FFF0029;
        public const int VAR42 = 0x7FFF002A;
        public const int VAR43 = 0x7FFF002B;
        public const int VAR44 = 0x7FFF002C;
        public const int VAR45 = 0x7FFF002D;
        public const int VAR46 = 0x7FFF002E;
        public const int VAR47 = 0x7FFF002F;
        public const int VAR48 = 0x7FFF0030;
        public const int VAR49 = 0x7FFF0031;
        public const int VAR50 = 0x7FFF0032;
        public const int VAR51 = 0x7FFF0033;
        public const int VAR52 = 0x7FFF0034;
        public const int VAR53 = 0x7FFF0035;
        public const int VAR54 = 0x7FFF0036;
        public const int VAR55 = 0x7FFF0037;
        public const int VAR56 = 0x7FFF0038;
        public const int VAR57 = 0x7FFF0039;
        public const int VAR58 = 0x7FFF003A;
        public const int VAR59 = 0x7FFF003B;
        public const int VAR60 = 0x7FFF003C;
        public const int VAR61 = 0x7FFF003D;
        public const int VAR62 = 0x7FFF003E;
        public const int VAR63 = 0x7FFF003F;
        public const int VAR64 = 0x7FFF0040;
        public const int VAR65 = 0x7FFF0041;
        public const int VAR66 = 0x7FFF0042;
        public const int VAR67 = 0x7FFF0043;
        public const int VAR68 = 0x7FFF0044;
        public const int VAR69 = 0x7FFF0045;
        public const int VAR70 = 0x7FFF0046;
        public const int VAR71 = 0x7FFF0047;
        public const int VAR72 = 0x7FFF0048;
        public const int VAR73 = 0x7FFF0049;
        public const int VAR74 = 0x7FFF004A;
        public const int VAR75 = 0x7FFF004B;
        public const int VAR76 = 0x7FFF004C;
        public const int VAR77 = 0x7FFF004D;
        public const int VAR78 = 0x7FFF004E;
        public const int VAR79 = 0x7FFF004F;
        public const int VAR80 = 0x7FFF0050;
        public const int VAR81 = 0x7FFF0051;
        public const int VAR82 = 0x7FFF0052;
        public const int VAR83 = 0x7FFF0053;
        public const int VAR84 = 0x7FFF0054;
        public const int VAR85 = 0x7FFF0055;
        public const int VAR86 = 0x7FFF0056;
        public const int VAR87 = 0x7FFF0057;
        public const int VAR88 = 0x7FFF0058;
        public const int VAR89 = 0x7FFF0059;
        public const int VAR90 = 0x7FFF005A;
        public const int VAR91 = 0x7FFF005B;
        public const int VAR92 = 0x7FFF005C;
        public const int VAR93 = 0x7FFF005D;
        public const int VAR94 = 0x7FFF005E;
        public const int VAR95 = 0x7FFF005F;
        public const int VAR96 = 0x7FFF0060;
        public const int VAR97 = 0x7FFF0061;
        public const int VAR98 = 0x7FFF0062;
        public const int VAR99 = 0x7FFF0063;
        public const int VAR100 = 0x7FFF0064;
        public const int VAR101 = 0x7FFF0065;
        public const int VAR102 = 0x7FFF0066;
        public const int VAR103 = 0x7FFF0067;
        public const int VAR104 = 0x7FFF0068;
        public const int VAR105 = 0x7FFF0069;
        public const int VAR106 = 0x7FFF006A;
        public const int VAR107 = 0x7FFF006B;
        public const int VAR108 = 0x7FFF006C;
        public const int VAR109 = 0x7FFF006D;
        public const int VAR110 = 0x7FFF006E;
        public const int VAR111 = 0x7FFF006F;
        public const int VAR112 = 0x7FFF0070;
        public const int VAR113 = 0x7FFF0071;
        public const int VAR114 = 0x7FFF0072;
        public const int VAR115 = 0x7FFF0073;
        public const int VAR116 = 0x7FFF0074;
        public const int VAR117 = 0x7FFF0075;
        public const int VAR118 = 0x7FFF0076;
        public const int VAR119 = 0x7FFF0077;
        public const int VAR120 = 0x7FFF0078;
        public const int VAR121 = 0x7FFF0079;
        public const int VAR122 = 0x7FFF007A;
        public const int VAR123 = 0x7FFF007B;
        public const int VAR124 = 0x7FFF007C;
        public const int VAR125 = 0x7FFF007D;
        public const int VAR126 = 0x7FFF007E;
        public const int VAR127 = 0x7FFF007F;
        public const int VAR128 = 0x7FFF0080;
        public const int VAR129 = 0x7FFF0081;
        public const int VAR130 = 0x7FFF0082;
        public const int VAR131 = 0x7FFF0083;
        public const int VAR132 = 0x7FFF0084;
        public const int VAR133 = 0x7FFF0085;
        public const int VAR134 = 0x7FFF0086;
        public const int VAR135 = 0x7FFF0087;
        public const int VAR136 = 0x7FFF0088;
        public const int VAR137 = 0x7FFF0089;
        public const int VAR138 = 0x7FFF008A;
        public const int VAR139 = 0x7FFF008B;
        public const int VAR140 = 0x7FFF008C;
        public const int VAR141 = 0x7FFF008D;
        public const int VAR142 = 0x7FFF008E;
        public const int VAR143 = 0x7FFF008F;
        public const int VAR144 = 0x7FFF0090;
        public const int VAR145 = 0x7FFF0091;
        public const int VAR146 = 0x7FFF0092;
        public const int VAR147 = 0x7FFF0093;
        public const int VAR148 = 0x7FFF0094;
        public const int VAR149 = 0x7FFF0095;
        public const int VAR150 = 0x7FFF0096;
        public const int VAR151 = 0x7FFF0097;
        public const int VAR152 = 0x7FFF0098;
        public const int VAR153 = 0x7FFF0099;
        public const int VAR154 = 0x7FFF009A;
        public const int VAR155 = 0x7FFF009B;
        public const int VAR156 = 0x7FFF009C;
        public const int VAR157 = 0x7FFF009D;
        public const int VAR158 = 0x7FFF009E;
        public const int VAR159 = 0x7FFF009F;
        public const int VAR160 = 0x7FFF00A0;
        public const int VAR161 = 0x7FFF00A1;
        public const int VAR162 = 0x7FFF00A2;
        public const int VAR163 = 0x7FFF00A3;
        public const int VAR164 = 0x7FFF00A4;
        public const int VAR165 = 0x7FFF00A5;
        public const int VAR166 = 0x7FFF00A6;
        public const int VAR167 = 0x7FFF00A7;
        public const int VAR168 = 0x7FFF00A8;
        public const int VAR169 = 0x7FFF00A9;
        public const int VAR170 = 0x7FFF00AA;
        public const int VAR171 = 0x7FFF00AB;
        public const int VAR172 = 0x7FFF00AC;
        public const int VAR173 = 0x7FFF00AD;
        public const int VAR174 = 0x7FFF00AE;
        public const int VAR175 = 0x7FFF00AF;
        public const int VAR176 = 0x7FFF00B0;
        public const int VAR177 = 0x7FFF00B1;
        public const int VAR178 = 0x7FFF00B2;
        public const int VAR179 = 0x7FFF00B3;
        public const int VAR180 = 0x7FFF00B4;
        public const int VAR181 = 0x7FFF00B5;
        public const int VAR182 = 0x7FFF00B6;
        public const int VAR183 = 0x7FFF00B7;
        public const int VAR184 = 0x7FFF00B8;
        public const int VAR185 = 0x7FFF00B9;
        public const int VAR186 = 0x7FFF00BA;
        public const int VAR187 = 0x7FFF00BB;
        public const int VAR188 = 0x7FFF00BC;
        public const int VAR189 = 0x7FFF00BD;
        public const int VAR190 = 0x7FFF00BE;
        public const int VAR191 = 0x7FFF00BF;
        public const int VAR192 = 0x7FFF00C0;
        public const int VAR193 = 0x7FFF00C1;
        public const int VAR194 = 0x7FFF00C2;
        public const int VAR195 = 0x7FFF00C3;
        public const int VAR196 = 0x7FFF00C4;
        public const int VAR197 = 0x7FFF00C5;
        public const int VAR198 = 0x7FFF00C6;
        public const int VAR199 = 0x7FFF00C7;
        public const int VAR200 = 0x7FFF00C8;
        public const int VAR201 = 0x7FFF00C9;
        public const int VAR202 = 0x7FFF00CA;
        public const int VAR203 = 0x7FFF00CB;
        public const int VAR204 = 0x7FFF00CC;
        public const int VAR205 = 0x7FFF00CD;
        public const int VAR206 = 0x7FFF00CE;
        public const int VAR207 = 0x7FFF00CF;
        public const int VAR208 = 0x7FFF00D0;
        public const int VAR209 = 0x7FFF00D1;
        public const int VAR210 = 0x7FFF00D2;
        public const int VAR211 = 0x7FFF00D3;
        public const int VAR212 = 0x7FFF00D4;
        public const int VAR213 = 0x7FFF00D5;
        public const int VAR214 = 0x7FFF00D6;
        public const int VAR215 = 0x7FFF00D7;
        public const int VAR216 = 0x7FFF00D8;
        public const int VAR217 = 0x7FFF00D9;
        public const int VAR218 = 0x7FFF00DA;
        public const int VAR219 = 0x7FFF00DB;
        public const int VAR220 = 0x7FFF00DC;
        public const int VAR221 = 0x7FFF00DD;
        public const int VAR222 = 0x7FFF00DE;
        public const int VAR223 = 0x7FFF00DF;
        public const int VAR224 = 0x7FFF00E0;
        public const int VAR225 = 0x7FFF00E1;
        public const int VAR226 = 0x7FFF00E2;
        public const int VAR227 = 0x7FFF00E3;
        public const int VAR228 = 0x7FFF00E4;
        public const int VAR229 = 0x7FFF00E5;
        public const int VAR230 = 0x7FFF00E6;
        public const int VAR231 = 0x7FFF00E7;
        public const int VAR232 = 0x7FFF00E8;
        public const int VAR233 = 0x7FFF00E9;
        public const int VAR234 = 0x7FFF00EA;
        public const int VAR235 = 0x7FFF00EB;
        public const int VAR236 = 0x7FFF00EC;
        public const int VAR237 = 0x7FFF00ED;
        public const int VAR238 = 0x7FFF00EE;
        public const int VAR239 = 0x7FFF00EF;
        public const int VAR240 = 0x7FFF00F0;
        public const int VAR241 = 0x7FFF00F1;
        public const int VAR242 = 0x7FFF00F2;
        public const int VAR243 = 0x7FFF00F3;
        public const int VAR244 = 0x7FFF00F4;
        public const int VAR245 = 0x7FFF00F5;
        public const int VAR246 = 0x7FFF00F6;
        public const int VAR247 = 0x7FFF00F7;
        public const int VAR248 = 0x7FFF00F8;
        public const int VAR249 = 0x7FFF00F9;
        public const int VAR250 = 0x7FFF00FA;
        public const int VAR251 = 0x7FFF00FB;
        public const int VAR252 = 0x7FFF00FC;
        public const int VAR253 = 0x7FFF00FD;
        public const int VAR254 = 0x7FFF00FE;
        public const int VAR255 = 0x7FFF00FF;
        /// <summary>
        /// From VAR256 on, the index needs more than one byte: 256 = 0x100, so the low word becomes
        /// 0x0100 while the high word stays 0x7FFF.
        /// </summary>
        public const int VAR256 = 0x7FFF0100;
        public const int VAR257 = 0x7FFF0101;
        public const int VAR258 = 0x7FFF0102;
        public const int VAR259 = 0x7FFF0103;
        public const int VAR260 = 0x7FFF0104;
        public const int VAR261 = 0x7FFF0105;
        public const int VAR262 = 0x7FFF0106;
        public const int VAR263 = 0x7FFF0107;
        public const int VAR264 = 0x7FFF0108;
        public const int VAR265 = 0x7FFF0109;
        public const int VAR266 = 0x7FFF010A;
        public const int VAR267 = 0x7FFF010B;
        public const int VAR268 = 0x7FFF010C;
        public const int VAR269 = 0x7FFF010D;
        public const int VAR270 = 0x7FFF010E;
        public const int VAR271 = 0x7FFF010F;
        public const int VAR272 = 0x7FFF0110;
        public const int VAR273 = 0x7FFF0111;
        public const int VAR274 = 0x7FFF0112;
        public const int VAR275 = 0x7FFF0113;
        public const int VAR276 = 0x7FFF0114;
        public const int VAR277 = 0x7FFF0115;
        public const int VAR278 = 0x7FFF0116;
        public const int VAR279 = 0x7FFF0117;
        public const int VAR280 = 0x7FFF0118;
        public const int VAR281 = 0x7FFF0119;
        public const int VAR282 = 0x7FFF011A;
        public const int VAR283 = 0x7FFF011B;
        public const int VAR284 = 0x7FFF011C;
        public const int VAR285 = 0x7FFF011D;
        public const int VAR286 = 0x7FFF011E;
        public const int VAR287 = 0x7FFF011F;
        public const int VAR288 = 0x7FFF0120;
        public const int VAR289 = 0x7FFF0121;
        public const int VAR290 = 0x7FFF0122;
        public const int VAR291 = 0x7FFF0123;
        public const int VAR292 = 0x7FFF0124;
        public const int VAR293 = 0x7FFF0125;
        public const int VAR294 = 0x7FFF0126;
        public const int VAR295 = 0x7FFF0127;
        public const int VAR296 = 0x7FFF0128;
        public const int VAR297 = 0x7FFF0129;
        public const int VAR298 = 0x7FFF012A;
        public const int VAR299 = 0x7FFF012B;
        public const int VAR300 = 0x7FFF012C;
        public const int VAR301 = 0x7FFF012D;
        public const int VAR302 = 0x7FFF012E;
        public const int VAR303 = 0x7FFF012F;
        public const int VAR304 = 0x7FFF0130;
        public const int VAR305 = 0x7FFF0131;
        public const int VAR306 = 0x7FFF0132;
        public const int VAR307 = 0x7FFF0133;
        public const int VAR308 = 0x7FFF0134;
        public const int VAR309 = 0x7FFF0135;
        public const int VAR310 = 0x7FFF0136;
        public const int VAR311 = 0x7FFF0137;
        public const int VAR312 = 0x7FFF0138;
        public const int VAR313 = 0x7FFF0139;
        public const int VAR314 = 0x7FFF013A;
        public const int VAR315 = 0x7FFF013B;
        public const int VAR316 = 0x7FFF013C;
        public const int VAR317 = 0x7FFF013D;
        public const int VAR318 = 0x7FFF013E;
        public const int VAR319 = 0x7FFF013F;
        public const int VAR320 = 0x7FFF0140;
        public const int VAR321 = 0x7FFF0141;
        public const int VAR322 = 0x7FFF0142;
        public const int VAR323 = 0x7FFF0143;
        public const int VAR324 = 0x7FFF0144;
        public const int VAR325 = 0x7FFF0145;
        public const int VAR326 = 0x7FFF0146;
        public const int VAR327 = 0x7FFF0147;
        public const int VAR328 = 0x7FFF0148;
        public const int VAR329 = 0x7FFF0149;
        public const int VAR330 = 0x7FFF014A;
        public const int VAR331 = 0x7FFF014B;
        public const int VAR332 = 0x7FFF014C;
        public const int VAR333 = 0x7FFF014D;
        public const int VAR334 = 0x7FFF014E;
        public const int VAR335 = 0x7FFF014F;
        public const int VAR336 = 0x7FFF0150;
        public const int VAR337 = 0x7FFF0151;
        public const int VAR338 = 0x7FFF0152;
        public const int VAR339 = 0x7FFF0153;
        public const int VAR340 = 0x7FFF0154;
        public const int VAR341 = 0x7FFF0155;
        public const int VAR342 = 0x7FFF0156;
        public const int VAR343 = 0x7FFF0157;
        public const int VAR344 = 0x7FFF0158;
        public const int VAR345 = 0x7FFF0159;
        public const int VAR346 = 0x7FFF015A;
        public const int VAR347 = 0x7FFF015B;
        public const int VAR348 = 0x7FFF015C;
        public const int VAR349 = 0x7FFF015D;
        public const int VAR350 = 0x7FFF015E;
        public const int VAR351 = 0x7FFF015F;
        public const int VAR352 = 0x7FFF0160;
        public const int VAR353 = 0x7FFF0161;
        public const int VAR354 = 0x7FFF0162;
        public const int VAR355 = 0x7FFF0163;
        public const int VAR356 = 0x7FFF0164;
        public const int VAR357 = 0x7FFF0165;
        public const int VAR358 = 0x7FFF0166;
        public const int VAR359 = 0x7FFF0167;
        public const int VAR360 = 0x7FFF0168;
        public const int VAR361 = 0x7FFF0169;
        public const int VAR362 = 0x7FFF016A;
        public const int VAR363 = 0x7FFF016B;
        public const int VAR364 = 0x7FFF016C;
        public const int VAR365 = 0x7FFF016D;
        public const int VAR366 = 0x7FFF016E;
        public const int VAR367 = 0x7FFF016F;
        public const int VAR368 = 0x7FFF0170;
        public const int VAR369 = 0x7FFF0171;
        public const int VAR370 = 0x7FFF0172;
        public const int VAR371 = 0x7FFF0173;
        public const int VAR372 = 0x7FFF0174;
        public const int VAR373 = 0x7FFF0175;
        public const int VAR374 = 0x7FFF0176;
        public const int VAR375 = 0x7FFF0177;
        public const int VAR376 = 0x7FFF0178;
        public const int VAR377 = 0x7FFF0179;
        public const int VAR378 = 0x7FFF017A;
        public const int VAR379 = 0x7FFF017B;
        public const int VAR380 = 0x7FFF017C;
        public const int VAR381 = 0x7FFF017D;
        public const int VAR382 = 0x7FFF017E;
        public const int VAR383 = 0x7FFF017F;
        public const int VAR384 = 0x7FFF0180;
        public const int VAR385 = 0x7FFF0181;
        public const int VAR386 = 0x7FFF0182;
        public const int VAR387 = 0x7FFF0183;
        public const int VAR388 = 0x7FFF0184;
        public const int VAR389 = 0x7FFF0185;
        public const int VAR390 = 0x7FFF0186;
        public const int VAR391 = 0x7FFF0187;
        public const int VAR392 = 0x7FFF0188;
        public const int VAR393 = 0x7FFF0189;
        public const int VAR394 = 0x7FFF018A;
        public const int VAR395 = 0x7FFF018B;
        public const int VAR396 = 0x7FFF018C;
        public const int VAR397 = 0x7FFF018D;
        public const int VAR398 = 0x7FFF018E;
        public const int VAR399 = 0x7FFF018F;
        public const int VAR400 = 0x7FFF0190;
        public const int VAR401 = 0x7FFF0191;
        public const int VAR402 = 0x7FFF0192;
        public const int VAR403 = 0x7FFF0193;
        public const int VAR404 = 0x7FFF0194;
        public const int VAR405 = 0x7FFF0195;
        public const int VAR406 = 0x7FFF0196;
        public const int VAR407 = 0x7FFF0197;
        public const int VAR408 = 0x7FFF0198;
        public const int VAR409 = 0x7FFF0199;
        public const int VAR410 = 0x7FFF019A;
        public const int VAR411 = 0x7FFF019B;
        public const int VAR412 = 0x7FFF019C;
        public const int VAR413 = 0x7FFF019D;
        public const int VAR414 = 0x7FFF019E;
        public const int VAR415 = 0x7FFF019F;
        public const int VAR416 = 0x7FFF01A0;
        public const int VAR417 = 0x7FFF01A1;
        public const int VAR418 = 0x7FFF01A2;
        public const int VAR419 = 0x7FFF01A3;
        public const int VAR420 = 0x7FFF01A4;
        public const int VAR421 = 0x7FFF01A5;
        public const int VAR422 = 0x7FFF01A6;
        public const int VAR423 = 0x7FFF01A7;
        public const int VAR424 = 0x7FFF01A8;
        public const int VAR425 = 0x7FFF01A9;
        public const int VAR426 = 0x7FFF01AA;
        public const int VAR427 = 0x7FFF01AB;
        public const int VAR428 = 0x7FFF01AC;
        public const int VAR429 = 0x7FFF01AD;
        public const int VAR430 = 0x7FFF01AE;
        public const int VAR431 = 0x7FFF01AF;
        public const int VAR432 = 0x7FFF01B0;
        public const int VAR433 = 0x7FFF01B1;
        public const int VAR434 = 0x7FFF01B2;
        public const int VAR435 = 0x7FFF01B3;
        public const int VAR436 = 0x7FFF01B4;
        public const int VAR437 = 0x7FFF01B5;
        public const int VAR438 = 0x7FFF01B6;
        public const int VAR439 = 0x7FFF01B7;
        public const int VAR440 = 0x7FFF01B8;
        public const int VAR441 = 0x7FFF01B9;
        public const int VAR442 = 0x7FFF01BA;
        public const int VAR443 = 0x7FFF01BB;
        public const int VAR444 = 0x7FFF01BC;
        public const int VAR445 = 0x7FFF01BD;
        public const int VAR446 = 0x7FFF01BE;
        public const int VAR447 = 0x7FFF01BF;
        public const int VAR448 = 0x7FFF01C0;
        public const int VAR449 = 0x7FFF01C1;
        public const int VAR450 = 0x7FFF01C2;
        public const int VAR451 = 0x7FFF01C3;
        public const int VAR452 = 0x7FFF01C4;
        public const int VAR453 = 0x7FFF01C5;
        public const int VAR454 = 0x7FFF01C6;
        public const int VAR455 = 0x7FFF01C7;
        public const int VAR456 = 0x7FFF01C8;
        public const int VAR457 = 0x7FFF01C9;
        public const int VAR458 = 0x7FFF01CA;
        public const int VAR459 = 0x7FFF01CB;
        public const int VAR460 = 0x7FFF01CC;
        public const int VAR461 = 0x7FFF01CD;
        public const int VAR462 = 0x7FFF01CE;
        public const int VAR463 = 0x7FFF01CF;
        public const int VAR464 = 0x7FFF01D0;
        public const int VAR465 = 0x7FFF01D1;
        public const int VAR466 = 0x7FFF01D2;
        public const int VAR467 = 0x7FFF01D3;
        public const int VAR468 = 0x7FFF01D4;
        public const int VAR469 = 0x7FFF01D5;
        public const int VAR470 = 0x7FFF01D6;
        public const int VAR471 = 0x7FFF01D7;
        public const int VAR472 = 0x7FFF01D8;
        public const int VAR473 = 0x7FFF01D9;
        public const int VAR474 = 0x7FFF01DA;
        public const int VAR475 = 0x7FFF01DB;
        public const int VAR476 = 0x7FFF01DC;
        public const int VAR477 = 0x7FFF01DD;
        public const int VAR478 = 0x7FFF01DE;
        public const int VAR479 = 0x7FFF01DF;
        public const int VAR480 = 0x7FFF01E0;
        public const int VAR481 = 0x7FFF01E1;
        public const int VAR482 = 0x7FFF01E2;
        public const int VAR483 = 0x7FFF01E3;
        public const int VAR484 = 0x7FFF01E4;
        public const int VAR485 = 0x7FFF01E5;
        public const int VAR486 = 0x7FFF01E6;
        public const int VAR487 = 0x7FFF01E7;
        public const int VAR488 = 0x7FFF01E8;
        public const int VAR489 = 0x7FFF01E9;
        public const int VAR490 = 0x7FFF01EA;
        public const int VAR491 = 0x7FFF01EB;
        public const int VAR492 = 0x7FFF01EC;
        public const int VAR493 = 0x7FFF01ED;
        public const int VAR494 = 0x7FFF01EE;
        public const int VAR495 = 0x7FFF01EF;
        public const int VAR496 = 0x7FFF01F0;
        public const int VAR497 = 0x7FFF01F1;
        public const int VAR498 = 0x7FFF01F2;
        public const int VAR499 = 0x7FFF01F3;
        public const int VAR500 = 0x7FFF01F4;
        public const int VAR501 = 0x7FFF01F5;
        public const int VAR502 = 0x7FFF01F6;
        public const int VAR503 = 0x7FFF01F7;
        public const int VAR504 = 0x7FFF01F8;
        public const int VAR505 = 0x7FFF01F9;
        public const int VAR506 = 0x7FFF01FA;
        public const int VAR507 = 0x7FFF01FB;
        public const int VAR508 = 0x7FFF01FC;
        public const int VAR509 = 0x7FFF01FD;
        public const int VAR510 = 0x7FFF01FE;
        public const int VAR511 = 0x7FFF01FF;
        public const int VAR512 = 0x7FFF0200;
        public const int VAR513 = 0x7FFF0201;
        public const int VAR514 = 0x7FFF0202;
        public const int VAR515 = 0x7FFF0203;
        public const int VAR516 = 0x7FFF0204;
        public const int VAR517 = 0x7FFF0205;
        public const int VAR518 = 0x7FFF0206;
        /// <summary>
        /// Last named variable: 519 = 0x207 gives 0x7FFF0207, so the list holds 520 codes, VAR0 to
        /// VAR519. Nothing here stops a caller from forming VAR0 + 520 or higher, and adding
        /// 0x10000 or more to VAR0 overflows int: 0x7FFF0000 + 0x10000 = 0x80000000 wraps to a
        /// negative number in unchecked code.
        /// </summary>
        public const int VAR519 = 0x7FFF0207;

        //======== <ISR> numbers =============================
        public const int ISR1 = 1;
        /// <summary>
        /// Interrupt-routine numbers start at 1, with ISR1 on the line above, and end at ISR20;
        /// there is no ISR0. As constant ints below 256 they pass without a cast to byte parameters
        /// such as isrNo, isrNoX to isrNoU and the mp_isr_No of MP_ISR_CREATE.
        /// </summary>
        public const int ISR2 = 2;
        public const int ISR3 = 3;
        public const int ISR4 = 4;
        public const int ISR5 = 5;
        public const int ISR6 = 6;
        public const int ISR7 = 7;
        public const int ISR8 = 8;
        public const int ISR9 = 9;
        public const int ISR10 = 10;
        public const int ISR11 = 11;
        public const int ISR12 = 12;
        public const int ISR13 = 13;
        public const int ISR14 = 14;
        public const int ISR15 = 15;
        public const int ISR16 = 16;
        public const int ISR17 = 17;
        public const int ISR18 = 18;
        public const int ISR19 = 19;
        public const int ISR20 = 20;

        //======== <MP> numbers ==============================
        public const int MP1 = 1;
        /// <summary>
        /// Macro-program numbers run from MP1, on the line above, to MP177, with no MP0. Each is a
        /// constant int below 256, so it converts implicitly to the byte mpNo of MACRO_MP_CALL,
        /// MP_CALL and MP_ISR_CALL and the mp_isr_No of MP_CREATE. The MP and ISR lists share the
        /// values 1 to 20, so MP3 and ISR3 are both 3; which kind of program a number refers to
        /// depends only on the call it is given to.
        /// </summary>
        public const int MP2 = 2;
        public const int MP3 = 3;
        public const int MP4 = 4;
        public const int MP5 = 5;
        public const int MP6 = 6;
        public const int MP7 = 7;
        public const int MP8 = 8;
        public const int MP9 = 9;
        public const int MP10 = 10;
        public const int MP11 = 11;
        public const int MP12 = 12;
        public const int MP13 = 13;
        public const int MP14 = 14;
        public const int MP15 = 15;
        public const int MP16 = 16;
        public const int MP17 = 17;
        public const int MP18 = 18;
        public const int MP19 = 19;
        public const int MP20 = 20;
        public const int MP21 = 21;
        public const int MP22 = 22;
        public const int MP23 = 23;
        public const int MP24 = 24;
        public const int MP25 = 25;
        public const int MP26 = 26;
        public const int MP27 = 27;
        public const int MP28 = 28;
        public const int MP29 = 29;
        public const int MP30 = 30;
        public const int MP31 = 31;
        public const int MP32 = 32;
        public const int MP33 = 33;
        public const int MP34 = 34;
        public const int MP35 = 35;
        public const int MP36 = 36;
        public const int MP37 = 37;
        public const int MP38 = 38;
        public const int MP39 = 39;
        public const int MP40 = 40;
        public const int MP41 = 41;
        public const int MP42 = 42;
        public const int MP43 = 43;
        public const int MP44 = 44;
        public const int MP45 = 45;
        public const int MP46 = 46;
        public const int MP47 = 47;
        public const int MP48 = 48;
        public const int MP49 = 49;
        public const int MP50 = 50;
        public const int MP51 = 51;
        public const int MP52 = 52;
        public const int MP53 = 53;
        public const int MP54 = 54;
        public const int MP55 = 55;
        public const int MP56 = 56;
        public const int MP57 = 57;
        public const int MP58 = 58;
        public const int MP59 = 59;
        public const int MP60 = 60;
        public const int MP61 = 61;
        public const int MP62 = 62;
        public const int MP63 = 63;
        public const int MP64 = 64;
        public const int MP65 = 65;
        public const int MP66 = 66;
        public const int MP67 = 67;
        public const int MP68 = 68;
        public const int MP69 = 69;
        public const int MP70 = 70;
        public const int MP71 = 71;
        public const int MP72 = 72;
        public const int MP73 = 73;
        public const int MP74 = 74;
        public const int MP75 = 75;
        public const int MP76 = 76;
        public const int MP77 = 77;
        public const int MP78 = 78;
        public const int MP79 = 79;
        public const int MP80 = 80;
        public const int MP81 = 81;
        public const int MP82 = 82;
        public const int MP83 = 83;
        public const int MP84 = 84;
        public const int MP85 = 85;
        public const int MP86 = 86;
        public const int MP87 = 87;
        public const int MP88 = 88;
        public const int MP89 = 89;
        public const int MP90 = 90;
        public const int MP91 = 91;
        public const int MP92 = 92;
        public const int MP93 = 93;
        public const int MP94 = 94;
        public const int MP95 = 95;
        public const int MP96 = 96;
        public const int MP97 = 97;
        public const int MP98 = 98;
        public const int MP99 = 99;
        public const int MP100 = 100;
        public const int MP101 = 101;
        public const int MP102 = 102;
        public const int MP103 = 103;
        public const int MP104 = 104;
        public const int MP105 = 105;
        public const int MP106 = 106;
        public const int MP107 = 107;
        public const int MP108 = 108;
        public const int MP109 = 109;
        public const int MP110 = 110;
        public const int MP111 = 111;
        public const int MP112 = 112;
        public const int MP113 = 113;
        public const int MP114 = 114;
        public const int MP115 = 115;
        public const int MP116 = 116;
        public const int MP117 = 117;
        public const int MP118 = 118;
        public const int MP119 = 119;
        public const int MP120 = 120;
        public const int MP121 = 121;
        public const int MP122 = 122;
        public const int MP123 = 123;
        public const int MP124 = 124;
        public const int MP125 = 125;
        public const int MP126 = 126;
        public const int MP127 = 127;
        public const int MP128 = 128;
        public const int MP129 = 129;
        public const int MP130 = 130;
        public const int MP131 = 131;
        public const int MP132 = 132;
        public const int MP133 = 133;
        public const int MP134 = 134;
        public const int MP135 = 135;
        public const int MP136 = 136;
        public const int MP137 = 137;
        public const int MP138 = 138;
        public const int MP139 = 139;
        public const int MP140 = 140;
        public const int MP141 = 141;
        public const int MP142 = 142;
        public const int MP143 = 143;
        public const int MP144 = 144;
        public const int MP145 = 145;
        public const int MP146 = 146;
        public const int MP147 = 147;
        public const int MP148 = 148;
        public const int MP149 = 149;
        public const int MP150 = 150;
        public const int MP151 = 151;
        public const int MP152 = 152;
        public const int MP153 = 153;
        public const int MP154 = 154;
        public const int MP155 = 155;
        public const int MP156 = 156;
        public const int MP157 = 157;
        public const int MP158 = 158;
        public const int MP159 = 159;
        public const int MP160 = 160;
        public const int MP161 = 161;
        public const int MP162 = 162;
        public const int MP163 = 163;
        public const int MP164 = 164;
        public const int MP165 = 165;
        public const int MP166 = 166;
        public const int MP167 = 167;
        public const int MP168 = 168;
        public const int MP169 = 169;
        public const int MP170 = 170;
        public const int MP171 = 171;
        public const int MP172 = 172;
        public const int MP173 = 173;
        public const int MP174 = 174;
        public const int MP175 = 175;
        public const int MP176 = 176;
        /// <summary>
        /// Highest named program number; 177 still fits a byte. A non-constant value such as MP1 +
        /// i needs an explicit (byte) cast at the call, and it wraps silently past 255 in unchecked
        /// code.
        /// </summary>
        public const int MP177 = 177;


        #region "Macro Method Overview"

        /// ================================================================
        /// function name: MEI INTP, PTP MACRO Supporting.
        /// explain	     : Chapter 7 of ETM-ApPG Macro Programs MEI INTP, PTP
        ///                MACRO Supporting
        /// ================================================================

        #endregion

        #region "Communication interface"


        /// ==========================================================================
        /// Note: All supporting x86 and x64, identical to this Demo projects 
        /// 
        /// function name: 	  CONNECT()
        /// explain: 	      Establish a  Modbus TCP/IP network conection 			
        ///                   
        /// NO.：				 
        /// ==========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CONNECT")]
        public static extern EtmHandle CONNECT([MarshalAs(UnmanagedType.LPStr)]
                                                StringBuilder ip, int dwTimeout);

        /// <summary>
        /// No EntryPoint is given, so the runtime binds this method to an export named exactly
        /// ETM_CONNECT_W; renaming the method would break the binding, while renaming CONNECT would
        /// not. The address is marshalled as a wide UTF-16 string here, where CONNECT sends ANSI,
        /// and two timeout integers are passed instead of one. SetLastError = true makes the
        /// runtime save the thread's last Win32 error right after the call, which
        /// Marshal.GetLastWin32Error then returns until another such call overwrites it.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern EtmHandle ETM_CONNECT_W([MarshalAs(UnmanagedType.LPWStr)]
                    StringBuilder IpAddr, int dwMbusTimeout, int lConTimeout);

        // =========================================================================
        /// function name: 	   DISCONNECT()
        ///  explain: 	      The network connection disconnect
        ///
        /// NO.：				    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_DISCONNECT")]
        public static extern ETM_RETURN DISCONNECT(EtmHandle s);

        // =========================================================================
        /// function name: 	   CONNECTION_STATE()
        ///  explain: 	      Check the connection status	    
        ///
        /// NO.：				   
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CONNECTION_STATE")]
        public static extern TCP_CONNECT CONNECTION_STATE(EtmHandle s);

        // =========================================================================
        /// function name: 	   MODBUS_CMD()
        ///  explain: 	             Modbus TCP lowest level
        ///           
        /// NO.：				    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MODBUS_CMD")]
        public static extern ETM_RETURN MODBUS_CMD(EtmHandle s,
                      Byte[] Request, int Req_Len, Byte[] Response, ref int Res_Len);

        #endregion

        #region "The firewall card"

        /// <summary>
        /// Both range ends travel as ANSI, null-terminated strings built from the StringBuilders'
        /// contents, converted to the system ANSI code page on the way; dotted-decimal addresses
        /// made of ASCII digits and dots convert unchanged. The two builders are separate
        /// arguments, so passing them in the wrong order still compiles.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LOCK_IP")]
        public static extern ETM_RETURN LOCK_IP(EtmHandle s,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder IPStart,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder IPEnd);

        /// <summary>
        /// Takes only the handle and no range, unlike LOCK_IP above; Read_LockIP near the end of
        /// the class reads a range back into two StringBuilders.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_UNLOCK_IP")]
        public static extern ETM_RETURN UNLOCK_IP(EtmHandle s);

        // =========================================================================
        /// function name: 	   SetNET()
        ///  explain: 	      Set the Server IP, Mask,Gateway		
        ///                   
        /// NO.：				    			    
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SetNET")]
        public static extern ETM_RETURN SetNET(EtmHandle s,
            [MarshalAs(UnmanagedType.LPStr)]StringBuilder ServerIP,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder ServerMask,
            [MarshalAs(UnmanagedType.LPStr)] StringBuilder ServerGateway);

        // =========================================================================
        /// function name: 	   SetMask()
        ///  explain: 	      Set Server local subnet mask			
        ///                   
        /// NO.：				    			    
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SetMask")]
        public static extern ETM_RETURN SetMask(EtmHandle s,
            [MarshalAs(UnmanagedType.LPStr)]
                                                StringBuilder ServerMask);

        // =========================================================================
        /// function name: 	   SetGateway()
        ///  explain: 	      Server local Gateway setting		
        ///                   
        /// NO.：				    
        // =========================================================================			    
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SetGateway")]
        public static extern ETM_RETURN SetGateway(EtmHandle s,
            [MarshalAs(UnmanagedType.LPStr)]
                                                StringBuilder ServerGateway);


        #endregion

        #region "System Setting interface"

        /// <summary>
        /// Sends the order as one raw byte; this class defines no constants for the accepted
        /// values, and GET_WORD_ORDER on the next import reads a byte back through the same handle.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_WORD_ORDER")]
        public static extern ETM_RETURN SET_WORD_ORDER(EtmHandle s, byte bWordOrder);

        /// <summary>
        /// The out byte is passed as a pointer to the caller's variable. C# treats an out argument
        /// as assigned after the call whatever status comes back, so the ETM_RETURN result should
        /// be checked before the byte is used; the same holds for every out getter in this class.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_WORD_ORDER")]
        public static extern ETM_RETURN GET_WORD_ORDER(EtmHandle s, out byte pbWordOrder);

        /// <summary>
        /// The value is a signed 16-bit Int16, so the largest that can be sent is 32767; converting
        /// a bigger int with a plain cast wraps, for example (short)40000 becomes -25536, so range
        /// checks belong before the call. Unlike the two word-order calls above, this import sets
        /// SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_SET_TCPIP_RTO")]
        public static extern ETM_RETURN SET_TCPIP_RTO(EtmHandle s, Int16 wRto);

        // =========================================================================
        /// function name: 	   RESET_CARD() 
        ///  explain:		             Reset i8094H motion control chip Status	
        /// NO.： A-05-1		    			 [A-05]หตฮป??		  						
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_RESET_CARD")]
        public static extern ETM_RETURN RESET_CARD(EtmHandle s, byte cardNo);

        // =========================================================================
        /// function name: 	   CLEAR_CARD_BUFFER() 
        ///  explain:		             Reset i8094H motion control chip Status	
        /// NO.： A-05-2		    			 [A-05]หตฮป??		  						
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CLEAR_CARD_BUFFER")]
        public static extern ETM_RETURN CLEAR_CARD_BUFFER(EtmHandle s, byte cardNo);

        // =========================================================================
        /// function name: 	   LOAD_INITIAL()
        ///  explain: 	       initialize or Download i8094H motion parameters to zero			
        ///                   
        /// NO.：				             [A-15] 			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LOAD_INITIAL")]
        public static extern ETM_RETURN LOAD_INITIAL(EtmHandle s, byte cardNo);


        #endregion

        #region "Single-axis parameter Settings interface"

        /// <summary>
        /// First of the per-axis settings: each takes the handle, a card byte and an axis byte, so
        /// one call addresses one card and one axis code. nMode is a raw byte with no named values
        /// in this class, and MACRO_SET_PULSE_MODE further down declares the same parameter list
        /// under its own export.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_PULSE_MODE")]
        public static extern ETM_RETURN SET_PULSE_MODE(EtmHandle s, byte cardNo, byte axis, byte nMode);

        /// <summary>
        /// The limit is an unsigned 32-bit value, so a negative int needs an explicit cast and
        /// arrives as a huge number: (uint)(-1) is 4294967295.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_MAX_V")]
        public static extern ETM_RETURN SET_MAX_V(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Both edge bytes, nFLEdge and nRLEdge, are sent together, so changing one still requires
        /// passing the current value of the other. MACRO_SET_HLMT takes the same five arguments.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_HLMT")]
        public static extern ETM_RETURN SET_HLMT(EtmHandle s, byte cardNo, byte axis, byte nFLEdge, byte nRLEdge);


        // =========================================================================
        /// function name: 	   LIMITSTOP_MODE()
        ///  explain: 	       When the motion agency?
        ///                    CSTP and ALM Drive when the PLD signal input		 
        ///                   
        /// NO.：				    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LIMITSTOP_MODE")]
        public static extern ETM_RETURN LIMITSTOP_MODE(EtmHandle s, byte cardNo, byte axis, byte nMode);

        /// <summary>
        /// One edge byte for one axis; SET_HOME_EDGE on the next import has the identical shape, so
        /// only the method name decides which setting the byte reaches.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_NHOME")]
        public static extern ETM_RETURN SET_NHOME(EtmHandle s, byte cardNo, byte axis, byte nNHEdge);

        /// <summary>
        /// Same signature as SET_NHOME above: card, axis and a single edge byte, bound to a
        /// different export.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_HOME_EDGE")]
        public static extern ETM_RETURN SET_HOME_EDGE(EtmHandle s, byte cardNo, byte axis, byte nHEdge);

        /// <summary>
        /// The two bounds are signed 32-bit values, so negative positions can be carried, and both
        /// are always sent together with nType; there are no named values for nType here.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_SLMT")]
        public static extern ETM_RETURN SET_SLMT(EtmHandle s, byte cardNo, byte axis, Int32 dwFL, Int32 dwRL, byte nType);

        /// <summary>
        /// Takes no bounds at all, only card and axis, so a later SET_SLMT call must resend both
        /// values and nType.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CLEAR_SLMT")]
        public static extern ETM_RETURN CLEAR_SLMT(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Three configuration bytes, nMode, nDivision and nZEdge, go in one call with no
        /// validation on the managed side; MACRO_SET_ENCODER repeats the same list.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_ENCODER")]
        public static extern ETM_RETURN SET_ENCODER(EtmHandle s, byte cardNo, byte axis, byte nMode, byte nDivision, byte nZEdge);

        /// <summary>
        /// SERVO_ON and SERVO_OFF share one signature, so swapping them at a call site compiles
        /// without complaint; only the export name differs.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SERVO_ON")]
        public static extern ETM_RETURN SERVO_ON(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Counterpart of SERVO_ON with the same card and axis arguments.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SERVO_OFF")]
        public static extern ETM_RETURN SERVO_OFF(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// A mode byte and an edge byte for one axis; SET_INPOS on the next import has exactly the
        /// same shape.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_ALARM")]
        public static extern ETM_RETURN SET_ALARM(EtmHandle s, byte cardNo, byte axis, byte nMode, byte nAEdge);

        /// <summary>
        /// Same (card, axis, mode, edge) layout as SET_ALARM above, bound to a separate export.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_INPOS")]
        public static extern ETM_RETURN SET_INPOS(EtmHandle s, byte cardNo, byte axis, byte nMode, byte nIEdge);

        /// <summary>
        /// FEn and FLn are passed as raw bytes with no named values here; the macro form
        /// MACRO_SET_FILTER takes the same pair.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_FILTER")]
        public static extern ETM_RETURN SET_FILTER(EtmHandle s, byte cardNo, byte axis, byte FEn, byte FLn);

        /// <summary>
        /// Enabling carries a 32-bit unsigned value, while VRING_DISABLE on a later line takes
        /// none, so enabling again after a disable has to resupply the value.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_VRING_ENABLE")]
        public static extern ETM_RETURN VRING_ENABLE(EtmHandle s, byte cardNo, byte axis, UInt32 nVRing);

        /// <summary>
        /// Takes only card and axis; the value given to VRING_ENABLE is not repeated here.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_VRING_DISABLE")]
        public static extern ETM_RETURN VRING_DISABLE(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// AVTRI_ENABLE and AVTRI_DISABLE carry no value beyond card and axis.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_AVTRI_ENABLE")]
        public static extern ETM_RETURN AVTRI_ENABLE(EtmHandle s, byte cardNo, byte axis);

        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_AVTRI_DISABLE")]
        public static extern ETM_RETURN AVTRI_DISABLE(EtmHandle s, byte cardNo, byte axis);


        /// <summary>
        /// EXD_MP, EXD_FP and EXD_CP share one signature ending in an unsigned 32-bit value, so the
        /// method name alone selects the export; EXD_DISABLE takes no value.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_EXD_MP")]
        public static extern ETM_RETURN EXD_MP(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Same arguments as EXD_MP above, bound to ETM_EXD_FP.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_EXD_FP")]
        public static extern ETM_RETURN EXD_FP(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Same arguments as EXD_MP and EXD_FP, bound to ETM_EXD_CP.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_EXD_CP")]
        public static extern ETM_RETURN EXD_CP(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Takes only card and axis, with no value, unlike the three EXD_ setters above.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_EXD_DISABLE")]
        public static extern ETM_RETURN EXD_DISABLE(EtmHandle s, byte cardNo, byte axis);


        ///// function name: 	   WRITE_bVAR() 
        ///  explain:		             Set bVAR ,bVAR-->0-127				
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_WRITE_bVAR")]
        public static extern ETM_RETURN WRITE_bVAR(EtmHandle s, byte cardNo, byte bvarNo, byte bVar);// bVAR is 128-255

        // =========================================================================
        /// function name: 	   WRITE_VAR() 
        ///  explain:		             Set VAR ,bVAR-->0-127				
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_WRITE_VAR")]
        public static extern ETM_RETURN WRITE_VAR(EtmHandle s, byte cardNo, int varNo, int lVar);

        // =========================================================================
        /// function name: 	   WRITE_MD() 
        ///  explain:		             Set MD ,bVAR-->0-127				
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_WRITE_MD")]
        public static extern ETM_RETURN WRITE_MD(EtmHandle s, byte cardNo, int mdNo, int ldata, float fdata);


        /// <summary>
        /// Writes one signed 32-bit value for one axis; GET_LP reads one axis back and
        /// GET_LP_4_AXIS reads four at once.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_LP")]
        public static extern ETM_RETURN SET_LP(EtmHandle s, byte cardNo, byte axis, Int32 wdata);

        /// <summary>
        /// Reads one axis through an out Int32 passed as a pointer to the caller's variable; check
        /// the returned status before trusting the value.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_LP")]
        public static extern ETM_RETURN GET_LP(EtmHandle s, byte cardNo, byte axis, out Int32 LpValue);

        /// <summary>
        /// No axis argument: four out values come back in X, Y, Z, U order, matching the parameter
        /// names, in one call instead of four GET_LP calls with AXIS_X to AXIS_U. Because all four
        /// are out Int32 values next to each other, passing variables in a different order compiles
        /// and silently mislabels axes.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_LP_4_AXIS")]
        public static extern ETM_RETURN GET_LP_4_AXIS(EtmHandle s, byte cardNo, out Int32 LpValueX, out Int32 LpValueY, out Int32 LpValueZ, out Int32 LpValueU);

        /// <summary>
        /// Same pattern as the LP trio above: this setter, a single-axis getter and a four-axis
        /// getter with out values in X, Y, Z, U order.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_EP")]
        public static extern ETM_RETURN SET_EP(EtmHandle s, byte cardNo, byte axis, Int32 wdata);

        /// <summary>
        /// Single-axis read of the value SET_EP writes, through an out Int32.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_EP")]
        public static extern ETM_RETURN GET_EP(EtmHandle s, byte cardNo, byte axis, out Int32 EpValue);

        /// <summary>
        /// Four out Int32 values in X, Y, Z, U order with no axis argument, mirroring
        /// GET_LP_4_AXIS.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_EP_4_AXIS")]
        public static extern ETM_RETURN GET_EP_4_AXIS(EtmHandle s, byte cardNo, out Int32 EpValueX, out Int32 EpValueY, out Int32 EpValueZ, out Int32 EpValueU);

        /// <summary>
        /// Uses the parameter name singleAxis instead of axis and sets SetLastError, so
        /// Marshal.GetLastWin32Error reflects this call right after it returns.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_SET_POSITION")]
        public static extern ETM_RETURN ABS_SET_POSITION(EtmHandle s, byte cardNo, byte singleAxis, Int32 lSetAbsPos);

        /// <summary>
        /// Reads one value back through out, with SetLastError. The four-axis form declared below
        /// takes an IntPtr as its first parameter instead of the EtmHandle used here, so it is
        /// called with a raw pointer value.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_GET_POSITION")]
        public static extern ETM_RETURN ABS_GET_POSITION(EtmHandle s, byte cardNo, byte singleAxis, out Int32 LpAbsValue);

        // =========================================================================
        /// function name: 	   ABS_GET_POSITION_4_AXIS()
        ///  explain: 	      Get 4 tracking absolute position. To represent the cnt of the x, y, z, u Axis, the abs position (pulse number)?
        ///                   
        /// NO.： A-40-9			           [A-40] 4ษ????หตฮป			It is an add for this abs.		  						
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError=true, EntryPoint = "ETM_ABS_GET_POSITION_4_AXIS")]
        public static extern ETM_RETURN ABS_GET_POSITION_4_AXIS(IntPtr hEtm, byte cardNo, out Int32 LpAbsValueX, out Int32 LpAbsValueY, out Int32 LpAbsValueZ, out Int32 LpAbsValueU);

        /// function name: 	   GET_CV() 
        ///  explain:		             Get counter 				
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_CV")]
        public static extern ETM_RETURN GET_CV(EtmHandle s, byte cardNo, byte axis, out Int32 CVValue);

        /// <summary>
        /// Four out Int32 values in X, Y, Z, U order, the multi-axis form of GET_CV.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_CV_4_AXIS")]
        public static extern ETM_RETURN GET_CV_4_AXIS(EtmHandle s, byte cardNo, out Int32 CvValueX, out Int32 CvValueY, out Int32 CvValueZ, out Int32 CvValueU);

        /// <summary>
        /// Single-axis read through an out Int32; GET_CA_4_AXIS on a later line reads all four.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_CA")]
        public static extern ETM_RETURN GET_CA(EtmHandle s, byte cardNo, byte axis, out Int32 CaValue);


        /// <summary>
        /// Four out Int32 values in X, Y, Z, U order with no axis argument.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_CA_4_AXIS")]
        public static extern ETM_RETURN GET_CA_4_AXIS(EtmHandle s, byte cardNo, out Int32 CaValueX, out Int32 CaValueY, out Int32 CaValueZ, out Int32 CaValueU);

        /// <summary>
        /// Input state comes back as one 16-bit unsigned word per axis. This class defines no bit
        /// masks for it, so decoding the bits is left to the caller.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_DI_ALL")]
        public static extern ETM_RETURN GET_DI_ALL(EtmHandle s, byte cardNo, byte axis, out UInt16 DiValue);

        /// <summary>
        /// Four UInt16 words in X, Y, Z, U order from one call.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_DI_ALL_4_AXIS")]
        public static extern ETM_RETURN GET_DI_ALL_4_AXIS(EtmHandle s, byte cardNo, out UInt16 DiValueX, out UInt16 DiValueY, out UInt16 DiValueZ, out UInt16 DiValueU);

        /// <summary>
        /// A separate export from GET_DI_ALL with the same shape, an out UInt16 for one axis, plus
        /// SetLastError; the two bind to different native functions and cannot stand in for each
        /// other.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_DI_SIGNAL_ALL")]
        public static extern ETM_RETURN GET_DI_SIGNAL_ALL(EtmHandle s, byte cardNo, byte axis, out UInt16 DiValue);

        /// <summary>
        /// Four-axis form of GET_DI_SIGNAL_ALL, out words in X, Y, Z, U order.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_DI_SIGNAL_ALL_4_AXIS")]
        public static extern ETM_RETURN GET_DI_SIGNAL_ALL_4_AXIS(EtmHandle s, byte cardNo, out UInt16 DiValueX, out UInt16 DiValueY, out UInt16 DiValueZ, out UInt16 DiValueU);

        // =========================================================================
        /// function name: 	   GET_HOME_SEARCH_STATE()
        ///  explain: 	      Read search for the status of the home			 
        ///                   
        /// NO.:				    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_HOME_SEARCH_STATE")]
        public static extern ETM_RETURN GET_HOME_SEARCH_STATE(EtmHandle s, byte cardNo, byte axis, out UInt16 HomeStatus);

        /// <summary>
        /// Four UInt16 states in X, Y, Z, U order, the multi-axis form of GET_HOME_SEARCH_STATE,
        /// with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_HOME_SEARCH_STATE_4_AXIS")]
        public static extern ETM_RETURN GET_HOME_SEARCH_STATE_4_AXIS(EtmHandle s, byte cardNo, out UInt16 HomeStatusX, out UInt16 HomeStatusY, out UInt16 HomeStatusZ, out UInt16 HomeStatusU);

        // =========================================================================
        /// function name: 	   GET_ERROR_STATE()
        ///  explain: 	      Read errors of the status bits are true, i.e. to obtain the axis that there is a mistake	 
        ///                   
        /// NO.;				    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_ERROR_STATE")]
        public static extern ETM_RETURN GET_ERROR_STATE(EtmHandle s, byte cardNo, out byte ErrState);

        /// <summary>
        /// Per-axis code as UInt16, while GET_ERROR_STATE above takes no axis and returns one byte
        /// for the card.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_ERROR_CODE")]
        public static extern ETM_RETURN GET_ERROR_CODE(EtmHandle s, byte cardNo, byte axis, out UInt16 ErrCode);

        /// <summary>
        /// Four UInt16 codes in X, Y, Z, U order from a single call.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_ERROR_CODE_4_AXIS")]
        public static extern ETM_RETURN GET_ERROR_CODE_4_AXIS(EtmHandle s, byte cardNo, out UInt16 ErrCodeX, out UInt16 ErrCodeY, out UInt16 ErrCodeZ, out UInt16 ErrCodeU);

        //---------   Read multi-axis error state  ----end-----


        // =========================================================================
        /// function name: 	   GET_EMERGENCY_STATE()
        ///  explain: 	      Read the State of emergency stop  
        ///                 
        /// NO.: A-45-2			[A-45] 4??РУָ??ZMC114  Read the State of emergency stop		    			   
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_EMERGENCY_STATE")]
        public static extern ETM_RETURN GET_EMERGENCY_STATE(EtmHandle s, byte cardNo, out byte EmgState);

        // =========================================================================
        /// function name: 	   GET_STOP_STATUS()
        ///  explain: 	      Read the restraint state of the movement of the 
        ///                    form of a single axis instructions
        ///                  
        /// NO.: A-45-1			[A-45] 4佟бЙ??Ц๏ฟ????悍ฟ????佽ฟ???  Read the restraint state of the movement of the form of a single axis instructions.
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_STOP_STATUS")]
        public static extern ETM_RETURN GET_STOP_STATUS(EtmHandle s, byte cardNo, byte axis, out byte StopState);

        /// <summary>
        /// Four out bytes in X, Y, Z, U order, the multi-axis form of GET_STOP_STATUS.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_STOP_STATUS_4_AXIS")]
        public static extern ETM_RETURN GET_STOP_STATUS_4_AXIS(EtmHandle s, byte cardNo, out byte StopStateX, out byte StopStateY, out byte StopStateZ, out byte StopStateU);

        // =========================================================================
        /// function name: 	   GET_DRIVING_AXIS()
        ///  explain: 	      Query motor current movements
        ///                 
        /// No         ：				  A-25-7				 [A-25]  Query motor current movements.
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_DRIVING_AXIS")]
        public static extern ETM_RETURN GET_DRIVING_AXIS(EtmHandle s, byte cardNo, out byte DrvAxis);

        //--------read DrivingAxis (replacing SYSTEST)----end-----

        // =========================================================================
        /// function name: 	   GET_INTERPOL_RDY_FLAG()
        ///  explain: 	      Query i8094H downloads three axis interpolation motion instructions? C? BUFFER  run  level 1 and level 2 the number of idle items
        ///                 
        /// No         ：				  A-55-1			[A-55] (ET-2204 only) Check whether i8094H motion control chip 3-axis interpolation BUFFER 1 and 2 there are spare command
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_INTERPOL_RDY_FLAG")]
        public static extern ETM_RETURN GET_INTERPOL_RDY_FLAG(IntPtr hEtm, byte cardNo, out byte InterpolationRdyFlag);

        // ========================================================================//
        /// function name:					GET_FREE_BUFFER()
        ///  explain:		       	Obtain the number of download segment interpolation instructions, that is ET-2204 i8094H BUFFER both the command 2 is idle			 
        ///                   
        /// NO.：										[A-56]			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_FREE_BUFFER")]
        public static extern ETM_RETURN GET_FREE_BUFFER(EtmHandle s, byte cardNo, out byte FreeBufNum);

        /// <summary>
        /// Fills an ETM_STATE through out. The managed layout of that type has to match what the
        /// native export writes, so reordering or resizing its fields breaks this call with no
        /// compile error. GET_INTERPOL_RDY_FLAG and GET_FREE_BUFFER above each return one byte; the
        /// first takes an IntPtr handle.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_DEVICE_STATE")]
        public static extern ETM_RETURN GET_DEVICE_STATE(EtmHandle s, byte cardNo, out ETM_STATE pState);

        /// <summary>
        /// Card, a byte interrupt number nINT and an out byte pAxis; GET_USER_RINT on the next
        /// import has the identical signature and differs only in the export it binds to.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_TRIG_INTFACTOR")]
        public static extern ETM_RETURN GET_TRIG_INTFACTOR(EtmHandle s, byte cardNo, byte nINT, out byte pAxis);

        /// <summary>
        /// Same arguments as GET_TRIG_INTFACTOR, bound to ETM_GET_USER_RINT.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_USER_RINT")]
        public static extern ETM_RETURN GET_USER_RINT(EtmHandle s, byte cardNo, byte nINT, out byte pAxis);

        // =========================================================================
        /// function name: 	   GET_MOTION_POSITION() / GET_MOTION_STATUS()
        ///  explain:		             [C-35-7] (ET-2204 4 extra new v1.1.0.0) [C-35-7] Read the 4 axis axis of coordinate or status
        /// NO.： /            			[C-35-5]		
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_MOTION_POSITION")]
        public static extern ETM_RETURN GET_MOTION_POSITION(EtmHandle s, byte cardNo, out MOTION_POSITION MotionPosition);

        /// <summary>
        /// Like GET_MOTION_POSITION just above, this fills a structure through out and sets
        /// SetLastError; both depend on the managed struct layout matching the native one field for
        /// field.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_MOTION_STATUS")]
        public static extern ETM_RETURN GET_MOTION_STATUS(EtmHandle s, byte cardNo, out MOTION_STATUS MotionStatus);

        #endregion

        #region "FRNET-RTEX interface"


        // ------------------------ FRNET 1 in functions-----------

        // =========================================================================
        /// function name: 	FRNET_READ_SINGLE_DIO()
        ///  explain:		         Read FRNET single channel digital input signal of output equipment			 
        /// NO.： D-05-1			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FRNET_READ_SINGLE_DIO")]
        public static extern ETM_RETURN FRNET_READ_SINGLE_DIO(EtmHandle s, byte cardNo, Int16 wGroup, byte bChannelNo, out byte pbChannelStatus);

        // =========================================================================
        /// function name: 	FRNET_READ_GROUP_DIO()
        ///  explain:		         Read FRNET group on the status of the digital input signal output device			 
        /// NO.： D-05-2			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FRNET_READ_GROUP_DIO")]
        public static extern ETM_RETURN FRNET_READ_GROUP_DIO(EtmHandle s, byte cardNo, Int16 wGroup, out UInt16 pwGroupStatus);

        // =========================================================================
        /// function name: 	FRNET_READ_MULTI_GROUP_DIO
        ///  explain:		         Read FRNET multiple group on the status of the digital input signal output device			 
        /// NO.： D-05-6			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FRNET_READ_MULTI_GROUP_DIO")]
        public static extern ETM_RETURN FRNET_READ_MULTI_GROUP_DIO(EtmHandle s, byte cardNo, Int16 wStartGroup, byte bGroupQty, UInt16[] pwInputBuffer, byte bBufferSize);

        // =========================================================================
        /// function name: 	FRNET_READ_GROUP_DI()
        ///  explain:		         Read FRNET single set of 16 DI state of the device			 
        /// NO.： D-05-4			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FRNET_READ_GROUP_DI")]
        public static extern ETM_RETURN FRNET_READ_GROUP_DI(EtmHandle s, byte cardNo, Int16 wGroup, out UInt16 pwGroupStatus);

        // =========================================================================
        /// function name: 	FRNET_SCAN_DI_MODULE()
        ///  explain: 	          Do periodic detection of FRNET number of 16-bit DI input module	 
        /// No£ E-05-3		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FRNET_SCAN_DI_MODULE")]
        public static extern ETM_RETURN FRNET_SCAN_DI_MODULE(EtmHandle s, byte cardNo, out UInt16 wDIModules);

        // ------------------------ FRNET 2 output functions-----------

        // =========================================================================/// 
        /// function name: 	FRNET_WRITE_SINGLE_DO()
        ///  explain:		         Set the FRNET_READ_SINGLE_DIO single channel digital input signal of output equipment			 
        /// NO.： D-05-1			    
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FRNET_WRITE_SINGLE_DO")]
        public static extern ETM_RETURN FRNET_WRITE_SINGLE_DO(EtmHandle s,
                        byte cardNo, byte wGroup, Int32 dwChannelNo, byte bOutput);



        // =========================================================================
        /// function name: 	FRNET_WRITE_GROUP_DO()
        ///  explain:		         O set the FRENT digital output on-off state of the device			 
        /// NO.： D-05-2			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FRNET_WRITE_GROUP_DO")]
        public static extern ETM_RETURN FRNET_WRITE_GROUP_DO(EtmHandle s, byte cardNo, byte wGroup, Int32 dwData);

        // =========================================================================
        /// function name: 	FRNET_WRITE_MULTI_GROUP_DO
        ///  explain:		         O set the FRENT digital output on-off state of the device			 
        /// NO.： D-05-6			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FRNET_WRITE_MULTI_GROUP_DO")]
        public static extern ETM_RETURN FRNET_WRITE_MULTI_GROUP_DO(EtmHandle s, byte cardNo, Int16 wStartGroup, byte bGroupQty, UInt16[] pwOutBuffer, byte bBufferSize);

        //-------------------- FRNET 3 Input events -------
        // =========================================================================
        /// function name: 	SET_FRNET_TRIGGER_EVENT()
        ///  explain:		      Whether open rapid refresh FRNET input		 
        /// NO.： D-08-1									 [D-08] (ET-2204 only) Open FRNET input signal state of rapid refresh		  			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_SET_FRNET_TRIGGER_EVENT")]
        public static extern ETM_RETURN SET_FRNET_TRIGGER_EVENT(EtmHandle s, byte cardNo, byte bEnableDisable);

        // =========================================================================
        /// function name: 	GET_FRNET_TRIGGER_EVENT_SETTING()
        ///  explain: 	          Set whether open rapid refresh FRNET input	 
        /// No£ D-08-2									[D-08]  				    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_GET_FRNET_TRIGGER_EVENT_SETTING")]
        public static extern ETM_RETURN GET_FRNET_TRIGGER_EVENT_SETTING(EtmHandle s, byte cardNo, out byte pbEnableDisable);


        #endregion

        #region "Motion instruction interface"

        // *******************************  Motion instruction interface  *******************
        //  ## ETM2204 Axis interpolation instruction, circular trajectory points is divided into interpolation to the cache, detection level 1 of the two level cache do?
        //  ## Whether there is an idle (se idle), if idle state (Idle) that can give i8094H interpolation instruction transmission
        //  ## Each transmission is only one segment 2 interpolation instruction, and this point to avoid fault instructions restart failure,
        // suggested that the sub detection or the next call to GET_INTERPOL_RDY_FLAG_function level 1 and level 2 do
        //  ## The idle per cache whether there are spare three - axis interpolation command



        // =========================================================================
        /// function name: 	   SET_HV()
        ///  explain: 	      Setting the initial speed of the search for home (home velocity)
        ///                   
        /// NO.： A-26-3			[A-26]  				    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_HV")]
        public static extern ETM_RETURN SET_HV(EtmHandle s, byte cardNo, byte axis, Int32 data);

        //------------------ HOME_LIMIT_MODE and HOME_START equal HOME_SEARCH-------
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_HOME_LIMIT")]
        public static extern ETM_RETURN HOME_LIMIT(EtmHandle s, byte cardNo, byte axis, byte nType);

        /// <summary>
        /// Four step bytes and one signed 32-bit value go in a single call. MACRO_SET_HOME_MODE
        /// declares the same value as UInt32, so a negative value accepted here needs an explicit
        /// cast there.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_HOME_MODE")]
        public static extern ETM_RETURN SET_HOME_MODE(EtmHandle s, byte cardNo, byte axis, byte nStep1, byte nStep2, byte nStep3, byte nStep4, Int32 data);

        /// <summary>
        /// Carries nothing beyond card and axis, so the homing settings it uses can only have been
        /// given by earlier calls such as SET_HV, HOME_LIMIT and SET_HOME_MODE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_HOME_START")]
        public static extern ETM_RETURN HOME_START(EtmHandle s, byte cardNo, byte axis);

        // =========================================================================
        /// function name: 	   NORMAL_SPEED()
        ///  explain: 	      Set the fixed-length and continuous motion velocity curve
        ///                 
        /// NO.： A-01-1			[A-01]				    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_NORMAL_SPEED")]
        public static extern ETM_RETURN NORMAL_SPEED(EtmHandle s, byte cardNo, byte axis, byte nMode);

        /// <summary>
        /// First of a run of one-axis profile setters that all take (card, axis, UInt32). Since
        /// SET_SV, SET_V, SET_A, SET_D, SET_K and SET_L share one signature, calling the wrong one
        /// compiles without warning.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_SV")]
        public static extern ETM_RETURN SET_SV(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Same (card, axis, UInt32) shape as SET_SV above; a negative int needs a cast and arrives
        /// as a large unsigned value.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_V")]
        public static extern ETM_RETURN SET_V(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Same shape as SET_SV and SET_V, bound to ETM_SET_A.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_A")]
        public static extern ETM_RETURN SET_A(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Same shape again, bound to ETM_SET_D.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_D")]
        public static extern ETM_RETURN SET_D(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Same unsigned signature, bound to ETM_SET_K.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_K")]
        public static extern ETM_RETURN SET_K(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Same unsigned signature, bound to ETM_SET_L.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_L")]
        public static extern ETM_RETURN SET_L(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Unlike the setters above it takes a signed Int32, making it the only one in this run
        /// that can carry a negative value without a cast.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_AO")]
        public static extern ETM_RETURN SET_AO(EtmHandle s, byte cardNo, byte axis, Int32 data);

        // =========================================================================
        /// function name: 	   FIXED_MOVE() / ABS_FIXED_MOVE()
        ///  explain: 	      Fixed distance
        ///                 
        /// NO.: A-01-3			[A-01]				    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_FIXED_MOVE")]
        public static extern ETM_RETURN FIXED_MOVE(EtmHandle s, byte cardNo, byte axis, Int32 data);

        /// <summary>
        /// Same arguments as FIXED_MOVE above, a signed 32-bit value, but bound to a different
        /// export and with SetLastError set.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_FIXED_MOVE")]
        public static extern ETM_RETURN ABS_FIXED_MOVE(EtmHandle s, byte cardNo, byte axis, Int32 data);

        /// <summary>
        /// Takes an unsigned 32-bit count where FIXED_MOVE takes a signed one; casting -1 to UInt32
        /// sends 4294967295.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_PULSE")]
        public static extern ETM_RETURN SET_PULSE(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        // =========================================================================
        /// function name: 	   CONTINUE_MOVE() 
        ///  explain:		       Sports/stop			
        ///                    			  		  						
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CONTINUE_MOVE")]
        public static extern ETM_RETURN CONTINUE_MOVE(EtmHandle s, byte cardNo, byte axis, Int32 data);

        // =========================================================================
        /// function name: 	   CHANGE_VEL_ON_FLY() 
        ///  explain: 	       [C-4]  (ET-2204 1 - C-4( 3 ) Added a live line to the speed ratio running)./Change the ratio of the relative or absolute speed 
        ///No:A-C-4			A-20-2				    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_CHANGE_VEL_ON_FLY")]
        public static extern ETM_RETURN CHANGE_VEL_ON_FLY(EtmHandle s, byte cardNo, byte axis, Int32 data);

        // =========================================================================
        /// function name: 	   AXIS_ASSIGN() 
        ///  explain: 	       Interpolation axis assignment
        ///                    			  		  			[A-E]						
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_AXIS_ASSIGN")]
        public static extern ETM_RETURN AXIS_ASSIGN(EtmHandle s, byte cardNo, byte axis1, byte axis2, byte axis3);

        /// <summary>
        /// From here the setters take no axis argument, only the card, unlike the SET_ run above;
        /// AXIS_ASSIGN just above is the call in this group that names axes.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_VECTOR_SPEED")]
        public static extern ETM_RETURN VECTOR_SPEED(EtmHandle s, byte cardNo, byte nMode);

        /// <summary>
        /// Card-level counterpart of SET_SV, taking a UInt32 with no axis.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_VSV")]
        public static extern ETM_RETURN SET_VSV(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Card-level counterpart of SET_V, same UInt32 shape as SET_VSV.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_VV")]
        public static extern ETM_RETURN SET_VV(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Card-level counterpart of SET_A.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_VA")]
        public static extern ETM_RETURN SET_VA(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Card-level counterpart of SET_D.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_VD")]
        public static extern ETM_RETURN SET_VD(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Card-level counterpart of SET_K.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_VK")]
        public static extern ETM_RETURN SET_VK(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Card-level counterpart of SET_L.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_VL")]
        public static extern ETM_RETURN SET_VL(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// As with SET_AO, this is the one setter of its run that takes a signed Int32.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_VAO")]
        public static extern ETM_RETURN SET_VAO(EtmHandle s, byte cardNo, Int32 data);

        /// <summary>
        /// Two signed end values and no axis codes; LINE_3D adds a third value, and ABS_LINE_2D
        /// further down takes the same arguments under its own export.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_2D")]
        public static extern ETM_RETURN LINE_2D(EtmHandle s, byte cardNo, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Three signed end values; no axis arguments appear here either.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_3D")]
        public static extern ETM_RETURN LINE_3D(EtmHandle s, byte cardNo, Int32 fp1, Int32 fp2, Int32 fp3);

        /// <summary>
        /// Arcs take a cp1, cp2 pair and an fp1, fp2 end pair, all signed 32-bit. ARC_CW and
        /// ARC_CCW share this exact signature, so direction is chosen only by which method is
        /// called, and swapping the two pairs still compiles.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_ARC_CW")]
        public static extern ETM_RETURN ARC_CW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Same six arguments as ARC_CW, bound to ETM_ARC_CCW.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_ARC_CCW")]
        public static extern ETM_RETURN ARC_CCW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Circles take only cp1 and cp2, no end pair; CIRCLE_CCW has the same two values.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CIRCLE_CW")]
        public static extern ETM_RETURN CIRCLE_CW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2);

        /// <summary>
        /// Same arguments as CIRCLE_CW, bound to ETM_CIRCLE_CCW.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CIRCLE_CCW")]
        public static extern ETM_RETURN CIRCLE_CCW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2);

        /// <summary>
        /// The ABS_ forms repeat the arguments of LINE_2D, LINE_3D, ARC_CW and ARC_CCW, each with
        /// SetLastError; this class declares no ABS_ forms of CIRCLE_CW or CIRCLE_CCW.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_LINE_2D")]
        public static extern ETM_RETURN ABS_LINE_2D(EtmHandle s, byte cardNo, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Same three signed values as LINE_3D, bound to ETM_ABS_LINE_3D.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_LINE_3D")]
        public static extern ETM_RETURN ABS_LINE_3D(EtmHandle s, byte cardNo, Int32 fp1, Int32 fp2, Int32 fp3);

        /// <summary>
        /// Same six values as ARC_CW, bound to ETM_ABS_ARC_CW.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_ARC_CW")]
        public static extern ETM_RETURN ABS_ARC_CW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Same six values as ARC_CCW, bound to ETM_ABS_ARC_CCW.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_ARC_CCW")]
        public static extern ETM_RETURN ABS_ARC_CCW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);

        // *** CAM() does not been support ***


        #endregion

        #region "SYNC_ACTION()  Motion trigger instruction "

        /// ***************************  SYNC_ACTION()  Motion trigger instruction  *********************
        /// ##SYNC_ACTION()[SYNC/ACT] 	Macros & Motion parameters for reference and examples
        /// ##SET_MULTI_TRIGGER_EVENT()	The switch of Continuous motion UI01 rapid trigger mechanism

        // =========================================================================
        /// function name: 	   SYNC_ACTION()
        ///  explain: 	      Synchronization of the trigger motion (active factors and movement Settings) 	 
        /// NO.： C-57-1		 [C-57]		    			  
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SYNC_ACTION")]
        public static extern ETM_RETURN SYNC_ACTION(EtmHandle s, byte cardNo, byte axis1, byte axis2,
                                        UInt32 nSYNC, byte nDRV, byte nLATCH,
                                        byte nPRESET, byte nOUT, byte nINT, byte isrNoX, byte isrNoY, byte isrNoZ, byte isrNoU);

        // =========================================================================
        /// function name: 	   CLEAR_SYNC_ACTION()
        ///  explain: 	      Synchronization of the trigger motion clear [C-57(2)]			
        ///                   
        /// NO.：C-57(2)		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CLEAR_SYNC_ACTION")]
        public static extern ETM_RETURN CLEAR_SYNC_ACTION(EtmHandle s, byte cardNo, byte triggerAxis);

        // Below three API are corresponded with NSAP-MEI_MULTI_TRIGGER_EVENT.EXE

        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_ACTIVATION_FACTORS")]
        public static extern ETM_RETURN SET_ACTIVATION_FACTORS(EtmHandle s, byte cardNo,
                                byte triggerAxis, Int32 nSYNC);

        // =========================================================================
        /// function name: 	   SET_ACTIVATION_AXIS()
        ///  explain: 	      Set trigger motion activation axis 		
        ///                   
        /// NO.：E-01-3			    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_ACTIVATION_AXIS")]
        public static extern ETM_RETURN SET_ACTIVATION_AXIS(EtmHandle s, byte cardNo,
                                                byte triggerAxis, byte activationAxis);

        /// <summary>
        /// Takes the action bytes of SYNC_ACTION, nDRV through isrNoU, keyed by activationAxis,
        /// while SYNC_ACTION sends those together with axis1, axis2 and nSYNC in one call;
        /// SET_ACTIVATION_FACTORS and SET_ACTIVATION_AXIS above carry those other parts separately.
        /// SET_ACTIVATION_FACTORS declares nSYNC as Int32 where SYNC_ACTION uses UInt32, so a value
        /// with the top bit set needs an unchecked cast between them. The four isrNo bytes take ISR
        /// constants without a cast.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_ACTION")]
        public static extern ETM_RETURN SET_ACTION(EtmHandle s, byte cardNo,
                                byte activationAxis, byte nDRV, byte nLATCH,
                                byte nPRESET, byte nOUT, byte nINT, byte isrNoX, byte isrNoY, byte isrNoZ, byte isrNoU);

        #endregion

        #region "Function related to the hardware compare"

        //-----------set  nSELECT and nTYPE, HEX_FLAG=4 and nTYPE=2 ---

        // =========================================================================
        /// function name: SET_COMPARE() 
        ///  explain: 	      Set intrinsic hardware bit error HEX_FLAG == 5, nTYPE == 1 enable/if = 4 nTYPE == 2 disable (by default, is disabled) 
        /// NO.： F-01-4			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_COMPARE")]
        public static extern ETM_RETURN SET_COMPARE(EtmHandle s, byte cardNo, byte axis,
                            byte nSELECT, byte nTYPE, Int32 data);

        // =========================================================================
        /// function name: 	   GET_LATCH()
        ///  explain: 	      Query latch (Z) signal to change the current position		               
        ///                   
        /// NO.： F-05-8			    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_LATCH")]
        public static extern ETM_RETURN GET_LATCH(EtmHandle s, byte cardNo, byte axis, out Int32 LatchValue);

        /// <summary>
        /// Four out Int32 values in X, Y, Z, U order, the multi-axis form of GET_LATCH.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_LATCH_4_AXIS")]
        public static extern ETM_RETURN GET_LATCH_4_AXIS(EtmHandle s, byte cardNo, out Int32 LatchValueX, out Int32 LatchValueY, out Int32 LatchValueZ, out Int32 LatchValueU);

        //-----------set nPRESET = 1, default is closed-----

        // =========================================================================
        /// function name: 	SET_PRESET()
        ///  explain:		         Set when the motion control, Preset/Preset  nPRESET == 1	 opend/ nPRESET == 2	 off (closed by default)	 
        /// NO.： F-01-6			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_PRESET")]
        public static extern ETM_RETURN SET_PRESET(EtmHandle s, byte cardNo, byte axis, Int32 data);

        // =========================================================================
        /// function name: 	   SET_OUT()
        ///  explain: 	      Set the motion drive output   outEdge=1	,PulseWidth =1 level is high 		
        ///                   
        /// NO.： F-01-7			    			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_SET_OUT")]
        public static extern ETM_RETURN SET_OUT(EtmHandle s, byte cardNo, byte axis, byte outEdge, byte PulseWidth);

        /// <summary>
        /// Card-wide switch with no axis or routine number; DISABLE_INT on the next import is its
        /// counterpart with the same two arguments.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_ENABLE_INT")]
        public static extern ETM_RETURN ENABLE_INT(EtmHandle s, byte cardNo);

        /// <summary>
        /// Counterpart of ENABLE_INT, taking only the card.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_DISABLE_INT")]
        public static extern ETM_RETURN DISABLE_INT(EtmHandle s, byte cardNo);

        /// <summary>
        /// Per-axis: a byte nINT plus the isrNo byte to run, which the ISR constants fill without a
        /// cast.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_INTFACTOR_ENABLE")]
        public static extern ETM_RETURN INTFACTOR_ENABLE(EtmHandle s, byte cardNo, byte axis, byte nINT, byte isrNo);

        /// <summary>
        /// Disabling takes only the axis and nINT, not the routine number that was given when
        /// enabling.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_INTFACTOR_DISABLE")]
        public static extern ETM_RETURN INTFACTOR_DISABLE(EtmHandle s, byte cardNo, byte axis, byte nINT);

        #endregion

        #region "Function-specific "
        //------Line drawing ------
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_RECTANGLE")]
        public static extern ETM_RETURN RECTANGLE(EtmHandle s, byte cardNo, byte axis1,
            byte axis2, byte nAcc, byte Sp, byte nDir,
            Int32 Lp, Int32 Wp, Int32 Rp, UInt32 RSV, UInt32 RV, UInt32 RA, UInt32 RD);

        //------line for 1st------
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_2D_INITIAL")]
        public static extern ETM_RETURN LINE_2D_INITIAL(EtmHandle s, byte cardNo,
                        byte axis1, byte axis2, UInt32 VSV, UInt32 VV, UInt32 VA);

        //------line for 2rd------
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_2D_CONTINUE")]
        public static extern ETM_RETURN LINE_2D_CONTINUE(EtmHandle s, byte cardNo,
            byte nType, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Same arguments as LINE_2D_CONTINUE, nType plus two end values, bound to its own export
        /// with SetLastError. Neither CONTINUE form takes axes or speeds; those appear only in
        /// LINE_2D_INITIAL's parameter list.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_LINE_2D_CONTINUE")]
        public static extern ETM_RETURN ABS_LINE_2D_CONTINUE(EtmHandle s, byte cardNo,
                    byte nType, Int32 fp1, Int32 fp2);

        //-------Line3D------
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_3D_INITIAL")]
        public static extern ETM_RETURN LINE_3D_INITIAL(EtmHandle s, byte cardNo,
            byte axis1, byte axis2, byte axis3, UInt32 VSV, UInt32 VV, UInt32 VA);

        /// <summary>
        /// nType and three signed end values; the axes and VSV, VV and VA values are parameters of
        /// LINE_3D_INITIAL, not of this call.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_3D_CONTINUE")]
        public static extern ETM_RETURN LINE_3D_CONTINUE(EtmHandle s, byte cardNo,
                            byte nType, Int32 fp1, Int32 fp2, Int32 fp3);

        /// <summary>
        /// Same arguments as LINE_3D_CONTINUE, bound to ETM_ABS_LINE_3D_CONTINUE with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_LINE_3D_CONTINUE")]
        public static extern ETM_RETURN ABS_LINE_3D_CONTINUE(EtmHandle s, byte cardNo,
                byte nType, Int32 fp1, Int32 fp2, Int32 fp3);


        // *** INTP() does not been support ***

        //------MIX_2D-----
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MIX_2D_INITIAL")]
        public static extern ETM_RETURN MIX_2D_INITIAL(EtmHandle s, byte cardNo,
            byte axis1, byte axis2, byte nAcc, UInt32 VSV, UInt32 VV, UInt32 VA);


        /// <summary>
        /// Each segment carries its own nAcc and nType bytes plus a cp pair and an fp pair, the
        /// argument set of ARC_CW, whereas MIX_2D_INITIAL takes the axes and the VSV, VV and VA
        /// values.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MIX_2D_CONTINUE")]
        public static extern ETM_RETURN MIX_2D_CONTINUE(EtmHandle s, byte cardNo, byte nAcc,
             byte nType, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Same argument order as MIX_2D_CONTINUE, card, nAcc, nType, cp1, cp2, fp1, fp2, with
        /// SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_ABS_MIX_2D_CONTINUE")]
        public static extern ETM_RETURN ABS_MIX_2D_CONTINUE(EtmHandle s, byte cardNo, byte nAcc,
            byte nType, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);


        // *** JOG_XY() does not been support ***        

        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CONTINUE_INTP")]
        public static extern ETM_RETURN CONTINUE_INTP(EtmHandle s, byte cardNo,
            byte axis1, byte axis2, byte axis3, byte nAcc,
            UInt32 VSV, UInt32 VV, UInt32 VA, UInt32 VD);

        /// <summary>
        /// Three axes, a direction byte and VV as a signed Int32, though MACRO_HELIX_3D declares VV
        /// as UInt32; cycle and pitch are signed 32-bit values passed through unchanged.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_HELIX_3D")]
        public static extern ETM_RETURN HELIX_3D(EtmHandle s, byte cardNo,
            byte axis1, byte axis2, byte axis3, byte nDir, Int32 VV, Int32 cp1, Int32 cp2,
            Int32 cycle, Int32 pitch);

        //------Rate move relationship movement ÂไTIL------
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_RATIO_INITIAL")]
        public static extern ETM_RETURN RATIO_INITIAL(EtmHandle s, byte cardNo,
                    byte axis1, byte axis2, UInt32 SV, UInt32 V, UInt32 A, byte CMX, byte CDV);

        /// <summary>
        /// nType, a signed 32-bit value and a direction byte; the axes and the SV, V and A values
        /// belong to RATIO_INITIAL's parameter list.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_RATIO_2D")]
        public static extern ETM_RETURN RATIO_2D(EtmHandle s, byte cardNo,
            byte nType, Int32 data, byte nDir);

        //------Line scan------
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_SCAN")]
        public static extern ETM_RETURN LINE_SCAN(EtmHandle s, byte cardNo, byte axis,
            byte nType, byte outEdge, byte PulseWidth, Int32 Pitch);

        /// <summary>
        /// Starts from a signed 32-bit Position with an nType byte; the pitch and output settings
        /// are parameters of LINE_SCAN above.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_SCAN_START")]
        public static extern ETM_RETURN LINE_SCAN_START(EtmHandle s, byte cardNo, byte axis,
            byte nType, Int32 Position);

        /// <summary>
        /// The array itself is passed, in both directions, and Param_Len gives the count of its bytes.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LINE_SCAN_OFFSET2")]
        public static extern ETM_RETURN LINE_SCAN_OFFSET2(EtmHandle s, byte cardNo,
            UInt32 Start, UInt16 Param_Len, [In, Out] Byte[] Offset);

        /// <summary>
        /// State comes back as one out byte with no named values here. LINE_SCAN_OFFSET2 above
        /// marks its array [In, Out], so data the native side writes into Offset is visible to the
        /// caller after the call returns.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_LINE_SCAN_DONE")]
        public static extern ETM_RETURN GET_LINE_SCAN_DONE(EtmHandle s, byte cardNo, out byte LScanState);

        #endregion

        #region "Control of moving functions"


        /// ***************************  Control of moving functions  *********************
        /// #Stop slowly and suddenly stop?
        /// #Moving/driving which allows pause and continue
        /// #Stop the movement of the ably difference



        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_DRV_HOLD")]
        public static extern ETM_RETURN DRV_HOLD(EtmHandle s, byte cardNo, byte axis);


        // =========================================================================
        /// function name: 	   DRV_START()
        ///  explain: 	      Single axis motion command to restart
        ///                   
        /// No?* A-62-16		    	
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_DRV_START")]
        public static extern ETM_RETURN DRV_START(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// STOP_SLOWLY and STOP_SUDDENLY share one signature, so the choice between them rests on
        /// the method name alone; CLEAR_STOP takes the same arguments too.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_STOP_SLOWLY")]
        public static extern ETM_RETURN STOP_SLOWLY(EtmHandle s, byte cardNo, byte axis);


        /// <summary>
        /// Same card and axis arguments as STOP_SLOWLY, bound to ETM_STOP_SUDDENLY.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_STOP_SUDDENLY")]
        public static extern ETM_RETURN STOP_SUDDENLY(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Same shape as the two stop calls above.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CLEAR_STOP")]
        public static extern ETM_RETURN CLEAR_STOP(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// The V-forms drop the axis argument and take only the card.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_VSTOP_SLOWLY")]
        public static extern ETM_RETURN VSTOP_SLOWLY(EtmHandle s, byte cardNo);

        /// <summary>
        /// Card-only counterpart of STOP_SUDDENLY.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_VSTOP_SUDDENLY")]
        public static extern ETM_RETURN VSTOP_SUDDENLY(EtmHandle s, byte cardNo);

        /// <summary>
        /// Card-only clear. In the macro section, the two-argument overload of MACRO_CLEAR_STOP
        /// binds to the macro form of this call, not of CLEAR_STOP.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CLEAR_VSTOP")]
        public static extern ETM_RETURN CLEAR_VSTOP(EtmHandle s, byte cardNo);

        // =========================================================================
        /// function name: 	   INTP_END()
        ///  explain: 	             Stop running the induction intervention effect
        ///                       emergency = 1 IMMEDIATE = 2 SLOW = 3  				 
        /// NO.: /				      
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_INTP_END")]
        public static extern ETM_RETURN INTP_END(EtmHandle s, byte cardNo, byte nType);

        /// <summary>
        /// Takes an axis like the single-axis stops but no timeout argument, so how long it waits
        /// cannot be bounded from this side of the call.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_STOP_WAIT")]
        public static extern ETM_RETURN STOP_WAIT(EtmHandle s, byte cardNo, byte axis);


        // =========================================================================
        /// function name: 	   EMERGENCY_STOP()
        ///  explain: 	      All Emergency stop of the movement of axis 			
        ///                   
        /// NO.£A-45-1		   [A-45]  4??ร๋ตมฝ๏ฟผ??Мญ๏ฟ??悍ฟ????佽ฟ???  Axis instructions form to read the restraints state of the motion EMERGENCY_STOP(s,0,stopType)
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_EMERGENCY_STOP")]
        public static extern ETM_RETURN EMERGENCY_STOP(EtmHandle s, byte cardNo, byte stopType);

        // =========================================================================
        /// function name: 	   CLEAR_EMERGENCY_STOP()
        ///  explain: 	      The emergency stop signal is cleared 			
        ///                   
        /// NO.: A-45-14		    	
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_CLEAR_EMERGENCY_STOP")]
        public static extern ETM_RETURN CLEAR_EMERGENCY_STOP(EtmHandle s, byte cardNo);

        #endregion

        #region "Macro programming and execution interface"

        /// ///*******************   Macro programming and execution interface  ***********************
        /// MACRO Description of the function does not support

        //======SET bVAR,VAR==========
        //  ## These are needed for the downloaded state, and execution is not required?

        //=======MACRO_CALL,CREATE&CLOSE==========
        //  ## Refer to the MACRO process 
        //  1 ## MACRO_CALL :   (if(Non MP 1)-->MP_CREATE --> MACRO-->MACRO_CLOSE --> FLING_C)
        //  2 ## 			if(MACRO 1)   ---> FLING_C
        //  3 ## Download macro command (MACRO) steps ? MP_CREATE () -> instructions -> MACRO_CLOSE (or MP_TERMINATE ())
        //  4 ## ON to execute macro instructions
        //  5 ## MP termination by MP_TERMINATE () instructions


        //=======objects MACRO(select), others INIT should be added===========
        //#### MACRO_SERVO_ON()->is ok,  SERVO_ON()->is error ;  
        //#### MACRO_HOME_START() ->is ok, HOME_START() ->is error

        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_MP_CALL")]
        public static extern ETM_RETURN MACRO_MP_CALL(EtmHandle s, byte cardNo, byte mpNo);
        /// <summary>
        /// Same byte mpNo shape as MACRO_MP_CALL and MP_CALL; MP and ISR constants, both constant
        /// ints below 256, pass without a cast.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MP_ISR_CALL")]
        public static extern ETM_RETURN MP_ISR_CALL(EtmHandle s, byte cardNo, byte mpNo);
        /// <summary>
        /// Card-wide, with no program number; MACRO_MP_TERMINATE further down is a separate export
        /// with the same two arguments.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MP_TERMINATE")]
        public static extern ETM_RETURN MP_TERMINATE(EtmHandle s, byte cardNo);

        /// <summary>
        /// Reports through an MP_DOWNLOAD_INFO structure filled via out, whose managed layout must
        /// match the native one field for field.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_MP_DOWNLOAD_STATUS")]
        public static extern ETM_RETURN GET_MP_DOWNLOAD_STATUS(EtmHandle s, byte cardNo, out MP_DOWNLOAD_INFO pInfo);
        //----add bVAR/VAR/MD url funcitons after v1.1.0.0 version---

        // =========================================================================
        /// function name: 	READ_bVAR
        ///  explain: 	     Read the value of the bVAR variable macro	 
        /// [B-17]  No£ B-17-1		    			  
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_READ_bVAR")]
        public static extern ETM_RETURN READ_bVAR(EtmHandle s, byte cardNo, byte bvarNo, out byte bVARValue);

        // =========================================================================
        /// function name: 	   READ_VAR()
        ///  explain: 	      Read the value of the VAR variable macro 			
        ///                   
        /// NO.£ B-17-2		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_READ_VAR")]
        public static extern ETM_RETURN READ_VAR(EtmHandle s, byte cardNo, Int32 varNo, out Int32 VARValue);



        // =========================================================================
        /// function name: 	   READ_MD()
        ///  explain: 	      Read the value of the variable macro MD	 
        /// [B-19]  No???B-19-1	    			  
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_READ_MD")]
        public static extern ETM_RETURN READ_MD(EtmHandle s, byte cardNo, Int32 mdNo, out Int32 ldata, out float fdata);

        /// <summary>
        /// The running number comes back as UInt16, wider than the byte numbers the MP_ calls
        /// accept, so comparing it with an MP constant widens the constant rather than narrowing
        /// the result.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_RUNNING_MACRO_NO")]
        public static extern ETM_RETURN GET_RUNNING_MACRO_NO(EtmHandle s, byte cardNo, out UInt16 wMacroNo);

        /// <summary>
        /// Opens a program by byte number. The MP and ISR lists both start at 1, so
        /// MP_CREATE(handle, card, MP1) and MP_ISR_CREATE(handle, card, ISR1) send the same byte 1;
        /// only the choice of method tells the kinds apart.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MP_CREATE")]
        public static extern ETM_RETURN MP_CREATE(EtmHandle s, byte cardNo, byte mp_isr_No);
        /// <summary>
        /// Takes no program number, so it cannot name which program it closes; pairing it with the
        /// right MP_CREATE depends on the caller's order of calls.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_MP_CLOSE")]
        public static extern ETM_RETURN MACRO_MP_CLOSE(EtmHandle s, byte cardNo);
        /// <summary>
        /// Same arguments as MACRO_MP_CALL, bound to ETM_MP_CALL.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MP_CALL")]
        public static extern ETM_RETURN MP_CALL(EtmHandle s, byte cardNo, byte mpNo);
        /// <summary>
        /// ISR counterpart of MP_CREATE with the same byte number; it is paired with
        /// MACRO_MP_ISR_CLOSE two imports down rather than with MACRO_MP_CLOSE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MP_ISR_CREATE")]
        public static extern ETM_RETURN MP_ISR_CREATE(EtmHandle s, byte cardNo, byte mp_isr_No);
        /// <summary>
        /// Card-only close for a program opened by MP_ISR_CREATE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_MP_ISR_CLOSE")]
        public static extern ETM_RETURN MACRO_MP_ISR_CLOSE(EtmHandle s, byte cardNo);
        /// <summary>
        /// Both numbers are Int32, so VAR codes such as VAR3 (0x7FFF0003) pass unchanged, and a
        /// bVAR code passes too; nothing in managed code checks which family a number comes from.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_VAR")]
        public static extern ETM_RETURN MACRO_SET_VAR(EtmHandle s, byte cardNo, Int32 varNo, Int32 varNo1);
        /// <summary>
        /// Takes a single Int32 variable number.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_RVAR")]
        public static extern ETM_RETURN MACRO_SET_RVAR(EtmHandle s, byte cardNo, Int32 varNo);
        /// <summary>
        /// Three Int32 variable numbers and an Operator byte; MACRO_IF types its Operator as
        /// UInt16, so a value kept for one call may need converting for the other.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_VAR_CALCULATE")]
        public static extern ETM_RETURN MACRO_VAR_CALCULATE(EtmHandle s, byte cardNo,
                Int32 varNo, byte Operator, Int32 varNo1, Int32 varNo2);
        /// <summary>
        /// Takes one variable number, while MACRO_NEXT and MACRO_EXIT_FOR take only the card, so
        /// which loop they refer to is fixed by the order of calls, not by any argument.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_FOR")]
        public static extern ETM_RETURN MACRO_FOR(EtmHandle s, byte cardNo, Int32 varNo);
        /// <summary>
        /// Card-only; no loop identifier travels with it.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_NEXT")]
        public static extern ETM_RETURN MACRO_NEXT(EtmHandle s, byte cardNo);
        /// <summary>
        /// Card-only, like MACRO_NEXT.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_EXIT_FOR")]
        public static extern ETM_RETURN MACRO_EXIT_FOR(EtmHandle s, byte cardNo);
        /// <summary>
        /// Takes varNo, a UInt16 Operator and varNo1; MACRO_ELSE and MACRO_END_IF carry nothing
        /// beyond the card, so the block they belong to is fixed only by call order.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_IF")]
        public static extern ETM_RETURN MACRO_IF(EtmHandle s, byte cardNo,
                        Int32 varNo, UInt16 Operator, Int32 varNo1);
        /// <summary>
        /// Card-only; it names no MACRO_IF.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_ELSE")]
        public static extern ETM_RETURN MACRO_ELSE(EtmHandle s, byte cardNo);
        /// <summary>
        /// Card-only, like MACRO_ELSE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_END_IF")]
        public static extern ETM_RETURN MACRO_END_IF(EtmHandle s, byte cardNo);
        /// <summary>
        /// Both MACRO_GOTO and MACRO_LABEL take the byte lableNo as spelled here; the LABEL0 to
        /// LABEL3 byte constants pass straight in, and a jump and its target share a number only by
        /// the caller using the same value in both.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_GOTO")]
        public static extern ETM_RETURN MACRO_GOTO(EtmHandle s, byte cardNo, byte lableNo);
        /// <summary>
        /// Places the label number that MACRO_GOTO refers to.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_LABEL")]
        public static extern ETM_RETURN MACRO_LABEL(EtmHandle s, byte cardNo, byte lableNo);
        /// <summary>
        /// Its only value argument is an Int32 named varNo, so a VAR code passes without
        /// conversion.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_TIMER")]
        public static extern ETM_RETURN MACRO_TIMER(EtmHandle s, byte cardNo, Int32 varNo);
        /// <summary>
        /// Macro counterpart of STOP_WAIT with the same card and axis arguments.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_STOP_WAIT")]
        public static extern ETM_RETURN MACRO_STOP_WAIT(EtmHandle s, byte cardNo, byte axis);
        /// <summary>
        /// Card-only.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_RINT")]
        public static extern ETM_RETURN MACRO_SET_RINT(EtmHandle s, byte cardNo);
        /// <summary>
        /// Card-only.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_EXIT_MACRO")]
        public static extern ETM_RETURN MACRO_EXIT_MACRO(EtmHandle s, byte cardNo);
        /// <summary>
        /// A separate export from MP_TERMINATE above though the two arguments match, so the two
        /// methods bind to different native functions.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_MP_TERMINATE")]
        public static extern ETM_RETURN MACRO_MP_TERMINATE(EtmHandle s, byte cardNo);


        //-----------add partial macros after v1.1.0.0 version----
        //---add SET_PULSE_MODE(axis), MACRO_HOME_LIMIT(nType), SET_HV(Sp), SET_MAX_V(Max_V)---


        // =========================================================================
        /// function name: 	   MACRO_SET_PULSE_MODE()
        ///  explain: 	      Initializing the movement of a single axis in the macro (similar LOAD_INITIAL())			
        ///                   
        /// NO.： A-34-1a		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_PULSE_MODE")]
        public static extern ETM_RETURN MACRO_SET_PULSE_MODE(EtmHandle s, byte cardNo, byte axis, byte nMode);




        // =========================================================================
        /// function name: 	   MACRO_SET_MAX_V()
        ///  explain: 	      During a single axis motion (similar SET_MAX_V())				
        ///                   
        /// NO.： A-34-1			[A-34-1]  			0~4000000(pulse/sec)		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_MAX_V")]
        public static extern ETM_RETURN MACRO_SET_MAX_V(EtmHandle s, byte cardNo, byte axis, UInt32 data);


        // =========================================================================
        /// function name: 	   MACRO_SET_HLMT()
        ///  explain: 	      Macro setup FL,RL check the optical signal (similar SET_HLMT)
        ///                     
        /// No¡G A-34-1		 [A-34-1]			    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_HLMT")]
        public static extern ETM_RETURN MACRO_SET_HLMT(EtmHandle s, byte cardNo, byte axis, byte nFLEdge, byte nRLEdge);


        // =========================================================================
        /// function name: 	   MACRO_LIMITSTOP_MODE()
        ///  explain: 	      Motion agency in macro CSTP and ALM Drive when the PLD signal input (similar LIMITSTOP_MODE())
        ///                  
        /// NO.：A-34-1a			    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_LIMITSTOP_MODE")]
        public static extern ETM_RETURN MACRO_LIMITSTOP_MODE(EtmHandle s, byte cardNo, byte axis, byte nMode);

        /// <summary>
        /// From here most MACRO_ setters repeat the argument list of the direct setter with the
        /// same suffix, here SET_NHOME, but bind to a separate ETM_MACRO_ export.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_NHOME")]
        public static extern ETM_RETURN MACRO_SET_NHOME(EtmHandle s, byte cardNo, byte axis, byte nNHEdge);

        /// <summary>
        /// Same arguments as SET_HOME_EDGE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_HOME_EDGE")]
        public static extern ETM_RETURN MACRO_SET_HOME_EDGE(EtmHandle s, byte cardNo, byte axis, byte nHEdge);

        /// <summary>
        /// Same bounds and nType as SET_SLMT; both bounds are signed and travel together.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_SLMT")]
        public static extern ETM_RETURN MACRO_SET_SLMT(EtmHandle s, byte cardNo, byte axis,
                                        Int32 dwFL, Int32 dwRL, byte nType);


        /// <summary>
        /// Same card and axis arguments as CLEAR_SLMT.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_CLEAR_SLMT")]
        public static extern ETM_RETURN MACRO_CLEAR_SLMT(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Same three configuration bytes as SET_ENCODER.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_ENCODER")]
        public static extern ETM_RETURN MACRO_SET_ENCODER(EtmHandle s, byte cardNo, byte axis, byte nMode, byte nDivision, byte nZEdge);

        /// <summary>
        /// Same arguments as SERVO_ON, bound to ETM_MACRO_SERVO_ON.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SERVO_ON")]
        public static extern ETM_RETURN MACRO_SERVO_ON(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Same arguments as SERVO_OFF.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SERVO_OFF")]
        public static extern ETM_RETURN MACRO_SERVO_OFF(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Mode and edge bytes, matching SET_ALARM.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_ALARM")]
        public static extern ETM_RETURN MACRO_SET_ALARM(EtmHandle s, byte cardNo, byte axis, byte nMode, byte nAEdge);

        /// <summary>
        /// Mode and edge bytes, matching SET_INPOS.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_INPOS")]
        public static extern ETM_RETURN MACRO_SET_INPOS(EtmHandle s, byte cardNo, byte axis, byte nMode, byte nIEdge);

        /// <summary>
        /// Same FEn and FLn bytes as SET_FILTER.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_FILTER")]
        public static extern ETM_RETURN MACRO_SET_FILTER(EtmHandle s, byte cardNo, byte axis, byte FEn, byte FLn);

        /// <summary>
        /// Same UInt32 argument as VRING_ENABLE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_VRING_ENABLE")]
        public static extern ETM_RETURN MACRO_VRING_ENABLE(EtmHandle s, byte cardNo, byte axis, UInt32 nVRing);

        /// <summary>
        /// Card and axis only, matching VRING_DISABLE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_VRING_DISABLE")]
        public static extern ETM_RETURN MACRO_VRING_DISABLE(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Card and axis only, matching AVTRI_ENABLE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_AVTRI_ENABLE")]
        public static extern ETM_RETURN MACRO_AVTRI_ENABLE(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Card and axis only, matching AVTRI_DISABLE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_AVTRI_DISABLE")]
        public static extern ETM_RETURN MACRO_AVTRI_DISABLE(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Signed 32-bit value, matching SET_LP.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_LP")]
        public static extern ETM_RETURN MACRO_SET_LP(EtmHandle s, byte cardNo, byte axis, Int32 ldata);

        /// <summary>
        /// Unlike GET_LP there is no out parameter, so the caller gets back only the ETM_RETURN
        /// status, not a position. The same holds for MACRO_GET_EP, MACRO_ABS_GET_POSITION,
        /// MACRO_GET_DI, MACRO_GET_DI_ALL, MACRO_GET_DI_SIGNAL_ALL, MACRO_GET_HOME_SEARCH_STATE,
        /// MACRO_GET_ERROR_CODE and MACRO_GET_LATCH.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_GET_LP")]
        public static extern ETM_RETURN MACRO_GET_LP(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Signed 32-bit value, matching SET_EP.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_EP")]
        public static extern ETM_RETURN MACRO_SET_EP(EtmHandle s, byte cardNo, byte axis, Int32 ldata);

        /// <summary>
        /// No out parameter, unlike GET_EP.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_GET_EP")]
        public static extern ETM_RETURN MACRO_GET_EP(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Same singleAxis and signed position as ABS_SET_POSITION, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_SET_POSITION")]
        public static extern ETM_RETURN MACRO_ABS_SET_POSITION(EtmHandle s, byte cardNo, byte singleAxis, Int32 lSetAbsPos);

        /// <summary>
        /// No out parameter, unlike ABS_GET_POSITION; only the status comes back.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_GET_POSITION")]
        public static extern ETM_RETURN MACRO_ABS_GET_POSITION(EtmHandle s, byte cardNo, byte singleAxis);

        /// <summary>
        /// Takes an extra nType byte that MACRO_GET_DI_ALL below does not, and returns no input
        /// value to the caller.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_GET_DI")]
        public static extern ETM_RETURN MACRO_GET_DI(EtmHandle s, byte cardNo, byte axis, byte nType);


        /// <summary>
        /// Card and axis only, with no out parameter.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_GET_DI_ALL")]
        public static extern ETM_RETURN MACRO_GET_DI_ALL(EtmHandle s, byte cardNo, byte axis);

        // =========================================================================
        /// function name: 	   MACRO_GET_ERROR()
        ///  explain: 	      Macro reads the input signal (MACRO_GET_DI and MACRO_GET_DI_ALL) and error state (similar GET_ERROR)				
        ///                   
        /// NE¡G R-01-2b		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_GET_ERROR")]
        public static extern ETM_RETURN MACRO_GET_ERROR(EtmHandle s, byte cardNo, byte axis, byte bInputSignal);

        /// <summary>
        /// Card and axis only, with SetLastError and no out parameter.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_GET_DI_SIGNAL_ALL")]
        public static extern ETM_RETURN MACRO_GET_DI_SIGNAL_ALL(EtmHandle s, byte cardNo, byte axis);

        // =========================================================================
        /// function name: 	   MACRO_GET_HOME_SEARCH_STATE
        ///  explain: 	      Macro read to return home state (similar GET_HOME_SEARCH_STATE)				
        ///                    
        /// NO.£ A-34-1b		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_GET_HOME_SEARCH_STATE")]
        public static extern ETM_RETURN MACRO_GET_HOME_SEARCH_STATE(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Overload taking only the card: the recorded form of GET_ERROR_STATE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_GET_ERROR_STATE")]
        public static extern ETM_RETURN MACRO_GET_ERROR(EtmHandle s, byte cardNo);

        /// <summary>
        /// Card and axis, no out parameter. The two MACRO_GET_ERROR overloads above bind to
        /// different exports by argument count: with axis and bInputSignal to ETM_MACRO_GET_ERROR,
        /// with only the card to ETM_MACRO_GET_ERROR_STATE, so dropping arguments at a call site
        /// switches native function.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_GET_ERROR_CODE")]
        public static extern ETM_RETURN MACRO_GET_ERROR_CODE(EtmHandle s, byte cardNo, byte axis);


        // =========================================================================
        /// function name: 	   MACRO_FRNET_IN()
        ///  explain: 	      Macro read FRNET input card	 
        /// [B-14]						    			  						
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_FRNET_IN")]
        public static extern ETM_RETURN MACRO_FRNET_IN(EtmHandle s, byte cardNo, byte wGroup);


        // =========================================================================
        /// function name: 	   MACRO_FRNET_OUT()
        ///  explain: 	      Macro set FRNET input card			
        ///                   
        /// NO.£ B-05		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_FRNET_OUT")]
        public static extern ETM_RETURN MACRO_FRNET_OUT(EtmHandle s, byte cardNo, byte wGroup, UInt32 data);


        //----add partial macros after v1.1.0.0 version----

        // =========================================================================
        /// function name: 	MACRO_FRNET_READ
        ///  explain:		         In macro can read a single channel of FRNET			 
        /// NO.： B-05			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_FRNET_READ")]
        public static extern ETM_RETURN MACRO_FRNET_READ(EtmHandle s, byte cardNo, byte bGroup, UInt32 dwChannel);

        // =========================================================================
        /// function name: 	MACRO_FRNET_WRITE
        ///  explain:		         Macros can control a single FRNET channel			 
        /// NO.： B-05			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_FRNET_WRITE")]
        public static extern ETM_RETURN MACRO_FRNET_WRITE(EtmHandle s, byte cardNo, byte bDoGroup,
                                        UInt32 dwChannel, UInt32 dwDoOutput);

        // =========================================================================
        /// function name: 	MACRO_FRNET_WAIT
        ///  explain:		         Macro suspended until the FRNET waiting for the input signal needs to			 
        /// NO.： B-09			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_FRNET_WAIT")]
        public static extern ETM_RETURN MACRO_FRNET_WAIT(EtmHandle s, byte cardNo, byte bDiGroup,
                            UInt32 dwChannel, UInt32 dwDiInput, UInt32 dwTimeout);

        // =========================================================================
        /// function name: 	   MACRO_SET_HV()
        ///  explain: 	      Setting the initial speed of the search for home (home velocity)?
        /// NO.£ A-26-3		 [A-34-1]		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_HV")]
        public static extern ETM_RETURN MACRO_SET_HV(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        //------------------add this feature in v1.1.0----------

        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_HOME_LIMIT")]
        public static extern ETM_RETURN MACRO_HOME_LIMIT(EtmHandle s, byte cardNo, byte axis, byte nType);



        // =========================================================================
        /// function name: 	   MACRO_SET_HOME_MODE()
        ///  explain: 	      Setting open-loop homing way				
        /// NO£ A-60-1 		 [A-34-1]		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_HOME_MODE")]
        public static extern ETM_RETURN MACRO_SET_HOME_MODE(EtmHandle s, byte cardNo, byte axis, byte nStep1, byte nStep2, byte nStep3, byte nStep4, UInt32 data);


        // =========================================================================
        /// function name: 	MACRO_HOME_START
        ///  explain:		         Macro by this instruction to do power middle search way			 
        /// NO.： B-09			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_HOME_START")]
        public static extern ETM_RETURN MACRO_HOME_START(EtmHandle s, byte cardNo, byte axis);


        // =========================================================================
        /// function name: 	   MACRO_NORMAL_SPEED()
        ///  explain: 	      Under macro set move a single axis to fixed length and continuous speed curve mode				
        /// NO.： A-34-1		 [A-34-1]		    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_NORMAL_SPEED")]
        public static extern ETM_RETURN MACRO_NORMAL_SPEED(EtmHandle s, byte cardNo, byte axis, byte nMode);






        //---add FIXED_MOVE(),CONTINUE_MOVE() in v1.1.0----
        // =========================================================================
        /// function name: 	   MACRO_SET_SV()
        ///  explain: 	      In the Macro settings single axis movement instructions SMA command			
        ///                   
        /// NO.: A-16-1			[A-16]  			    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_SV")]
        public static extern ETM_RETURN MACRO_SET_SV(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Same (card, axis, UInt32) shape as SET_V; MACRO_SET_A through MACRO_SET_L follow the
        /// same pattern, and MACRO_SET_AO alone is signed, like SET_AO.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_V")]
        public static extern ETM_RETURN MACRO_SET_V(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_A.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_A")]
        public static extern ETM_RETURN MACRO_SET_A(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_D.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_D")]
        public static extern ETM_RETURN MACRO_SET_D(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_K.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_K")]
        public static extern ETM_RETURN MACRO_SET_K(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_L.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_L")]
        public static extern ETM_RETURN MACRO_SET_L(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// The one signed setter of this run, matching SET_AO.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_AO")]
        public static extern ETM_RETURN MACRO_SET_AO(EtmHandle s, byte cardNo, byte axis, Int32 data);

        /// <summary>
        /// Signed 32-bit value, matching FIXED_MOVE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_FIXED_MOVE")]
        public static extern ETM_RETURN MACRO_FIXED_MOVE(EtmHandle s, byte cardNo, byte axis, Int32 data);

        /// <summary>
        /// Same signed value as ABS_FIXED_MOVE, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_FIXED_MOVE")]
        public static extern ETM_RETURN MACRO_ABS_FIXED_MOVE(EtmHandle s, byte cardNo, byte axis, Int32 data);

        /// <summary>
        /// Unsigned count, matching SET_PULSE; a negative int cast to UInt32 arrives as a large
        /// positive value.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_PULSE")]
        public static extern ETM_RETURN MACRO_SET_PULSE(EtmHandle s, byte cardNo, byte axis, UInt32 data);

        /// <summary>
        /// Signed 32-bit value, matching CONTINUE_MOVE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_CONTINUE_MOVE")]
        public static extern ETM_RETURN MACRO_CONTINUE_MOVE(EtmHandle s, byte cardNo, byte axis, Int32 data);


        // =========================================================================
        /// function name: 	MACRO_AXIS_ASSIGN()到MACRO_ABS_ARC_CCW()
        ///  explain:		         Other relevant help instruction macro			 
        /// NE¡G A-21-1			    
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_AXIS_ASSIGN")]
        public static extern ETM_RETURN MACRO_AXIS_ASSIGN(EtmHandle s, byte cardNo, byte axis1, byte axis2, byte axis3);

        /// <summary>
        /// Card-level with no axis, matching VECTOR_SPEED.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_VECTOR_SPEED")]
        public static extern ETM_RETURN MACRO_VECTOR_SPEED(EtmHandle s, byte cardNo, byte nMode);

        /// <summary>
        /// Unsigned value, matching SET_VSV.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_VSV")]
        public static extern ETM_RETURN MACRO_SET_VSV(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_VV.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_VV")]
        public static extern ETM_RETURN MACRO_SET_VV(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_VA.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_VA")]
        public static extern ETM_RETURN MACRO_SET_VA(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_VD.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_VD")]
        public static extern ETM_RETURN MACRO_SET_VD(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_VK.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_VK")]
        public static extern ETM_RETURN MACRO_SET_VK(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Unsigned value, matching SET_VL.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_VL")]
        public static extern ETM_RETURN MACRO_SET_VL(EtmHandle s, byte cardNo, UInt32 data);

        /// <summary>
        /// Signed value, matching SET_VAO.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_VAO")]
        public static extern ETM_RETURN MACRO_SET_VAO(EtmHandle s, byte cardNo, Int32 data);

        /// <summary>
        /// Two signed end values, matching LINE_2D.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_LINE_2D")]
        public static extern ETM_RETURN MACRO_LINE_2D(EtmHandle s, byte cardNo, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Three signed end values, matching LINE_3D.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_LINE_3D")]
        public static extern ETM_RETURN MACRO_LINE_3D(EtmHandle s, byte cardNo, Int32 fp1, Int32 fp2, Int32 fp3);

        /// <summary>
        /// cp and fp pairs, matching ARC_CW; MACRO_ARC_CCW shares this signature.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_ARC_CW")]
        public static extern ETM_RETURN MACRO_ARC_CW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Same six values as MACRO_ARC_CW, bound to the CCW export.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_ARC_CCW")]
        public static extern ETM_RETURN MACRO_ARC_CCW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);

        /// <summary>
        /// cp1 and cp2 only, matching CIRCLE_CW.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_CIRCLE_CW")]
        public static extern ETM_RETURN MACRO_CIRCLE_CW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2);

        /// <summary>
        /// cp1 and cp2 only, matching CIRCLE_CCW.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_CIRCLE_CCW")]
        public static extern ETM_RETURN MACRO_CIRCLE_CCW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2);

        /// <summary>
        /// Matches ABS_LINE_2D, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_LINE_2D")]
        public static extern ETM_RETURN MACRO_ABS_LINE_2D(EtmHandle s, byte cardNo, Int32 fp1, Int32 fp2);

        /// <summary>
        /// Matches ABS_LINE_3D, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_LINE_3D")]
        public static extern ETM_RETURN MACRO_ABS_LINE_3D(EtmHandle s, byte cardNo, Int32 fp1, Int32 fp2, Int32 fp3);

        /// <summary>
        /// Matches ABS_ARC_CW, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_ARC_CW")]
        public static extern ETM_RETURN MACRO_ABS_ARC_CW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);


        /// <summary>
        /// Matches ABS_ARC_CCW, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_ARC_CCW")]
        public static extern ETM_RETURN MACRO_ABS_ARC_CCW(EtmHandle s, byte cardNo, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);

        /// <summary>
        /// The full SYNC_ACTION list, nSYNC as UInt32 included, bound to the macro export.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SYNC_ACTION")]
        public static extern ETM_RETURN MACRO_SYNC_ACTION(EtmHandle s, byte cardNo, byte axis1, byte axis2,
                UInt32 nSYNC, byte nDRV, byte nLATCH, byte nPRESET, byte nOUT, byte nINT, byte isrNoX, byte isrNoY, byte isrNoZ, byte isrNoU);


        /// <summary>
        /// Takes only the trigger axis, matching CLEAR_SYNC_ACTION.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_CLEAR_SYNC_ACTION")]
        public static extern ETM_RETURN MACRO_CLEAR_SYNC_ACTION(EtmHandle s, byte cardNo, byte triggerAxis);


        /// <summary>
        /// Declares nSYNC as UInt32 where the direct SET_ACTIVATION_FACTORS uses Int32: 0x80000000
        /// is 2147483648 here but -2147483648 as an int there, so moving a value between them needs
        /// unchecked((int)value) or (uint)value.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_ACTIVATION_FACTORS")]
        public static extern ETM_RETURN MACRO_SET_ACTIVATION_FACTORS(EtmHandle s, byte cardNo,
                            byte triggerAxis, UInt32 nSYNC);


        /// <summary>
        /// Same trigger and activation axis bytes as SET_ACTIVATION_AXIS.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_ACTIVATION_AXIS")]
        public static extern ETM_RETURN MACRO_SET_ACTIVATION_AXIS(EtmHandle s, byte cardNo,
                                                byte triggerAxis, byte activationAxis);


        /// <summary>
        /// Same action bytes as SET_ACTION, nDRV through isrNoU.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_ACTION")]
        public static extern ETM_RETURN MACRO_SET_ACTION(EtmHandle s, byte cardNo,
                            byte activationAxis, byte nDRV, byte nLATCH,
                            byte nPRESET, byte nOUT, byte nINT, byte isrNoX, byte isrNoY, byte isrNoZ, byte isrNoU);


        /// <summary>
        /// Same nSELECT, nTYPE and signed value as SET_COMPARE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_COMPARE")]
        public static extern ETM_RETURN MACRO_SET_COMPARE(EtmHandle s, byte cardNo, byte axis,
                            byte nSELECT, byte nTYPE, Int32 data);


        /// <summary>
        /// No out parameter, unlike GET_LATCH.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_GET_LATCH")]
        public static extern ETM_RETURN MACRO_GET_LATCH(EtmHandle s, byte cardNo, byte axis);
        /// <summary>
        /// Signed value, matching SET_PRESET.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_PRESET")]
        public static extern ETM_RETURN MACRO_SET_PRESET(EtmHandle s, byte cardNo, byte axis, Int32 data);
        /// <summary>
        /// Edge and width bytes, matching SET_OUT.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_SET_OUT")]
        public static extern ETM_RETURN MACRO_SET_OUT(EtmHandle s, byte cardNo, byte axis, byte outEdge, byte PulseWidth);
        /// <summary>
        /// Card-only, matching ENABLE_INT.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_ENABLE_INT")]
        public static extern ETM_RETURN MACRO_ENABLE_INT(EtmHandle s, byte cardNo);
        /// <summary>
        /// Card-only, matching DISABLE_INT.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_DISABLE_INT")]
        public static extern ETM_RETURN MACRO_DISABLE_INT(EtmHandle s, byte cardNo);
        /// <summary>
        /// nINT and isrNo bytes, matching INTFACTOR_ENABLE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_INTFACTOR_ENABLE")]
        public static extern ETM_RETURN MACRO_INTFACTOR_ENABLE(EtmHandle s, byte cardNo, byte axis, byte nINT, byte isrNo);
        /// <summary>
        /// nINT only, matching INTFACTOR_DISABLE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_INTFACTOR_DISABLE")]
        public static extern ETM_RETURN MACRO_INTFACTOR_DISABLE(EtmHandle s, byte cardNo, byte axis, byte nINT);
        /// <summary>
        /// Fourteen parameters in the same order as RECTANGLE. Neighbours share types, three Int32
        /// then four UInt32 values, so a swapped pair compiles without any warning.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_RECTANGLE")]
        public static extern ETM_RETURN MACRO_RECTANGLE(EtmHandle s, byte cardNo, byte axis1,
                byte axis2, byte nAcc, byte Sp, byte nDir,
                Int32 Lp, Int32 Wp, Int32 Rp, UInt32 RSV, UInt32 RV, UInt32 RA, UInt32 RD);

        /// <summary>
        /// Axes and the VSV, VV and VA values, matching LINE_2D_INITIAL.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_LINE_2D_INITIAL")]
        public static extern ETM_RETURN MACRO_LINE_2D_INITIAL(EtmHandle s, byte cardNo,
                byte axis1, byte axis2, UInt32 VSV, UInt32 VV, UInt32 VA);

        /// <summary>
        /// nType and two end values, matching LINE_2D_CONTINUE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_LINE_2D_CONTINUE")]
        public static extern ETM_RETURN MACRO_LINE_2D_CONTINUE(EtmHandle s, byte cardNo,
            byte nType, Int32 fp1, Int32 fp2);


        /// <summary>
        /// Matches ABS_LINE_2D_CONTINUE, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_LINE_2D_CONTINUE")]
        public static extern ETM_RETURN MACRO_ABS_LINE_2D_CONTINUE(EtmHandle s, byte cardNo,
                            byte nType, Int32 fp1, Int32 fp2);



        /// <summary>
        /// Three axes and the VSV, VV and VA values, matching LINE_3D_INITIAL.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_LINE_3D_INITIAL")]
        public static extern ETM_RETURN MACRO_LINE_3D_INITIAL(EtmHandle s, byte cardNo,
            byte axis1, byte axis2, byte axis3, UInt32 VSV, UInt32 VV, UInt32 VA);

        /// <summary>
        /// nType and three end values, matching LINE_3D_CONTINUE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_LINE_3D_CONTINUE")]
        public static extern ETM_RETURN MACRO_LINE_3D_CONTINUE(EtmHandle s, byte cardNo,
                            byte nType, Int32 fp1, Int32 fp2, Int32 fp3);


        /// <summary>
        /// Matches ABS_LINE_3D_CONTINUE, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_LINE_3D_CONTINUE")]
        public static extern ETM_RETURN MACRO_ABS_LINE_3D_CONTINUE(EtmHandle s, byte cardNo,
                            byte nType, Int32 fp1, Int32 fp2, Int32 fp3);


        // *** It not support macro function macro_intp

        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_MIX_2D_INITIAL")]
        public static extern ETM_RETURN MACRO_MIX_2D_INITIAL(EtmHandle s, byte cardNo,
            byte axis1, byte axis2, byte nAcc, UInt32 VSV, UInt32 VV, UInt32 VA);


        /// <summary>
        /// Argument order card, nAcc, nType, cp1, cp2, fp1, fp2, matching MIX_2D_CONTINUE.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_MIX_2D_CONTINUE")]
        public static extern ETM_RETURN MACRO_MIX_2D_CONTINUE(EtmHandle s, byte cardNo,
                byte nAcc, byte nType, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);


        /// <summary>
        /// Same order as MACRO_MIX_2D_CONTINUE, with SetLastError.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, SetLastError = true, EntryPoint = "ETM_MACRO_ABS_MIX_2D_CONTINUE")]
        public static extern ETM_RETURN MACRO_ABS_MIX_2D_CONTINUE(EtmHandle s, byte cardNo,
                byte nAcc, byte nType, Int32 cp1, Int32 cp2, Int32 fp1, Int32 fp2);



        /// <summary>
        /// VV is UInt32 here but Int32 in HELIX_3D, so a value shared between the two needs a cast
        /// in one direction.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_HELIX_3D")]
        public static extern ETM_RETURN MACRO_HELIX_3D(EtmHandle s, byte cardNo, byte axis1, byte axis2, byte axis3,
            byte nDir, UInt32 VV, Int32 cp1, Int32 cp2, Int32 cycle, Int32 pitch);

        /// <summary>
        /// Axes, the unsigned SV, V and A values and the CMX and CDV bytes, matching RATIO_INITIAL.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_RATIO_INITIAL")]
        public static extern ETM_RETURN MACRO_RATIO_INITIAL(EtmHandle s, byte cardNo,
            byte axis1, byte axis2, UInt32 SV, UInt32 V, UInt32 A, byte CMX, byte CDV);

        /// <summary>
        /// nType, a signed value and a direction byte, matching RATIO_2D.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_RATIO_2D")]
        public static extern ETM_RETURN MACRO_RATIO_2D(EtmHandle s, byte cardNo, byte nType,
            Int32 data, byte nDir);

        // *** It not support CAM_BY_POINTS_2D&3D ***


        //-----add partial macros after v1.1.0.0 version----
        //---add DRV_HOLD(),DRV_START(),STOP_SLOWLY(),STOP_SUDDENLY(),CLEAR_STOP(),VSTOP_SLOWLY(),VSTOP_SUDDENLY(),CLEAR_VSTOP()---
        // =========================================================================
        /// function name: 	   MACRO_DRV_HOLD()
        ///  explain: 	      Single axis motion interrupted under macro commands				
        ///                   
        /// No£ A-71-3			    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_DRV_HOLD")]
        public static extern ETM_RETURN MACRO_DRV_HOLD(EtmHandle s, byte cardNo, byte axis);

        // =========================================================================
        /// function name: 	   MACRO_DRV_START()
        ///  explain: 	     Single axis macro command to continue				
        ///                   
        /// No£ A-71-4			    			
        // =========================================================================
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_DRV_START")]
        public static extern ETM_RETURN MACRO_DRV_START(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Card and axis, matching STOP_SLOWLY.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_STOP_SLOWLY")]
        public static extern ETM_RETURN MACRO_STOP_SLOWLY(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Card and axis, matching STOP_SUDDENLY.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_STOP_SUDDENLY")]
        public static extern ETM_RETURN MACRO_STOP_SUDDENLY(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// With an axis argument this binds to ETM_MACRO_CLEAR_STOP; the overload declared below
        /// without the axis binds to ETM_MACRO_CLEAR_VSTOP, so leaving out the axis at a call site
        /// silently selects the card-wide export.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_CLEAR_STOP")]
        public static extern ETM_RETURN MACRO_CLEAR_STOP(EtmHandle s, byte cardNo, byte axis);

        /// <summary>
        /// Card-only, matching VSTOP_SLOWLY.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_VSTOP_SLOWLY")]
        public static extern ETM_RETURN MACRO_VSTOP_SLOWLY(EtmHandle s, byte cardNo);

        /// <summary>
        /// Card-only, matching VSTOP_SUDDENLY.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_VSTOP_SUDDENLY")]
        public static extern ETM_RETURN MACRO_VSTOP_SUDDENLY(EtmHandle s, byte cardNo);

        /// <summary>
        /// Overload taking only the card: the recorded form of CLEAR_VSTOP.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_CLEAR_VSTOP")]
        public static extern ETM_RETURN MACRO_CLEAR_STOP(EtmHandle s, byte cardNo);

        /// <summary>
        /// nType byte, matching INTP_END.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_MACRO_INTP_END")]
        public static extern ETM_RETURN MACRO_INTP_END(EtmHandle s, byte cardNo, byte nType);

        #endregion

        #region " Function to read version  "

        //-------Support module ID--------
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_MODULE_ID")]
        public static extern ETM_RETURN GET_MODULE_ID(EtmHandle s, byte cardNo, out ushort ModID);

        //------ Support read version---------

        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_ETM8194H_FIRMWARE_VERSION")]
        public static extern ETM_RETURN GET_ETM8194H_FIRMWARE_VERSION(EtmHandle s, out Int32 ETM8194H_Ver);

        /// <summary>
        /// Takes no card number, unlike GET_MODULE_ID, and returns the version as a raw Int32 whose
        /// encoding this class does not spell out.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_i8094H_FIRMWARE_VERSION")]
        public static extern ETM_RETURN GET_i8094H_FIRMWARE_VERSION(EtmHandle s, out Int32 i8094H_Ver);

        /// <summary>
        /// The count comes back as a byte, so it cannot exceed 255.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_TCN")]
        public static extern ETM_RETURN GET_TCN(EtmHandle s, out byte TConnNum);  //read the current connection ETM-4xxs number
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_Read_LockIP")]
        public static extern ETM_RETURN Read_LockIP(EtmHandle s,
            [MarshalAs(UnmanagedType.LPStr)]
            StringBuilder IPStart,
            [MarshalAs(UnmanagedType.LPStr)]
            StringBuilder IPEnd);

        /// <summary>
        /// Three writable ANSI buffers, each sized from its StringBuilder's Capacity, so each needs
        /// room for a full dotted address and terminator before the call.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GetNET")]
        public static extern ETM_RETURN GetNET(EtmHandle s,
            [MarshalAs(UnmanagedType.LPStr)]
            StringBuilder ServerIP,
            [MarshalAs(UnmanagedType.LPStr)]
             StringBuilder ServerMask,
            [MarshalAs(UnmanagedType.LPStr)]
            StringBuilder ServerGateway);

        /// <summary>
        /// Returns a raw Int16 with no handle, no out parameter and no ETM_RETURN status.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_GET_DLL_VERSION")]
        public static extern Int16 GET_DLL_VERSION();

        /// <summary>
        /// Like the other functions after it, this returns a plain byte instead of ETM_RETURN and
        /// takes no handle, so no argument names the connection it applies to; both strings go as
        /// ANSI.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_Set_PWD")]
        public static extern byte Set_PWD(
            [MarshalAs(UnmanagedType.LPStr)]
            StringBuilder Oldpwd,
            [MarshalAs(UnmanagedType.LPStr)]
            StringBuilder Newpwd);

        /// <summary>
        /// One ANSI string in, a byte result out, no handle.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_Reset_PWD")]
        public static extern byte Reset_PWD([MarshalAs(UnmanagedType.LPStr)]
            StringBuilder pwd);

        /// <summary>
        /// One ANSI string in, a byte result out; no handle is passed.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LogIn")]
        public static extern byte LogIn([MarshalAs(UnmanagedType.LPStr)]
            StringBuilder pwd);

        /// <summary>
        /// No arguments; the byte result is not an ETM_RETURN value.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_LogOut")]
        public static extern byte LogOut();

        /// <summary>
        /// No arguments; the state comes back as a plain byte with no named values in this class.
        /// </summary>
        [DllImport(ETM_API_DLL, CallingConvention = CallingConvention.StdCall, EntryPoint = "ETM_Access_State")]
        public static extern byte Access_State();

        #endregion


    }
}
