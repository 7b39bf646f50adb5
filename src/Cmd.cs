/*
 * Holds the AT command names as string constants, so every query or set line is built from one
 * shared spelling instead of repeated literals. Because these are const, each value is compiled
 * into the code that uses it, so a changed spelling takes effect only once that code is rebuilt.
 */
namespace UE_D5401
{
    /// <summary>
    /// AT command names, sent as "AT+" + name (queries) or "AT+" + name + "=" + value (sets).
    /// </summary>
    public static class Cmd
    {
        public const string DevInfo = "DEVINFO";
        public const string DevUart1 = "UART1";
        public const string DevTL1 = "UARTTL1";
        public const string DevCache1 = "CACHE1";
        public const string DevApn = "APN";
        public const string DevEcho = "ECHO";
        public const string DevATTrans = "EXAT";
        public const string DevBootInfo = "BOOTINFO";
        /// <summary>
        /// The constant name and its string differ here, as with DevATTrans, DevPollCfg and
        /// DevPollStr, so search by the string rather than the name when tracing what is sent.
        /// </summary>
        public const string DevRebootTime = "SOCKRTO";
        public const string DevGpsConfig = "GPSCFG";
        public const string DevPollCfg = "MBCFG";
        public const string DevPollStr = "MBCMD";
        /// <summary>
        /// SOCKEN1A to SOCKEN1D and SOCK1A to SOCK1D are two sets of four entries, and within each
        /// set only the final letter A to D tells the entries apart.
        /// </summary>
        public const string DevSock1AEN = "SOCKEN1A";
        public const string DevSock1BEN = "SOCKEN1B";
        public const string DevSock1CEN = "SOCKEN1C";
        public const string DevSock1DEN = "SOCKEN1D";
        public const string DevSock1A = "SOCK1A";
        public const string DevSock1B = "SOCK1B";
        public const string DevSock1C = "SOCK1C";
        public const string DevSock1D = "SOCK1D";
        public const string DevMqttMode = "MQMD1";
        public const string DevMqttConfig = "MQCONF1";
        public const string DevMqttAuth = "MQAUTH1";
        public const string DevMqttSub = "MQSUB1";
        public const string DevMqttPub = "MQPUB1";
        public const string DevMqttWill = "MQWILL1";
        public const string DevHttpReq = "HTPREQ1";
        public const string DevHttpUrl = "HTPURL1";
        public const string DevHttpTimeout = "HTPTO1";
        public const string DevHttpHead = "HTPHD1";
        public const string DevHttpFilter = "HTPFT1";
        public const string DevHeart1Mode = "HEARTMD1";
        public const string DevHeart1Time = "HEARTTM1";
        public const string DevHeart1Data = "HEARTDAT1";
        public const string DevReg1Mode = "REGMD1";
        public const string DevReg1Data = "REGDAT1";
        public const string DevReg1DataType = "REGTP1";
        /// <summary>
        /// These M2J strings all begin with MBJS or JS, not M2J, and all end in 1; HJ212REG below
        /// is one of the names without the trailing 1.
        /// </summary>
        public const string M2JSet = "MBJS1";
        public const string M2JKV = "JSUD1";
        public const string M2JTime = "JSTM1";
        public const string M2JIMEI = "JSIMEI1";
        public const string M2JICCID = "JSICCID1";
        public const string M2JErr = "JSERR1";
        public const string M2JIO = "JSIO1";
        public const string M2JGPS = "JSGPS1";
        public const string HJ212Reg = "HJ212REG";
    }
}
