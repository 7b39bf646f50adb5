/*
 * Collects the JSON key strings as constants, listed in alphabetical order of constant name, so
 * each key has a single spelling wherever the parameters are stored or read. The string values,
 * all lower case, are what appear in the JSON. The C# names only refer to them, so editing a value
 * changes the key itself, while renaming a constant does not.
 */
namespace UE_D5401
{
    /// <summary>
    /// JSON key names under which GetParam keeps the parameters it read in OldDevParam: the group
    /// keys (Gps, Poll, Sock1a to Sock1d) and the property keys inside the groups.
    /// </summary>
    public static class DevModel
    {
        /// <summary>
        /// The APN setting is split into five separate keys: auth, name, on, password and user.
        /// </summary>
        public const string ApnAuth = "apnauth";
        public const string ApnName = "apnname";
        public const string ApnOn = "apnon";
        public const string ApnPassword = "apnpassword";
        public const string ApnUser = "apnuser";
        public const string AtTrans = "attrans";
        public const string AtTransPassword = "attranspassword";
        public const string BaudRate = "baudrate";
        public const string BootInfo = "bootinfo";
        public const string Cache = "cache";
        public const string DataBit = "databit";
        public const string Echo = "echo";
        public const string Flow = "flow";
        /// <summary>
        /// gps is a group key, while gpsen, gpsformat, gpsfre and gpssendtype are property keys;
        /// nothing in the strings themselves marks which kind a key is.
        /// </summary>
        public const string Gps = "gps";
        public const string GpsEn = "gpsen";
        public const string GpsFormat = "gpsformat";
        public const string GpsFre = "gpsfre";
        public const string GpsSendType = "gpssendtype";
        public const string HeartData = "heartdata";
        public const string HeartDir = "heartdir";
        public const string HeartFormat = "heartformat";
        public const string HeartInter = "heartinter";
        /// <summary>
        /// http is not among the group keys the summary names, though it has the same plain form as
        /// gps and poll.
        /// </summary>
        public const string Http = "http";
        public const string HttpFilter = "httpfilter";
        public const string HttpHead = "httphead";
        public const string HttpTimeout = "httptimeout";
        public const string HttpUrl = "httpurl";
        public const string M2JErr = "m2jerr";
        public const string M2JGPS = "m2jgps";
        public const string M2JGPSMode = "m2jgpsmode";
        public const string M2JICCID = "m2jiccid";
        public const string M2JIMEI = "m2jimei";
        public const string M2JIO = "m2jio";
        public const string M2JKV = "m2jkv";
        public const string M2JMode = "m2jmode";
        public const string M2JTime = "m2jtime";
        /// <summary>
        /// M2JTimeMode and M2JGPSMode have no counterpart in Cmd, unlike M2JTime and M2JGPS.
        /// </summary>
        public const string M2JTimeMode = "m2jtimemode";
        /// <summary>
        /// The mqtt keys form sets for sub, pub and will, each with its own qos key; pub and will
        /// also have a retain key, and sub has none.
        /// </summary>
        public const string MqttClean = "mqttclean";
        public const string MqttClientID = "mqttclientid";
        public const string MqttIP = "mqttip";
        public const string MqttKeepalive = "mqttkeepalive";
        public const string MqttMode = "mqttmode";
        public const string MqttPassword = "mqttpassword";
        public const string MqttPort = "mqttport";
        public const string MqttPub = "mqttpub";
        public const string MqttPubEn = "mqttpuben";
        public const string MqttPubQos = "mqttpubqos";
        public const string MqttPubRetain = "mqttpubretain";
        public const string MqttSub = "mqttsub";
        public const string MqttSubEn = "mqttsuben";
        public const string MqttSubQos = "mqttsubqos";
        public const string MqttUser = "mqttuser";
        public const string MqttVersion = "mqttversion";
        public const string MqttWillEn = "mqttwillen";
        public const string MqttWillMessage = "mqttwillmessage";
        public const string MqttWillQos = "mqttwillqos";
        public const string MqttWillRetain = "mqttwillretain";
        public const string MqttWillTopic = "mqttwilltopic";
        /// <summary>
        /// The key is the string packlenth exactly as written here; changing its letters changes
        /// the key itself.
        /// </summary>
        public const string PackLenth = "packlenth";
        public const string PackTime = "packtime";
        public const string Parity = "parity";
        public const string Phone = "phone";
        /// <summary>
        /// poll is a group key, and the poll-prefixed keys after it are property keys; the shared
        /// prefix alone does not place them in the group.
        /// </summary>
        public const string Poll = "poll";
        public const string PollEn = "pollen";
        public const string PollInterval = "pollinterval";
        public const string PollPeriod = "pollperiod";
        public const string PollStr = "pollstr";
        public const string RebootTime = "reboottime";
        public const string RegData = "regdata";
        public const string RegFormat = "regformat";
        public const string RegMethod = "regmethod";
        public const string RegType = "regtype";
        /// <summary>
        /// serverip, serverport and servertype carry no socket letter, so the same key names can
        /// recur inside each of the sock1a to sock1d groups.
        /// </summary>
        public const string ServerIP = "serverip";
        public const string ServerPort = "serverport";
        public const string ServerType = "servertype";
        public const string SmsFilter = "smsfilter";
        /// <summary>
        /// The four sock1 group keys differ only in their last letter, a to d, the same letters
        /// that end the SOCK1A to SOCK1D names in Cmd.
        /// </summary>
        public const string Sock1a = "sock1a";
        public const string Sock1b = "sock1b";
        public const string Sock1c = "sock1c";
        public const string Sock1d = "sock1d";
        /// <summary>
        /// The list ends here; adding new entries in alphabetical order of constant name keeps the
        /// existing order.
        /// </summary>
        public const string StopBit = "stopbit";
    }
}
