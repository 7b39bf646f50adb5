/*
 * Reads a serial-connected device's settings through a series of text commands, shows each value
 * in the form's controls and keeps a copy as grouped JSON in OldDevParam. A button click starts
 * GetParam on a worker thread. GetParam sends one query at a time through serialPortWrite, waits
 * in ATIsOK until ComRecv holds the closing OKRsp, then cuts the reply apart by fixed field
 * positions. A failed reply on almost any step logs a message and ends the run. The finally block
 * then clears ThreadAlive, logs the outcome and re-attaches the work-mode handler that was
 * detached before the thread started.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace UE_D5401
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Holds the text of an exception caught in GetParam. The finally block logs it and sets it
        /// back to empty. An empty value together with a false isStop is the only case reported as
        /// success.
        /// </summary>
        private string ErrorStr = "";
        /// <summary>
        /// Reply buffer shared by every command. serialPortWrite empties it before each send and
        /// ATIsOK appends what the port holds. After a call it therefore holds the reply to the
        /// last command only, and GetParam parses it straight after each ATIsOK.
        /// </summary>
        private string ComRecv = "";
        private int TimeOut;
        // The closing line of every accepted command. A bare "OK" would already match inside
        // "+DECRYPT:OK" before the device-info reply is complete.
        private string OKRsp = "\r\nOK\r\n";
        /// <summary>
        /// Device settings as last read, keyed by group name: uart1, apn, exat, mqtt1, http1, sms,
        /// heart1, regist1 and the DevModel group names. It also holds a few top-level values such
        /// as echo, boot info and reboot time. Nothing here clears it between runs, so a key that a
        /// run does not reach keeps the value an earlier run stored.
        /// </summary>
        private JObject OldDevParam = new JObject();
        /// <summary>
        /// The ten poll string boxes in display order. GetParam fills them one by one from the
        /// '|'-separated poll reply, so that reply may carry at most ten entries.
        /// </summary>
        private TextBox[] PollText;
        /// <summary>
        /// Compared with the heartbeat data so that a match selects the first entry of the
        /// heartbeat data type list.
        /// </summary>
        private string DevICCID;
        private bool GetParamSuccess = false;
        private bool ImportParamSuccess = false;
        /// <summary>
        /// True while a GetParam run is in progress. It is set on the UI thread before the worker
        /// starts and cleared in GetParam's finally, so a click during a run starts nothing.
        /// </summary>
        private bool ThreadAlive = false;
        private Thread ThreadSetParam;
        /// <summary>
        /// The worker of the most recent buttonGetParam_Click that started a run.
        /// </summary>
        private Thread ThreadGetParam;

        /// <summary>
        /// Builds the designer controls first, since every line after this one touches them. It
        /// then fills the port list with the names the system reports at this moment; ports that
        /// appear later are not listed.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
            // GetParam and SetParam run on worker threads and read and fill the controls directly.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The order of this array is the order in which the '|'-separated poll strings are
            // written into the boxes.
            PollText = new TextBox[] { textBoxPollStr1, textBoxPollStr2, textBoxPollStr3, textBoxPollStr4, textBoxPollStr5,
                textBoxPollStr6, textBoxPollStr7, textBoxPollStr8, textBoxPollStr9, textBoxPollStr10 };
            comboBoxPort.Items.AddRange(SerialPort.GetPortNames());
            // This must run before the two lines below. It moves every combo that has items to
            // index 0, and the two baud combos are then moved on to index 7, which in the device
            // baud list is the entry GetParam uses for 115200.
            SelectFirstItems(this);
            comboBoxBaud.SelectedIndex = 7;
            comboBoxDevBaud.SelectedIndex = 7;
        }

        /// <summary>
        /// Starts every list box of the form at its first item.
        /// </summary>
        private void SelectFirstItems(Control parent)
        {
            // Walks the whole control tree depth first, so combos nested inside panels and layout
            // tables are reached as well as those placed directly on the form.
            foreach (Control c in parent.Controls)
            {
                // A combo with no items is skipped and stays at -1, because setting index 0 on an
                // empty list throws.
                if (c is ComboBox box && box.Items.Count > 0)
                {
                    box.SelectedIndex = 0;
                }
                SelectFirstItems(c);
            }
        }

        /// <summary>
        /// Empties ComRecv and the unread input, then sends "AT+" + cmd + "\r\n", or cmd as it is
        /// when at is false, and shows the line sent in the log.
        /// </summary>
        private void serialPortWrite(string cmd, bool at)
        {
            // With at true, a cmd of "X" goes out as "AT+X\r\n". With at false the text is sent
            // exactly as given, with no line end added, so the caller has to supply one.
            string line = at ? "AT+" + cmd + "\r\n" : cmd;
            // Both buffers are cleared before writing so that leftovers of an earlier reply, such
            // as a late OK, cannot satisfy the ATIsOK that follows this command.
            ComRecv = "";
            serialPort1.DiscardInBuffer();
            serialPort1.Write(line);
            // Logs the exact line sent. It already ends in \r\n whenever at is true.
            DisStr(line, true);
        }

        /// <summary>
        /// Collects the reply in ComRecv until it holds rsp (true), "ERROR" or the timeout in ms has
        /// passed (false). The port is polled, since Mono never raises DataReceived.
        /// </summary>
        private bool ATIsOK(string rsp, int timeout)
        {
            // The deadline is fixed once, on entry. A timeout of 1500 gives 1.5 s from now; with a
            // 10 ms sleep per round that is roughly 150 polls.
            DateTime end = DateTime.Now.AddMilliseconds(timeout);
            while (true)
            {
                // Mono's ReadExisting waits for data when none is there, so it is read only when some is.
                if (serialPort1.BytesToRead > 0)
                {
                    ComRecv += serialPort1.ReadExisting();
                }
                // rsp is tested before ERROR, so a buffer holding both counts as success. It is
                // also tested after every read, so data that arrives in the very last poll still
                // counts.
                if (ComRecv.Contains(rsp))
                {
                    return true;
                }
                // ERROR ends the wait at once, without running to the deadline. GetParam then
                // inspects ComRecv itself, for example to tell a CMD_FORMAT reply apart from other
                // failures.
                if (ComRecv.Contains("ERROR") || DateTime.Now > end)
                {
                    return false;
                }
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Appends a line to the log; sent marks a line written to the device.
        /// </summary>
        private void DisStr(string text, bool sent)
        {
            // Only lines sent to the device get the send label. The caller supplies the line end;
            // GetParam's own messages already end in \r\n.
            DisStrNormal((sent ? "发送：" : "") + text);
        }

        /// <summary>
        /// Appends a plain message to the log, from any thread.
        /// </summary>
        private void DisStrNormal(string text)
        {
            // From a worker thread the call is sent to the UI thread with Invoke, which blocks
            // until the text has been appended. Log lines therefore keep the order in which they
            // were written.
            if (textBoxLog.InvokeRequired)
            {
                textBoxLog.Invoke(new Action<string>(DisStrNormal), text);
                return;
            }
            textBoxLog.AppendText(text);
        }

        /// <summary>
        /// Puts p into the group object OldDevParam[group], creating the group, and replaces an
        /// earlier value of the same name.
        /// </summary>
        private void DevParamAdd(string group, JProperty p)
        {
            // The pattern match fails both when the group is missing and when it holds a value
            // that is not an object, such as a plain string. In either case a new empty object
            // takes its place before p is added.
            if (!(OldDevParam[group] is JObject groupObject))
            {
                groupObject = new JObject();
                OldDevParam[group] = groupObject;
            }
            // Assigning by name keeps one value per key. Adding BaudRate "9600" and then "115200"
            // to uart1 leaves only "115200".
            groupObject[p.Name] = p.Value;
        }

        /// <summary>
        /// Empties all ten poll boxes. GetParam calls it before the poll query, so a reply with
        /// fewer entries than the previous one leaves none of the old strings on screen.
        /// </summary>
        private void PollTextClear()
        {
            foreach (TextBox box in PollText)
            {
                box.Text = "";
            }
        }

        /// <summary>
        /// Writes the Modbus variable list that GetParam saved in HJ212.json back to the device.
        /// Returns whether the device accepted it; false without sending when the file is missing.
        /// </summary>
        private bool M2JSet()
        {
            // The file sits in the application's base folder, the same path GetParam writes after
            // its register query.
            string path = AppDomain.CurrentDomain.BaseDirectory + "HJ212.json";
            if (!File.Exists(path))
            {
                return false;
            }
            // JArray.Parse throws if the file is not a JSON array, and that exception reaches the
            // caller. ToString(Formatting.None) puts the whole list on one line, so an indented
            // file such as [ { "a": 1 } ] goes out as [{"a":1}] and the command stays a single
            // line.
            serialPortWrite(Cmd.HJ212Reg + "=" + JArray.Parse(File.ReadAllText(path)).ToString(Formatting.None), true);
            // Waits 15 s, the same time GetParam allows for the register query, since the variable
            // list can be long.
            return ATIsOK(OKRsp, 15000);
        }

        /// <summary>
        /// Shows in the channel 1 panel only the rows that the selected work mode uses.
        /// </summary>
        private void ReadWorkModeParmeter()
        {
            // GetParam calls this from its worker thread. Showing a panel may create its window,
            // which must belong to the UI thread.
            if (InvokeRequired)
            {
                Invoke(new Action(ReadWorkModeParmeter));
                return;
            }
            // Index -1 (nothing selected) and index 0 (channel off) hide every panel below.
            int mode = comboBoxWorkMode1.SelectedIndex;
            // Modes 1, 2, 3 and 6 are the TCPC, UDPC, HTPC and EDP entries that GetParam selects,
            // and all of them use an address and port, so they share the ServerA rows. Mode 3 also
            // shows the HTTP rows.
            tableLayoutPanelServerA.Visible = mode == 1 || mode == 2 || mode == 3 || mode == 6;
            tableLayoutPanelServerAHttp.Visible = mode == 3;
            tableLayoutPanelSMS.Visible = mode == 4;
            // Mode 5 is standard MQTT and mode 7 is the ALI flavour. Each has its own broker
            // panel, and both show the session rows.
            tableLayoutPanelMqttBroker.Visible = mode == 5;
            tableLayoutPanelAli1.Visible = mode == 7;
            tableLayoutPanelMqttSession.Visible = mode == 5 || mode == 7;
        }

        private void comboBoxWorkMode1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs on the UI thread when the user picks a mode, so ReadWorkModeParmeter lays the
            // panel out directly without invoking.
            ReadWorkModeParmeter();
        }

        /// <summary>
        /// Re-attaches the work mode handler that buttonGetParam_Click detaches for the read.
        /// </summary>
        private void EnableEnvenHandle()
        {
            // Each += adds one more subscription, so it has to be paired with exactly one -= per
            // run. buttonGetParam_Click makes the removal just before starting the thread whose
            // finally calls this.
            comboBoxWorkMode1.SelectedIndexChanged += comboBoxWorkMode1_SelectedIndexChanged;
        }

        /// <summary>
        /// Runs GetParam on a worker thread, one run at a time.
        /// </summary>
        private void buttonGetParam_Click(object sender, EventArgs e)
        {
            // Nothing is sent on a closed port; the user only gets a log line.
            if (!serialPort1.IsOpen)
            {
                DisStrNormal("未打开串口\r\n");
                return;
            }
            try
            {
                // ThreadAlive is read here and cleared in GetParam's finally. While it is true a
                // click is ignored, so two runs never share ComRecv and the port.
                if (ThreadAlive == false)
                {
                    // Not re-laid for each index that the read sets; GetParam lays the rows out
                    // once at its end and EnableEnvenHandle attaches the handler again.
                    comboBoxWorkMode1.SelectedIndexChanged -= comboBoxWorkMode1_SelectedIndexChanged;
                    // Set before Start, so a second click arriving before the worker begins is
                    // already refused.
                    ThreadAlive = true;
                    ThreadGetParam = new Thread(GetParam);
                    ThreadGetParam.Start();
                }
            }
            catch (Exception E)
            {
                // Catches failures to create or start the thread. Once the worker is running, its
                // own catch and finally deal with its errors.
                DisStrNormal(E.ToString() + "\r\n");
            }
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // The same button toggles the port, and its caption follows the state.
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                    buttonOpen.Text = "打开串口";
                }
                else
                {
                    // PortName comes from the combo's text, so a typed name works as well as a
                    // listed one. BaudRate converts the selected item, so that list must hold
                    // numeric strings. If Open fails, for example because the port is in use, the
                    // message is logged and the caption stays as it was.
                    serialPort1.PortName = comboBoxPort.Text.Trim();
                    serialPort1.BaudRate = Convert.ToInt32(comboBoxBaud.SelectedItem);
                    serialPort1.Open();
                    buttonOpen.Text = "关闭串口";
                }
            }
            catch (Exception ex)
            {
                DisStrNormal("串口操作失败：" + ex.Message + "\r\n");
            }
        }

        /// <summary>
        /// 获得参数，线程方式传出所有参数变量
        /// </summary>
        private void GetParam()
        {
            // isStop marks a run ended by a failed reply that has already been reported. ErrorStr
            // marks one ended by an exception. The finally block reports success only when neither
            // is set.
            bool isStop = false;
            try
            {
                ErrorStr = "";
                TimeOut = (comboBoxBaud.SelectedIndex - 3) * 800 + 4500;

                string[] RecvData;
                string tStr;
                while (true)
                {
                    // The device information query repeats for as long as each failed reply
                    // contains CMD_FORMAT. Any other failure ends the run.
                    serialPortWrite(Cmd.DevInfo, true);

                    // This step waits 2500 ms instead of the 1500 ms used by later queries.
                    if (ATIsOK(OKRsp, 2500))
                    {
                        ComRecv.Replace("\r\n", "");
                        // Only the text after the first "MODULE:" is used, and it is cut at every
                        // '+'. Piece 0 is the rest of the MODULE line and pieces 1 to 6 are the
                        // fields after it. A reply with fewer than six '+' after MODULE: throws on
                        // the index below, and the outer catch ends the run.
                        RecvData = ComRecv.Split(new string[] { "MODULE:" }, StringSplitOptions.None);

                        RecvData = RecvData[1].Split(new char[] { '+' });
                        // The device ID is the 20 characters that start at offset 3 of piece 6. A
                        // shorter piece throws, and the outer catch ends the run.
                        textBoxDevID.Text = RecvData[6].Substring(3, 20);
                        // Takes the text between the piece's first ':' and its first '\r'. For the
                        // piece "V:1.2\r\n" the start is 2 and the length is 5 - 1 - 1 = 3, giving
                        // 1.2. The IMEI below is cut the same way.
                        textBoxDevVer.Text = RecvData[1].Substring(RecvData[1].IndexOf(':') + 1, RecvData[1].IndexOf('\r') - RecvData[1].IndexOf(':') - 1);
                        // The label is set only when piece 3 contains OK. Otherwise it keeps
                        // whatever it showed before.
                        if (RecvData[3].Contains("OK"))
                        {
                            textBoxDecrypt.Text = "已解密";
                        }
                        textBoxIMEI.Text = RecvData[2].Substring(RecvData[2].IndexOf(':') + 1, RecvData[2].IndexOf('\r') - RecvData[2].IndexOf(':') - 1);

                        break;
                    }
                    else if (ComRecv.Contains("CMD_FORMAT"))
                    {
                        // The run loops back and sends the device information query again.
                        DisStrNormal("参数获取失败，正在尝试重新获取。\r\n");
                    }
                    else
                    {
                        // Sets isStop and returns, so the finally block skips the success message.
                        DisStrNormal("参数获取失败，请重试。请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }
                }

                // The serial settings reply is split on ','. The pieces are: 0 baud after ':', 1
                // data bits, 2 stop bits, 3 parity up to '\r', 4 flow control. For
                // ...:115200,8,1,NONE,485\r\n they select indices 7, 0, 0, 0 and 0.
                serialPortWrite(Cmd.DevUart1, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    ComRecv.Replace("\r\n", "");
                    RecvData = ComRecv.Split(new char[] { ',' });

                    // Runs from just after the first ':' to the end of piece 0, since the ','
                    // split has already ended that piece.
                    tStr = RecvData[0].Substring(RecvData[0].IndexOf(':') + 1, RecvData[0].Length - RecvData[0].IndexOf(':') - 1);
                    // Each known rate selects its list position, from 1200 at index 0 up to 460800
                    // at index 9. Any other text displays index 7 (115200), but the text actually
                    // received is what gets stored.
                    switch (tStr)
                    {
                        case ("1200"):
                            comboBoxDevBaud.SelectedIndex = 0;
                            JProperty tjp1 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp1);
                            break;
                        case ("2400"):
                            comboBoxDevBaud.SelectedIndex = 1;
                            JProperty tjp2 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp2);
                            break;
                        case ("4800"):
                            comboBoxDevBaud.SelectedIndex = 2;
                            JProperty tjp3 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp3);
                            break;
                        case "9600":
                            comboBoxDevBaud.SelectedIndex = 3;
                            JProperty tjp4 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp4);
                            break;
                        case "19200":
                            comboBoxDevBaud.SelectedIndex = 4;
                            JProperty tjp5 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp5);
                            break;
                        case "38400":
                            comboBoxDevBaud.SelectedIndex = 5;
                            JProperty tjp6 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp6);
                            break;
                        case "57600":
                            comboBoxDevBaud.SelectedIndex = 6;
                            JProperty tjp7 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp7);
                            break;
                        case "115200":
                            comboBoxDevBaud.SelectedIndex = 7;
                            JProperty tjp8 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp8);
                            break;
                        case "230400":
                            comboBoxDevBaud.SelectedIndex = 8;
                            JProperty tjp9 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp9);
                            break;
                        case "460800":
                            comboBoxDevBaud.SelectedIndex = 9;
                            JProperty tjp10 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp10);
                            break;
                        default:
                            comboBoxDevBaud.SelectedIndex = 7;
                            JProperty tjp11 = new JProperty(DevModel.BaudRate, tStr);
                            DevParamAdd("uart1", tjp11);
                            break;
                    }

                    // Parity is cut at '\r' before matching. An unknown value displays index 0,
                    // NONE.
                    tStr = RecvData[3].Split(new char[] { '\r' })[0];
                    switch (tStr)
                    {
                        case "NONE":
                            comboBoxDevParity.SelectedIndex = 0;
                            JProperty tjp22 = new JProperty(DevModel.Parity, RecvData[3]);
                            DevParamAdd("uart1", tjp22);
                            break;
                        case "ODD":
                            comboBoxDevParity.SelectedIndex = 1;
                            JProperty tjp21 = new JProperty(DevModel.Parity, RecvData[3]);
                            DevParamAdd("uart1", tjp21);
                            break;
                        case "EVEN":
                            comboBoxDevParity.SelectedIndex = 2;
                            JProperty tjp20 = new JProperty(DevModel.Parity, RecvData[3]);
                            DevParamAdd("uart1", tjp20);
                            break;
                        case "SPACE":
                            comboBoxDevParity.SelectedIndex = 3;
                            JProperty tjp23 = new JProperty(DevModel.Parity, RecvData[3]);
                            DevParamAdd("uart1", tjp23);
                            break;
                        default:
                            comboBoxDevParity.SelectedIndex = 0;
                            JProperty tjp24 = new JProperty(DevModel.Parity, RecvData[3]);
                            DevParamAdd("uart1", tjp24);
                            break;
                    }

                    // "8" selects index 0 and "7" selects index 1. Anything else displays index 0
                    // and stores the received text.
                    switch (RecvData[1])
                    {
                        case ("8"):
                            comboBoxDevDataBits.SelectedIndex = 0;
                            JProperty tjp18 = new JProperty(DevModel.DataBit, RecvData[1]);
                            DevParamAdd("uart1", tjp18);
                            break;
                        case ("7"):
                            comboBoxDevDataBits.SelectedIndex = 1;
                            JProperty tjp19 = new JProperty(DevModel.DataBit, RecvData[1]);
                            DevParamAdd("uart1", tjp19);
                            break;
                        default:
                            comboBoxDevDataBits.SelectedIndex = 0;
                            JProperty tjp25 = new JProperty(DevModel.DataBit, RecvData[1]);
                            DevParamAdd("uart1", tjp25);
                            break;
                    }

                    // Unlike data bits, an unknown stop-bit value is stored as "1", which matches
                    // the index displayed.
                    switch (RecvData[2])
                    {
                        case ("1"):
                            comboBoxDevStopBits.SelectedIndex = 0;
                            JProperty tjp16 = new JProperty(DevModel.StopBit, "1");
                            DevParamAdd("uart1", tjp16);
                            break;
                        case ("2"):
                            comboBoxDevStopBits.SelectedIndex = 1;
                            JProperty tjp17 = new JProperty(DevModel.StopBit, "2");
                            DevParamAdd("uart1", tjp17);
                            break;
                        default:
                            comboBoxDevStopBits.SelectedIndex = 0;
                            JProperty tjp26 = new JProperty(DevModel.StopBit, "1");
                            DevParamAdd("uart1", tjp26);
                            break;
                    }
                    // Any piece-4 text that contains 485 selects 485. Everything else is displayed
                    // and stored as NFC.
                    if (RecvData[4].Contains("485"))
                    {
                        comboBoxDevFlow.SelectedIndex = 0;
                        JProperty tjp27 = new JProperty(DevModel.Flow, "485");
                        DevParamAdd("uart1", tjp27);
                    }
                    else
                    {
                        comboBoxDevFlow.SelectedIndex = 1;
                        JProperty tjp28 = new JProperty(DevModel.Flow, "NFC");
                        DevParamAdd("uart1", tjp28);
                    }
                }
                else
                {
                    // A failure here, and in each later step with the same message, sets isStop
                    // and ends the run.
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                // The reply holds two numbers: piece 0 after ':' is the pack time, and piece 1 up
                // to '\r' is the pack length.
                serialPortWrite(Cmd.DevTL1, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    ComRecv.Replace("\r\n", "");
                    RecvData = ComRecv.Split(new char[] { ',' });
                    tStr = RecvData[0].Substring(RecvData[0].IndexOf(':') + 1, RecvData[0].Length - RecvData[0].IndexOf(':') - 1);
                    JProperty tjp30 = new JProperty(DevModel.PackTime, tStr);
                    DevParamAdd("uart1", tjp30);
                    // Convert.ToInt32 throws on text that is not a number, and NumericUpDown.Value
                    // throws on a value outside the box's Minimum..Maximum. Either exception lands
                    // in the outer catch, and the run ends with the message in ErrorStr.
                    numericUpDownPackTime.Value = Convert.ToInt32(tStr);
                    // If piece 1 has no ':', IndexOf returns -1, so the cut starts at 0 with a
                    // length equal to the '\r' position. For example, "1024\r\n" gives a start of
                    // 0 and a length of 4 - (-1) - 1 = 4, which is 1024.
                    tStr = RecvData[1].Substring(RecvData[1].IndexOf(':') + 1, RecvData[1].IndexOf('\r') - RecvData[1].IndexOf(':') - 1);
                    JProperty tjp31 = new JProperty(DevModel.PackLenth, tStr);
                    DevParamAdd("uart1", tjp31);
                    numericUpDownPackLenth.Value = Convert.ToInt32(tStr);
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevCache1, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    JProperty tjp32;
                    // A plain substring test over the whole reply: any "ON" in it checks the box.
                    // "OFF" does not contain "ON", so an OFF reply takes the else branch.
                    if (ComRecv.Contains("ON"))
                    {
                        checkBoxCache.Checked = true;
                        tjp32 = new JProperty(DevModel.Cache, "ON");
                        DevParamAdd("uart1", tjp32);
                    }
                    else
                    {
                        checkBoxCache.Checked = false;
                        tjp32 = new JProperty(DevModel.Cache, "OFF");
                        DevParamAdd("uart1", tjp32);
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevApn, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    JProperty tjp120;
                    // Splitting on ':' and then ',' expects the name, user and password to contain
                    // neither character. The pieces are enable, name, user, password and auth
                    // type, and the last one is cut at '\r'.
                    RecvData = ComRecv.Split(new char[] { ':' });
                    RecvData = RecvData[1].Split(new char[] { ',' });
                    tStr = RecvData[4].Substring(0, RecvData[4].IndexOf('\r'));
                    // Enable is "0" or "1". Any other value is displayed and stored as "0".
                    switch (RecvData[0])
                    {
                        case "0":
                            checkBoxApn.Checked = false;
                            tjp120 = new JProperty(DevModel.ApnOn, RecvData[0]);
                            DevParamAdd("apn", tjp120);
                            break;
                        case "1":
                            checkBoxApn.Checked = true;
                            tjp120 = new JProperty(DevModel.ApnOn, RecvData[0]);
                            DevParamAdd("apn", tjp120);
                            break;
                        default:
                            checkBoxApn.Checked = false;
                            tjp120 = new JProperty(DevModel.ApnOn, "0");
                            DevParamAdd("apn", tjp120);
                            break;
                    }
                    textBoxApnName.Text = RecvData[1];
                    tjp120 = new JProperty(DevModel.ApnName, RecvData[1]);
                    DevParamAdd("apn", tjp120);
                    textBoxApnUser.Text = RecvData[2];
                    tjp120 = new JProperty(DevModel.ApnUser, RecvData[2]);
                    DevParamAdd("apn", tjp120);
                    textBoxApnPassword.Text = RecvData[3];
                    tjp120 = new JProperty(DevModel.ApnPassword, RecvData[3]);
                    DevParamAdd("apn", tjp120);
                    // Auth types 0, 1 and 2 select the same list index. An unknown value displays
                    // index 0 and stores "0".
                    switch (tStr)
                    {
                        case "0":
                            comboBoxApn.SelectedIndex = 0;
                            tjp120 = new JProperty(DevModel.ApnAuth, tStr);
                            DevParamAdd("apn", tjp120);
                            break;
                        case "1":
                            comboBoxApn.SelectedIndex = 1;
                            tjp120 = new JProperty(DevModel.ApnAuth, tStr);
                            DevParamAdd("apn", tjp120);
                            break;
                        case "2":
                            comboBoxApn.SelectedIndex = 2;
                            tjp120 = new JProperty(DevModel.ApnAuth, tStr);
                            DevParamAdd("apn", tjp120);
                            break;
                        default:
                            comboBoxApn.SelectedIndex = 0;
                            tjp120 = new JProperty(DevModel.ApnAuth, "0");
                            DevParamAdd("apn", tjp120);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevEcho, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    if (ComRecv.Contains("ON"))
                    {
                        checkBoxEcho.Checked = true;
                        // Echo is stored at the top level of OldDevParam rather than inside a
                        // group. Boot info and reboot time below are stored the same way.
                        OldDevParam[DevModel.Echo] = "ON";
                    }
                    else
                    {
                        checkBoxEcho.Checked = false;
                        OldDevParam[DevModel.Echo] = "OFF";
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevATTrans, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // The mode is the text between the first ':' and the first ','. The password
                    // is piece 1 of the ',' split, cut at '\r'. For ...:NET,1234\r\n this gives
                    // NET at index 1 and the password 1234.
                    tStr = ComRecv.Substring(ComRecv.IndexOf(':') + 1, ComRecv.IndexOf(',') - ComRecv.IndexOf(':') - 1);
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxAtTrans.SelectedIndex = 0;
                            JProperty tjp134 = new JProperty(DevModel.AtTrans, "OFF");
                            DevParamAdd("exat", tjp134);
                            break;
                        case "NET":
                            comboBoxAtTrans.SelectedIndex = 1;
                            JProperty tjp135 = new JProperty(DevModel.AtTrans, "NET");
                            DevParamAdd("exat", tjp135);
                            break;
                        case "UART":
                            comboBoxAtTrans.SelectedIndex = 2;
                            JProperty tjp136 = new JProperty(DevModel.AtTrans, "UART");
                            DevParamAdd("exat", tjp136);
                            break;
                        case "ALL":
                            comboBoxAtTrans.SelectedIndex = 3;
                            JProperty tjp137 = new JProperty(DevModel.AtTrans, "ALL");
                            DevParamAdd("exat", tjp137);
                            break;
                        // An unknown mode is displayed and stored as OFF.
                        default:
                            comboBoxAtTrans.SelectedIndex = 0;
                            JProperty tjp138 = new JProperty(DevModel.AtTrans, "OFF");
                            DevParamAdd("exat", tjp138);
                            break;
                    }
                    RecvData = ComRecv.Split(new char[] { ',' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    JProperty tjp133 = new JProperty(DevModel.AtTransPassword, tStr);
                    DevParamAdd("exat", tjp133);
                    textBoxAtPassword.Text = tStr;
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevBootInfo, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    // Takes piece 1 of the ':' split, cut at its first '\r'.
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    OldDevParam[DevModel.BootInfo] = tStr;
                    textBoxBootInfo.Text = tStr;
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevRebootTime, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    OldDevParam[DevModel.RebootTime] = tStr;
                    // Goes through the same number conversion and range check as the pack time, so
                    // a value out of the box's range ends the run in the outer catch.
                    numericUpDownRebootTime.Value = Convert.ToInt32(tStr);
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevGpsConfig, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    // The GPS pieces are: enable (an "ON" test), format 0 to 3, report frequency,
                    // and send type up to '\r'. All of them go into the DevModel.Gps group.
                    RecvData = RecvData[1].Split(new char[] { ',' });
                    tStr = RecvData[3].Substring(0, RecvData[3].IndexOf('\r'));
                    JProperty tjp156;
                    if (RecvData[0].Contains("ON"))
                    {
                        checkBoxGpsEn.Checked = true;
                        tjp156 = new JProperty(DevModel.GpsEn, "ON");
                        DevParamAdd(DevModel.Gps, tjp156);
                    }
                    else
                    {
                        checkBoxGpsEn.Checked = false;
                        tjp156 = new JProperty(DevModel.GpsEn, "OFF");
                        DevParamAdd(DevModel.Gps, tjp156);
                    }
                    // Formats "0" to "3" select the same list index. An unknown value displays
                    // index 0 and stores "0".
                    switch (RecvData[1])
                    {
                        case "0":
                            comboBoxGpsFormat.SelectedIndex = 0;
                            tjp156 = new JProperty(DevModel.GpsFormat, RecvData[1]);
                            DevParamAdd(DevModel.Gps, tjp156);
                            break;
                        case "1":
                            comboBoxGpsFormat.SelectedIndex = 1;
                            tjp156 = new JProperty(DevModel.GpsFormat, RecvData[1]);
                            DevParamAdd(DevModel.Gps, tjp156);
                            break;
                        case "2":
                            comboBoxGpsFormat.SelectedIndex = 2;
                            tjp156 = new JProperty(DevModel.GpsFormat, RecvData[1]);
                            DevParamAdd(DevModel.Gps, tjp156);
                            break;
                        case "3":
                            comboBoxGpsFormat.SelectedIndex = 3;
                            tjp156 = new JProperty(DevModel.GpsFormat, RecvData[1]);
                            DevParamAdd(DevModel.Gps, tjp156);
                            break;
                        default:
                            comboBoxGpsFormat.SelectedIndex = 0;
                            tjp156 = new JProperty(DevModel.GpsFormat, "0");
                            DevParamAdd(DevModel.Gps, tjp156);
                            break;
                    }
                    numericUpDownGpsFre.Value = Convert.ToInt32(RecvData[2]);
                    tjp156 = new JProperty(DevModel.GpsFre, RecvData[2]);
                    DevParamAdd(DevModel.Gps, tjp156);
                    // UART selects index 0 and NET selects index 1. Anything else is displayed and
                    // stored as UART.
                    switch (tStr)
                    {
                        case "UART":
                            comboBoxGpsSendType.SelectedIndex = 0;
                            tjp156 = new JProperty(DevModel.GpsSendType, tStr);
                            DevParamAdd(DevModel.Gps, tjp156);
                            break;
                        case "NET":
                            comboBoxGpsSendType.SelectedIndex = 1;
                            tjp156 = new JProperty(DevModel.GpsSendType, tStr);
                            DevParamAdd(DevModel.Gps, tjp156);
                            break;
                        default:
                            comboBoxGpsSendType.SelectedIndex = 0;
                            tjp156 = new JProperty(DevModel.GpsSendType, "UART");
                            DevParamAdd(DevModel.Gps, tjp156);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }
                serialPortWrite(Cmd.DevPollCfg, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    // The poll configuration pieces are: enable (an "ON" test), interval, and
                    // period up to '\r'. Both numbers go through the range-checked number boxes.
                    RecvData = RecvData[1].Split(new char[] { ',' });
                    tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                    JProperty tjp164;
                    if (RecvData[0].Contains("ON"))
                    {
                        checkBoxPollEn.Checked = true;
                        tjp164 = new JProperty(DevModel.PollEn, "ON");
                        DevParamAdd(DevModel.Poll, tjp164);
                    }
                    else
                    {
                        checkBoxPollEn.Checked = false;
                        tjp164 = new JProperty(DevModel.PollEn, "OFF");
                        DevParamAdd(DevModel.Poll, tjp164);
                    }
                    numericUpDownPollInterval.Value = Convert.ToInt32(RecvData[1]);
                    tjp164 = new JProperty(DevModel.PollInterval, RecvData[1]);
                    DevParamAdd(DevModel.Poll, tjp164);
                    numericUpDownPollPeriod.Value = Convert.ToInt32(tStr);
                    tjp164 = new JProperty(DevModel.PollPeriod, tStr);
                    DevParamAdd(DevModel.Poll, tjp164);
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }
                // Clearing first means a reply with three entries leaves boxes 4 to 10 empty
                // instead of showing an earlier run's strings.
                PollTextClear();
                serialPortWrite(Cmd.DevPollStr, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    // The whole poll string, up to '\r', is stored as one value. The boxes get the
                    // pieces.
                    JProperty tjp168 = new JProperty(DevModel.PollStr, tStr);
                    DevParamAdd(DevModel.Poll, tjp168);
                    // The split on '|' turns "a|b|c\r\n\r\nOK\r\n" into a, b and
                    // "c\r\n\r\nOK\r\n", so only the last piece needs the cut at '\r'. More than
                    // ten pieces run past PollText and throw into the outer catch.
                    RecvData = RecvData[1].Split(new char[] { '|' });
                    RecvData[RecvData.Length - 1] = RecvData[RecvData.Length - 1].Substring(0, RecvData[RecvData.Length - 1].IndexOf('\r'));
                    int i = 0;
                    foreach (string s1 in RecvData)
                    {
                        PollText[i++].Text = s1;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                // Only OFF moves the combo, to index 0. ON stores "ON" as the type and leaves the
                // combo to the protocol step below. A reply containing neither leaves the sock1a
                // type as it was.
                serialPortWrite(Cmd.DevSock1AEN, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    if (ComRecv.Contains("OFF"))
                    {
                        comboBoxWorkMode1.SelectedIndex = 0;
                        JProperty tjp169 = new JProperty(DevModel.ServerType, "OFF");
                        DevParamAdd(DevModel.Sock1a, tjp169);
                    }
                    else if (ComRecv.Contains("ON"))
                    {
                        JProperty tjp214 = new JProperty(DevModel.ServerType, "ON");
                        DevParamAdd(DevModel.Sock1a, tjp214);
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                string mqttMode = "";//暂存MQTT mode 类型
                serialPortWrite(Cmd.DevMqttMode, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    JProperty tjp1002;
                    // Only STD and ALI are kept. Any other text is stored as STD, so mqttMode
                    // always ends up as one of the two values the MQTT case below tests.
                    switch (tStr)
                    {
                        case "STD":
                            mqttMode = tStr;
                            tjp1002 = new JProperty(DevModel.MqttMode, mqttMode);
                            DevParamAdd("mqtt1", tjp1002);
                            break;
                        case "ALI":
                            mqttMode = tStr;
                            tjp1002 = new JProperty(DevModel.MqttMode, mqttMode);
                            DevParamAdd("mqtt1", tjp1002);
                            break;
                        default:
                            mqttMode = "STD";
                            tjp1002 = new JProperty(DevModel.MqttMode, mqttMode);
                            DevParamAdd("mqtt1", tjp1002);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                // In the channel A reply, piece 0 after ':' is the protocol. Pieces 1 and 2 are
                // the address and port for network types, the phone number and filter flag for
                // SMS, and the broker address and port for MQTT.
                serialPortWrite(Cmd.DevSock1A, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    ComRecv.Replace("\r\n", "");
                    RecvData = ComRecv.Split(new char[] { ',' });
                    tStr = RecvData[0].Substring(RecvData[0].IndexOf(':') + 1, RecvData[0].Length - RecvData[0].IndexOf(':') - 1);
                    switch (tStr)
                    {
                        case ("TCPC"):
                            // Reads the type stored by the enable step just above. The combo moves
                            // only when the channel is not OFF, so an off channel stays at index
                            // 0. The DevParamAdd that follows then overwrites the type with the
                            // protocol name, so the later checks on ServerType see TCPC, SMS, MQTT
                            // and so on. This lookup expects the enable step to have created the
                            // sock1a group.
                            if((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] != "OFF")
                            {
                                comboBoxWorkMode1.SelectedIndex = 1;
                            }
                            JProperty tjp171 = new JProperty(DevModel.ServerType, "TCPC");
                            DevParamAdd(DevModel.Sock1a, tjp171);
                            break;
                        case ("UDPC"):
                            if ((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] != "OFF")
                            {
                                comboBoxWorkMode1.SelectedIndex = 2;
                            }
                            JProperty tjp172 = new JProperty(DevModel.ServerType, "UDPC");
                            DevParamAdd(DevModel.Sock1a, tjp172);
                            break;
                        case ("HTPC"):
                            if ((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] != "OFF")
                            {
                                comboBoxWorkMode1.SelectedIndex = 3;
                            }
                            JProperty tjp173 = new JProperty(DevModel.ServerType, "HTPC");
                            DevParamAdd(DevModel.Sock1a, tjp173);
                            break;
                        case ("SMS"):
                            if ((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] != "OFF")
                            {
                                comboBoxWorkMode1.SelectedIndex = 4;
                            }
                            JProperty tjp174 = new JProperty(DevModel.ServerType, "SMS");
                            DevParamAdd(DevModel.Sock1a, tjp174);
                            break;
                        // For MQTT the stored type is "MQTT" in both flavours; only the combo
                        // index differs. If mqttMode were neither value, nothing would be stored
                        // for the type.
                        case ("MQTT"):
                            // mqttMode was fixed to STD or ALI by the previous step. STD selects
                            // index 5 and ALI selects index 7, and the two indices lay out
                            // different panels in ReadWorkModeParmeter.
                            if (mqttMode == "STD")
                            {
                                if ((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] != "OFF")
                                {
                                    comboBoxWorkMode1.SelectedIndex = 5;
                                }
                                JProperty tjp1003 = new JProperty(DevModel.ServerType, "MQTT");
                                DevParamAdd(DevModel.Sock1a, tjp1003);
                            }
                            else if (mqttMode == "ALI")
                            {
                                if ((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] != "OFF")
                                {
                                    comboBoxWorkMode1.SelectedIndex = 7;
                                }
                                JProperty tjp176 = new JProperty(DevModel.ServerType, "MQTT");
                                DevParamAdd(DevModel.Sock1a, tjp176);
                            }
                            break;
                        case "EDP":
                            if ((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] != "OFF")
                            {
                                comboBoxWorkMode1.SelectedIndex = 6;
                            }
                            JProperty tjp175 = new JProperty(DevModel.ServerType, "EDP");
                            DevParamAdd(DevModel.Sock1a, tjp175);
                            break;
                        // An unrecognised protocol selects index 1 and is stored as "TCP".
                        default:
                            if ((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] != "OFF")
                            {
                                comboBoxWorkMode1.SelectedIndex = 1;
                            }
                            JProperty tjp170 = new JProperty(DevModel.ServerType, "TCP");
                            DevParamAdd(DevModel.Sock1a, tjp170);
                            break;
                    }
                    // For every type except SMS and MQTT, pieces 1 and 2 are the address and port.
                    // The SMS settings are given the fixed values 123456789 and ON, so the sms
                    // group is filled whichever mode is in use.
                    if (tStr != "SMS" && tStr != "MQTT")
                    {
                        textBoxServerAIP.Text = RecvData[1];
                        JProperty tjp177 = new JProperty(DevModel.ServerIP, RecvData[1]);
                        DevParamAdd(DevModel.Sock1a, tjp177);
                        tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                        tjp177 = new JProperty(DevModel.ServerPort, tStr);
                        DevParamAdd(DevModel.Sock1a, tjp177);
                        textBoxServerAPort.Text = tStr;
                        textBoxPhone.Text = "123456789";
                        tjp177 = new JProperty(DevModel.Phone, textBoxPhone.Text);
                        DevParamAdd("sms", tjp177);
                        checkBoxSMSFilter.Checked = true;
                        tjp177 = new JProperty(DevModel.SmsFilter, "ON");
                        DevParamAdd("sms", tjp177);
                    }
                    // Tests the stored type rather than tStr. Since the switch has just stored the
                    // protocol name, this is true exactly when the reply said SMS. Piece 2 is the
                    // filter flag, with "0" meaning OFF, and it is also stored as the sock1a port
                    // and shown in the port box.
                    if ((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] == "SMS")
                    {
                        textBoxPhone.Text = RecvData[1];
                        JProperty tjp1004 = new JProperty(DevModel.Phone, RecvData[1]);
                        DevParamAdd("sms", tjp1004);
                        tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                        if (tStr == "0")
                        {
                            checkBoxSMSFilter.Checked = false;
                            tjp1004 = new JProperty(DevModel.SmsFilter, "OFF");
                            DevParamAdd("sms", tjp1004);
                        }
                        else
                        {
                            checkBoxSMSFilter.Checked = true;
                            tjp1004 = new JProperty(DevModel.SmsFilter, "ON");
                            DevParamAdd("sms", tjp1004);
                        }

                        tjp1004 = new JProperty(DevModel.ServerPort, tStr);
                        DevParamAdd(DevModel.Sock1a, tjp1004);
                        textBoxServerAPort.Text = tStr;
                    }
                    // The broker address and port fill both the standard MQTT boxes and the ALI
                    // boxes, since both flavours keep these values in mqtt1. The SMS settings get
                    // the same fixed values as the network case.
                    if((string)OldDevParam[DevModel.Sock1a][DevModel.ServerType] == "MQTT")
                    {
                        JProperty tjp1005;
                        textBoxMqttIP.Text = RecvData[1];
                        textBoxAli1ServerIP.Text = RecvData[1];
                        tjp1005 = new JProperty(DevModel.MqttIP, RecvData[1]);
                        DevParamAdd("mqtt1", tjp1005);
                        tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                        tjp1005 = new JProperty(DevModel.MqttPort, tStr);
                        DevParamAdd("mqtt1", tjp1005);
                        textBoxMqttPort.Text = tStr;
                        textBoxAli1Port.Text = tStr;
                        textBoxPhone.Text = "123456789";
                        tjp1005 = new JProperty(DevModel.Phone, textBoxPhone.Text);
                        DevParamAdd("sms", tjp1005);
                        checkBoxSMSFilter.Checked = true;
                        tjp1005 = new JProperty(DevModel.SmsFilter, "ON");
                        DevParamAdd("sms", tjp1005);
                    }
                    JProperty tjp178;
                    // The MQTT and HTTP queries from here on sit inside the channel A success
                    // branch. They therefore run for every protocol, not only MQTT or HTPC, and
                    // fill their panels on each run.
                    serialPortWrite(Cmd.DevMqttConfig, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        RecvData = ComRecv.Split(new char[] { ':' });
                        // The MQTT configuration pieces are: protocol level, clean-session flag,
                        // and keepalive up to '\r'.
                        RecvData = RecvData[1].Split(new char[] { ',' });
                        tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                        // Protocol level 3 is MQTT 3.1 and level 4 is 3.1.1. Any other level is
                        // displayed and stored as 3.1.1 at index 1.
                        switch (RecvData[0])
                        {
                            case "3":
                                comboBoxMqttVersion.SelectedIndex = 0;
                                JProperty tjp179 = new JProperty(DevModel.MqttVersion, "3.1");
                                DevParamAdd("mqtt1", tjp179);
                                break;
                            case "4":
                                comboBoxMqttVersion.SelectedIndex = 1;
                                JProperty tjp180 = new JProperty(DevModel.MqttVersion, "3.1.1");
                                DevParamAdd("mqtt1", tjp180);
                                break;
                            default:
                                comboBoxMqttVersion.SelectedIndex = 1;
                                JProperty tjp181 = new JProperty(DevModel.MqttVersion, "3.1.1");
                                DevParamAdd("mqtt1", tjp181);
                                break;
                        }
                        // "1" checks clean session. "0" and any other value are displayed and
                        // stored as OFF.
                        switch (RecvData[1])
                        {
                            case "0":
                                checkBoxMqttClean.Checked = false;
                                JProperty tjp183 = new JProperty(DevModel.MqttClean, "OFF");
                                DevParamAdd("mqtt1", tjp183);
                                break;
                            case "1":
                                checkBoxMqttClean.Checked = true;
                                JProperty tjp182 = new JProperty(DevModel.MqttClean, "ON");
                                DevParamAdd("mqtt1", tjp182);
                                break;
                            default:
                                checkBoxMqttClean.Checked = false;
                                JProperty tjp184 = new JProperty(DevModel.MqttClean, "OFF");
                                DevParamAdd("mqtt1", tjp184);
                                break;
                        }
                        // Keepalive goes through the range-checked number box, so a value outside
                        // its range ends the run in the outer catch.
                        numericUpDownMqttKeepalive.Value = Convert.ToInt32(tStr);
                        tjp178 = new JProperty(DevModel.MqttKeepalive, tStr);
                        DevParamAdd("mqtt1", tjp178);
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevMqttAuth, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        RecvData = ComRecv.Split(new char[] { ':' });
                        RecvData = RecvData[1].Split(new char[] { ',' });
                        tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                        // The client ID, user and password also fill the ALI product key, device
                        // name and device secret boxes, so both panels show the same three values.
                        textBoxMqttClientID.Text = RecvData[0];
                        textBoxAli1ProductKey.Text = RecvData[0];
                        JProperty tjp186 = new JProperty(DevModel.MqttClientID, RecvData[0]);
                        DevParamAdd("mqtt1", tjp186);
                        textBoxMqttUser.Text = RecvData[1];
                        textBoxAli1DeviceName.Text = RecvData[1];
                        tjp186 = new JProperty(DevModel.MqttUser, RecvData[1]);
                        DevParamAdd("mqtt1", tjp186);
                        textBoxMqttPassword.Text = tStr;
                        textBoxAli1DeviceSecret.Text = tStr;
                        tjp186 = new JProperty(DevModel.MqttPassword, tStr);
                        DevParamAdd("mqtt1", tjp186);
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevMqttSub, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        RecvData = ComRecv.Split(new char[] { ':' });
                        RecvData = RecvData[1].Split(new char[] { ',' });
                        tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                        // The subscription pieces are: enable, topic, and QoS up to '\r'. Any
                        // enable value other than "0" counts as ON.
                        if (RecvData[0] == "0")
                        {
                            checkBoxMqttSub.Checked = false;
                            tjp178 = new JProperty(DevModel.MqttSubEn, "OFF");
                            DevParamAdd("mqtt1", tjp178);
                        }
                        else
                        {
                            checkBoxMqttSub.Checked = true;
                            tjp178 = new JProperty(DevModel.MqttSubEn, "ON");
                            DevParamAdd("mqtt1", tjp178);
                        }
                        textBoxMqttSub.Text = RecvData[1];
                        tjp178 = new JProperty(DevModel.MqttSub, RecvData[1]);
                        DevParamAdd("mqtt1", tjp178);
                        // QoS 0, 1 and 2 select the same list index. An unknown value displays and
                        // stores 0. The publish and will QoS below follow the same rule.
                        switch (tStr)
                        {
                            case "0":
                                comboBoxMqttSubQos.SelectedIndex = 0;
                                tjp178 = new JProperty(DevModel.MqttSubQos, tStr);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            case "1":
                                comboBoxMqttSubQos.SelectedIndex = 1;
                                tjp178 = new JProperty(DevModel.MqttSubQos, tStr);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            case "2":
                                comboBoxMqttSubQos.SelectedIndex = 2;
                                tjp178 = new JProperty(DevModel.MqttSubQos, tStr);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            default:
                                comboBoxMqttSubQos.SelectedIndex = 0;
                                tjp178 = new JProperty(DevModel.MqttSubQos, "0");
                                DevParamAdd("mqtt1", tjp178);
                                break;
                        }
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevMqttPub, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        RecvData = ComRecv.Split(new char[] { ':' });
                        RecvData = RecvData[1].Split(new char[] { ',' });
                        // The publish pieces are: enable, topic, QoS, and retain up to '\r'.
                        // Retain follows the enable rule: "0" means OFF and anything else means
                        // ON.
                        tStr = RecvData[3].Substring(0, RecvData[3].IndexOf('\r'));
                        if (RecvData[0] == "0")
                        {
                            checkBoxMqttPub.Checked = false;
                            tjp178 = new JProperty(DevModel.MqttPubEn, "OFF");
                            DevParamAdd("mqtt1", tjp178);
                        }
                        else
                        {
                            checkBoxMqttPub.Checked = true;
                            tjp178 = new JProperty(DevModel.MqttPubEn, "ON");
                            DevParamAdd("mqtt1", tjp178);
                        }
                        textBoxMqttPub.Text = RecvData[1];
                        tjp178 = new JProperty(DevModel.MqttPub, RecvData[1]);
                        DevParamAdd("mqtt1", tjp178);
                        switch (RecvData[2])
                        {
                            case "0":
                                comboBoxMqttPubQos.SelectedIndex = 0;
                                tjp178 = new JProperty(DevModel.MqttPubQos, RecvData[2]);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            case "1":
                                comboBoxMqttPubQos.SelectedIndex = 1;
                                tjp178 = new JProperty(DevModel.MqttPubQos, RecvData[2]);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            case "2":
                                comboBoxMqttPubQos.SelectedIndex = 2;
                                tjp178 = new JProperty(DevModel.MqttPubQos, RecvData[2]);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            default:
                                comboBoxMqttPubQos.SelectedIndex = 0;
                                tjp178 = new JProperty(DevModel.MqttPubQos, "0");
                                DevParamAdd("mqtt1", tjp178);
                                break;
                        }
                        if (tStr == "0")
                        {
                            checkBoxMqttPubRetain.Checked = false;
                            tjp178 = new JProperty(DevModel.MqttPubRetain, "OFF");
                            DevParamAdd("mqtt1", tjp178);
                        }
                        else
                        {
                            checkBoxMqttPubRetain.Checked = true;
                            tjp178 = new JProperty(DevModel.MqttPubRetain, "ON");
                            DevParamAdd("mqtt1", tjp178);
                        }
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevMqttWill, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        RecvData = ComRecv.Split(new char[] { ':' });
                        RecvData = RecvData[1].Split(new char[] { ',' });
                        // The will reply has five pieces: enable, topic, QoS, message, and retain
                        // up to '\r'.
                        tStr = RecvData[4].Substring(0, RecvData[4].IndexOf('\r'));
                        if (RecvData[0] == "0")
                        {
                            checkBoxMqttWillEn.Checked = false;
                            tjp178 = new JProperty(DevModel.MqttWillEn, "OFF");
                            DevParamAdd("mqtt1", tjp178);
                        }
                        else
                        {
                            checkBoxMqttWillEn.Checked = true;
                            tjp178 = new JProperty(DevModel.MqttWillEn, "ON");
                            DevParamAdd("mqtt1", tjp178);
                        }
                        textBoxMqttWillTopic.Text = RecvData[1];
                        tjp178 = new JProperty(DevModel.MqttWillTopic, RecvData[1]);
                        DevParamAdd("mqtt1", tjp178);
                        switch (RecvData[2])
                        {
                            case "0":
                                comboBoxMqttWillQos.SelectedIndex = 0;
                                tjp178 = new JProperty(DevModel.MqttWillQos, RecvData[2]);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            case "1":
                                comboBoxMqttWillQos.SelectedIndex = 1;
                                tjp178 = new JProperty(DevModel.MqttWillQos, RecvData[2]);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            case "2":
                                comboBoxMqttWillQos.SelectedIndex = 2;
                                tjp178 = new JProperty(DevModel.MqttWillQos, RecvData[2]);
                                DevParamAdd("mqtt1", tjp178);
                                break;
                            default:
                                comboBoxMqttWillQos.SelectedIndex = 0;
                                tjp178 = new JProperty(DevModel.MqttWillQos, "0");
                                DevParamAdd("mqtt1", tjp178);
                                break;
                        }
                        textBoxMqttWillMessage.Text = RecvData[3];
                        tjp178 = new JProperty(DevModel.MqttWillMessage, RecvData[3]);
                        DevParamAdd("mqtt1", tjp178);
                        if (tStr == "0")
                        {
                            checkBoxMqttWillRetain.Checked = false;
                            tjp178 = new JProperty(DevModel.MqttWillRetain, "OFF");
                            DevParamAdd("mqtt1", tjp178);
                        }
                        else
                        {
                            checkBoxMqttWillRetain.Checked = true;
                            tjp178 = new JProperty(DevModel.MqttWillRetain, "ON");
                            DevParamAdd("mqtt1", tjp178);
                        }
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevHttpReq, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        JProperty tjp187;
                        RecvData = ComRecv.Split(new char[] { ':' });
                        tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                        // GET, POST and AUTO select indices 0 to 2. Any other method is displayed
                        // and stored as GET.
                        switch (tStr)
                        {
                            case "GET":
                                comboBoxServerAHttpReq.SelectedIndex = 0;
                                tjp187 = new JProperty(DevModel.Http, tStr);
                                DevParamAdd("http1", tjp187);
                                break;
                            case "POST":
                                comboBoxServerAHttpReq.SelectedIndex = 1;
                                tjp187 = new JProperty(DevModel.Http, tStr);
                                DevParamAdd("http1", tjp187);
                                break;
                            case "AUTO":
                                comboBoxServerAHttpReq.SelectedIndex = 2;
                                tjp187 = new JProperty(DevModel.Http, tStr);
                                DevParamAdd("http1", tjp187);
                                break;
                            default:
                                comboBoxServerAHttpReq.SelectedIndex = 0;
                                tjp187 = new JProperty(DevModel.Http, "GET");
                                DevParamAdd("http1", tjp187);
                                break;
                        }
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevHttpUrl, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        RecvData = ComRecv.Split(new char[] { ':' });
                        tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                        textBoxServerAHttpUrl.Text = tStr;
                        JProperty tjp188 = new JProperty(DevModel.HttpUrl, tStr);
                        DevParamAdd("http1", tjp188);
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevHttpTimeout, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        RecvData = ComRecv.Split(new char[] { ':' });
                        tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                        JProperty tjp189 = new JProperty(DevModel.HttpTimeout, tStr);
                        DevParamAdd("http1", tjp189);
                        // The HTTP timeout goes through the range-checked number box, the same as
                        // the other numeric settings.
                        numericUpDownServerAHttpTimeout.Value = Convert.ToInt32(tStr);
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevHttpHead, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        RecvData = ComRecv.Split(new char[] { ':' });
                        // Takes everything after the first ':' up to the first '\r', so a header
                        // value with a ':' of its own stays whole. For example, X:Content-Type:
                        // text\r\n gives "Content-Type: text".
                        tStr = ComRecv.Substring(ComRecv.IndexOf(':') + 1, ComRecv.Length - ComRecv.IndexOf(':') - 1);
                        tStr = tStr.Substring(0, tStr.IndexOf('\r'));
                        textBoxServerAHttpHead.Text = tStr;
                        JProperty tjp190 = new JProperty(DevModel.HttpHead, tStr);
                        DevParamAdd("http1", tjp190);
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }

                    serialPortWrite(Cmd.DevHttpFilter, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        // The same whole-reply "ON" substring test used for the cache setting.
                        if (ComRecv.Contains("ON"))
                        {
                            checkBoxServerAHttpHeadFilter.Checked = true;
                            JProperty tjp191 = new JProperty(DevModel.HttpFilter, "ON");
                            DevParamAdd("http1", tjp191);
                        }
                        else
                        {
                            checkBoxServerAHttpHeadFilter.Checked = false;
                            JProperty tjp192 = new JProperty(DevModel.HttpFilter, "OFF");
                            DevParamAdd("http1", tjp192);
                        }
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }
                }
                else
                {
                    // Reached when the channel A query fails. The MQTT and HTTP steps are skipped
                    // together with the rest of the run.
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevSock1BEN, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // Channel B's enable step works like channel A's: OFF sets the combo to 0 and
                    // stores OFF, while ON stores ON and leaves the combo unchanged.
                    if (ComRecv.Contains("OFF"))
                    {
                        comboBoxWorkMode2.SelectedIndex = 0;
                        JProperty tjp193 = new JProperty(DevModel.ServerType, "OFF");
                        DevParamAdd(DevModel.Sock1b, tjp193);
                    }
                    else if (ComRecv.Contains("ON"))
                    {
                        JProperty tjp215 = new JProperty(DevModel.ServerType, "ON");
                        DevParamAdd(DevModel.Sock1b, tjp215);
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }
                // Channel B's details are queried only when its stored type is not OFF. An off
                // channel keeps the address and port boxes and the stored values from before. The
                // lookup expects the sock1b group to exist, which the enable step creates whenever
                // the reply holds ON or OFF.
                if ((string)OldDevParam[DevModel.Sock1b][DevModel.ServerType] != "OFF")
                {
                    serialPortWrite(Cmd.DevSock1B, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        ComRecv.Replace("\r\n", "");
                        RecvData = ComRecv.Split(new char[] { ',' });
                        tStr = RecvData[0].Substring(RecvData[0].IndexOf(':') + 1, RecvData[0].Length - RecvData[0].IndexOf(':') - 1);
                        // Only TCPC and UDPC are recognised for this channel. Anything else is
                        // displayed and stored as TCPC at index 1.
                        switch (tStr)
                        {
                            case "TCPC":
                                comboBoxWorkMode2.SelectedIndex = 1;
                                JProperty tjp195 = new JProperty(DevModel.ServerType, "TCPC");
                                DevParamAdd(DevModel.Sock1b, tjp195);
                                break;
                            case "UDPC":
                                comboBoxWorkMode2.SelectedIndex = 2;
                                JProperty tjp196 = new JProperty(DevModel.ServerType, "UDPC");
                                DevParamAdd(DevModel.Sock1b, tjp196);
                                break;
                            default:
                                comboBoxWorkMode2.SelectedIndex = 1;
                                JProperty tjp200 = new JProperty(DevModel.ServerType, "TCPC");
                                DevParamAdd(DevModel.Sock1b, tjp200);
                                break;
                        }
                        // tStr still holds the protocol text at this point, so the address and
                        // port are read for every protocol except a literal SMS.
                        if (tStr != "SMS")
                        {
                            textBoxServerBIP.Text = RecvData[1];
                            JProperty tjp199 = new JProperty(DevModel.ServerIP, RecvData[1]);
                            DevParamAdd(DevModel.Sock1b, tjp199);
                            tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                            tjp199 = new JProperty(DevModel.ServerPort, tStr);
                            DevParamAdd(DevModel.Sock1b, tjp199);
                            textBoxServerBPort.Text = tStr;
                        }
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }
                }

                // Channel C repeats channel B's steps, using its own combo, boxes and the
                // DevModel.Sock1c group.
                serialPortWrite(Cmd.DevSock1CEN, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    if (ComRecv.Contains("OFF"))
                    {
                        comboBoxWorkMode3.SelectedIndex = 0;
                        JProperty tjp205 = new JProperty(DevModel.ServerType, "OFF");
                        DevParamAdd(DevModel.Sock1c, tjp205);
                    }
                    else if (ComRecv.Contains("ON"))
                    {
                        JProperty tjp217 = new JProperty(DevModel.ServerType, "ON");
                        DevParamAdd(DevModel.Sock1c, tjp217);
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }
                if ((string)OldDevParam[DevModel.Sock1c][DevModel.ServerType] != "OFF")
                {
                    serialPortWrite(Cmd.DevSock1C, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        ComRecv.Replace("\r\n", "");
                        RecvData = ComRecv.Split(new char[] { ',' });
                        tStr = RecvData[0].Substring(RecvData[0].IndexOf(':') + 1, RecvData[0].Length - RecvData[0].IndexOf(':') - 1);
                        switch (tStr)
                        {
                            case "TCPC":
                                comboBoxWorkMode3.SelectedIndex = 1;
                                JProperty tjp207 = new JProperty(DevModel.ServerType, "TCPC");
                                DevParamAdd(DevModel.Sock1c, tjp207);
                                break;
                            case "UDPC":
                                comboBoxWorkMode3.SelectedIndex = 2;
                                JProperty tjp208 = new JProperty(DevModel.ServerType, "UDPC");
                                DevParamAdd(DevModel.Sock1c, tjp208);
                                break;
                            default:
                                comboBoxWorkMode3.SelectedIndex = 1;
                                JProperty tjp212 = new JProperty(DevModel.ServerType, "TCPC");
                                DevParamAdd(DevModel.Sock1c, tjp212);
                                break;
                        }
                        if (tStr != "SMS")
                        {
                            textBoxServerCIP.Text = RecvData[1];
                            JProperty tjp211 = new JProperty(DevModel.ServerIP, RecvData[1]);
                            DevParamAdd(DevModel.Sock1c, tjp211);
                            tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                            tjp211 = new JProperty(DevModel.ServerPort, tStr);
                            DevParamAdd(DevModel.Sock1c, tjp211);
                            textBoxServerCPort.Text = tStr;
                        }
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }
                }

                // Channel D repeats channel B's steps, using its own combo, boxes and the
                // DevModel.Sock1d group.
                serialPortWrite(Cmd.DevSock1DEN, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    if (ComRecv.Contains("OFF"))
                    {
                        comboBoxWorkMode4.SelectedIndex = 0;
                        JProperty tjp216 = new JProperty(DevModel.ServerType, "OFF");
                        DevParamAdd(DevModel.Sock1d, tjp216);
                    }
                    else if (ComRecv.Contains("ON"))
                    {
                        JProperty tjp219 = new JProperty(DevModel.ServerType, "ON");
                        DevParamAdd(DevModel.Sock1d, tjp219);
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }
                if ((string)OldDevParam[DevModel.Sock1d][DevModel.ServerType] != "OFF")
                {
                    serialPortWrite(Cmd.DevSock1D, true);
                    if (ATIsOK(OKRsp, 1500))
                    {
                        ComRecv.Replace("\r\n", "");
                        RecvData = ComRecv.Split(new char[] { ',' });
                        tStr = RecvData[0].Substring(RecvData[0].IndexOf(':') + 1, RecvData[0].Length - RecvData[0].IndexOf(':') - 1);
                        switch (tStr)
                        {
                            case "TCPC":
                                comboBoxWorkMode4.SelectedIndex = 1;
                                JProperty tjp221 = new JProperty(DevModel.ServerType, "TCPC");
                                DevParamAdd(DevModel.Sock1d, tjp221);
                                break;
                            case "UDPC":
                                comboBoxWorkMode4.SelectedIndex = 2;
                                JProperty tjp222 = new JProperty(DevModel.ServerType, "UDPC");
                                DevParamAdd(DevModel.Sock1d, tjp222);
                                break;
                            default:
                                comboBoxWorkMode4.SelectedIndex = 1;
                                JProperty tjp226 = new JProperty(DevModel.ServerType, "TCPC");
                                DevParamAdd(DevModel.Sock1d, tjp226);
                                break;
                        }
                        if (tStr != "SMS")
                        {
                            textBoxServerDIP.Text = RecvData[1];
                            JProperty tjp225 = new JProperty(DevModel.ServerIP, RecvData[1]);
                            DevParamAdd(DevModel.Sock1d, tjp225);
                            tStr = RecvData[2].Substring(0, RecvData[2].IndexOf('\r'));
                            tjp225 = new JProperty(DevModel.ServerPort, tStr);
                            DevParamAdd(DevModel.Sock1d, tjp225);
                            textBoxServerDPort.Text = tStr;
                        }
                    }
                    else
                    {
                        DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                        isStop = true;
                        return;
                    }
                }

                serialPortWrite(Cmd.DevHeart1Mode, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    // OFF, NET and UART select indices 0 to 2. Any other direction is displayed
                    // and stored as OFF.
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxHeartSendType.SelectedIndex = 0;
                            JProperty tjp227 = new JProperty(DevModel.HeartDir, "OFF");
                            DevParamAdd("heart1", tjp227);
                            break;
                        case "NET":
                            comboBoxHeartSendType.SelectedIndex = 1;
                            JProperty tjp228 = new JProperty(DevModel.HeartDir, "NET");
                            DevParamAdd("heart1", tjp228);
                            break;
                        case "UART":
                            comboBoxHeartSendType.SelectedIndex = 2;
                            JProperty tjp229 = new JProperty(DevModel.HeartDir, "UART");
                            DevParamAdd("heart1", tjp229);
                            break;
                        default:
                            comboBoxHeartSendType.SelectedIndex = 0;
                            JProperty tjp230 = new JProperty(DevModel.HeartDir, "OFF");
                            DevParamAdd("heart1", tjp230);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevHeart1Time, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    JProperty tjp231 = new JProperty(DevModel.HeartInter, tStr);
                    DevParamAdd("heart1", tjp231);
                    // The heartbeat interval goes through the range-checked number box, so a value
                    // outside its range ends the run in the outer catch.
                    numericUpDownHeartTime.Value = Convert.ToInt32(tStr);
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevHeart1Data, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // The ',' split gives the format in piece 1, cut at '\r'. "ASCII" clears the
                    // hex box and any other value checks it. The data itself lies between the
                    // first ':' and the first ','. For example, ...:HELLO,ASCII\r\n gives the data
                    // HELLO and the format ASCII.
                    RecvData = ComRecv.Split(new char[] { ',' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    JProperty tjp232 = new JProperty(DevModel.HeartFormat, tStr);
                    DevParamAdd("heart1", tjp232);
                    if (tStr == "ASCII")
                    {
                        checkBoxHeartHex.Checked = false;
                    }
                    else
                    {
                        checkBoxHeartHex.Checked = true;
                    }
                    tStr = ComRecv.Substring(ComRecv.IndexOf(':') + 1, ComRecv.IndexOf(',') - ComRecv.IndexOf(':') - 1);
                    tjp232 = new JProperty(DevModel.HeartData, tStr);
                    DevParamAdd("heart1", tjp232);
                    textBoxHeartData.Text = tStr;
                    // The data type is found by comparison: equal to DevICCID selects 0, equal to
                    // the trimmed IMEI box selects 1, equal to the device ID box filled at the
                    // start selects 2, and anything else selects 3 for custom data. If two of
                    // these are equal, the first match wins.
                    if (tStr == DevICCID)
                    {
                        comboBoxHeartDataType.SelectedIndex = 0;
                    }
                    else if (tStr == textBoxIMEI.Text.Trim())
                    {
                        comboBoxHeartDataType.SelectedIndex = 1;
                    }
                    else if (tStr == textBoxDevID.Text)
                    {
                        comboBoxHeartDataType.SelectedIndex = 2;
                    }
                    else
                    {
                        comboBoxHeartDataType.SelectedIndex = 3;
                    }
                    textBoxHeartData.Text = tStr;
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevReg1Mode, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    // OFF, FIRST, EVERY and ALL select indices 0 to 3. An unknown mode displays
                    // index 0 but stores the received text.
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxRegSendType.SelectedIndex = 0;
                            JProperty tjp233 = new JProperty(DevModel.RegMethod, tStr);
                            DevParamAdd("regist1", tjp233);
                            break;
                        case "FIRST":
                            comboBoxRegSendType.SelectedIndex = 1;
                            JProperty tjp234 = new JProperty(DevModel.RegMethod, tStr);
                            DevParamAdd("regist1", tjp234);
                            break;
                        case "EVERY":
                            comboBoxRegSendType.SelectedIndex = 2;
                            JProperty tjp235 = new JProperty(DevModel.RegMethod, tStr);
                            DevParamAdd("regist1", tjp235);
                            break;
                        case "ALL":
                            comboBoxRegSendType.SelectedIndex = 3;
                            JProperty tjp236 = new JProperty(DevModel.RegMethod, tStr);
                            DevParamAdd("regist1", tjp236);
                            break;
                        default:
                            comboBoxRegSendType.SelectedIndex = 0;
                            JProperty tjp237 = new JProperty(DevModel.RegMethod, tStr);
                            DevParamAdd("regist1", tjp237);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                // The CUS branch below compares the registration data with the device ID.
                string regData = "";
                serialPortWrite(Cmd.DevReg1Data, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // The registration data is cut exactly as the heartbeat data: the format from
                    // piece 1 of the ',' split, and the data from between the first ':' and the
                    // first ','.
                    RecvData = ComRecv.Split(new char[] { ',' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    JProperty tjp250 = new JProperty(DevModel.RegFormat, tStr);
                    DevParamAdd("regist1", tjp250);
                    if (tStr == "ASCII")
                    {
                        checkBoxRegHex.Checked = false;
                    }
                    else
                    {
                        checkBoxRegHex.Checked = true;
                    }
                    tStr = ComRecv.Substring(ComRecv.IndexOf(':') + 1, ComRecv.IndexOf(',') - ComRecv.IndexOf(':') - 1);
                    tjp250 = new JProperty(DevModel.RegData, tStr);
                    DevParamAdd("regist1", tjp250);
                    textBoxRegData.Text = tStr;
                    regData = tStr;
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.DevReg1DataType, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Substring(0, RecvData[1].IndexOf('\r'));
                    switch (tStr)
                    {
                        case "ICCID":
                            comboBoxRegDataType.SelectedIndex = 0;
                            JProperty tjp258 = new JProperty(DevModel.RegType, tStr);
                            DevParamAdd("regist1", tjp258);
                            break;
                        case "IMEI":
                            comboBoxRegDataType.SelectedIndex = 1;
                            JProperty tjp259 = new JProperty(DevModel.RegType, tStr);
                            DevParamAdd("regist1", tjp259);
                            break;
                        // CUS covers two list entries: 2 when the registration data equals the
                        // device ID, and 3 for any other custom text.
                        case "CUS":
                            if (regData == textBoxDevID.Text)
                            {
                                comboBoxRegDataType.SelectedIndex = 2;
                            }
                            else
                            {
                                comboBoxRegDataType.SelectedIndex = 3;
                            }
                            JProperty tjp261 = new JProperty(DevModel.RegType, tStr);
                            DevParamAdd("regist1", tjp261);
                            break;
                        default:
                            comboBoxRegDataType.SelectedIndex = 0;
                            JProperty tjp260 = new JProperty(DevModel.RegType, tStr);
                            DevParamAdd("regist1", tjp260);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                // Cmd.M2JSet here queries the conversion mode; it is separate from the M2JSet
                // method, which writes the variable list. The value part is cut at '\r' and split
                // on ',': piece 0 is the mode (OFF, POLL or ALL) and piece 1 is the period.
                serialPortWrite(Cmd.M2JSet, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[0];
                    switch (tStr)
                    {
                        case "OFF":
                            // As in every conversion setting below, an unknown value displays
                            // index 0 but stores the text received.
                            comboBoxM2JMode.SelectedIndex = 0;
                            // The JSON-conversion settings are stored under regist1, each under a
                            // key of its own beside the registration type.
                            JProperty tjp261 = new JProperty(DevModel.M2JMode, tStr);
                            DevParamAdd("regist1", tjp261);
                            break;
                        case "POLL":
                            comboBoxM2JMode.SelectedIndex = 1;
                            JProperty tjp262 = new JProperty(DevModel.M2JMode, tStr);
                            DevParamAdd("regist1", tjp262);
                            break;
                        case "ALL":
                            comboBoxM2JMode.SelectedIndex = 2;
                            JProperty tjp263 = new JProperty(DevModel.M2JMode, tStr);
                            DevParamAdd("regist1", tjp263);
                            break;
                        default:
                            comboBoxM2JMode.SelectedIndex = 0;
                            JProperty tjp264 = new JProperty(DevModel.M2JMode, tStr);
                            DevParamAdd("regist1", tjp264);
                            break;
                    }
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[1];
                    // The period is only shown, not stored, and a value outside the box's range
                    // ends the run in the outer catch.
                    numericUpDownM2JPeriod.Value = Convert.ToInt32(tStr);
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.M2JKV, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // The key-value setting has three pieces: the ON/OFF switch, which is stored,
                    // and the key name and value name, which are only shown.
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[0];
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxM2JKV.SelectedIndex = 0;
                            JProperty tjp261 = new JProperty(DevModel.M2JKV, tStr);
                            DevParamAdd("regist1", tjp261);
                            break;
                        case "ON":
                            comboBoxM2JKV.SelectedIndex = 1;
                            JProperty tjp262 = new JProperty(DevModel.M2JKV, tStr);
                            DevParamAdd("regist1", tjp262);
                            break;
                        default:
                            comboBoxM2JKV.SelectedIndex = 0;
                            JProperty tjp263 = new JProperty(DevModel.M2JKV, tStr);
                            DevParamAdd("regist1", tjp263);
                            break;
                    }
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[1];
                    textBoxM2JK.Text = tStr;
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[2];
                    textBoxM2JV.Text = tStr;
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.M2JTime, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // The time setting has three pieces: the switch, the field name (shown only),
                    // and the time format. The format is UNIX, UTC or LOCAL at indices 0 to 2.
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[0];
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxM2JTime.SelectedIndex = 0;
                            JProperty tjp262 = new JProperty(DevModel.M2JTime, tStr);
                            DevParamAdd("regist1", tjp262);
                            break;
                        case "ON":
                            comboBoxM2JTime.SelectedIndex = 1;
                            JProperty tjp263 = new JProperty(DevModel.M2JTime, tStr);
                            DevParamAdd("regist1", tjp263);
                            break;
                        default:
                            comboBoxM2JTime.SelectedIndex = 0;
                            JProperty tjp264 = new JProperty(DevModel.M2JTime, tStr);
                            DevParamAdd("regist1", tjp264);
                            break;
                    }
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[1];
                    textBoxM2JTime.Text = tStr;
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[2];
                    switch (tStr)
                    {
                        case "UNIX":
                            comboBoxM2JTimeMode.SelectedIndex = 0;
                            JProperty tjp265 = new JProperty(DevModel.M2JTimeMode, tStr);
                            DevParamAdd("regist1", tjp265);
                            break;
                        case "UTC":
                            comboBoxM2JTimeMode.SelectedIndex = 1;
                            JProperty tjp266 = new JProperty(DevModel.M2JTimeMode, tStr);
                            DevParamAdd("regist1", tjp266);
                            break;
                        case "LOCAL":
                            comboBoxM2JTimeMode.SelectedIndex = 2;
                            JProperty tjp267 = new JProperty(DevModel.M2JTimeMode, tStr);
                            DevParamAdd("regist1", tjp267);
                            break;
                        default:
                            comboBoxM2JTimeMode.SelectedIndex = 0;
                            JProperty tjp268 = new JProperty(DevModel.M2JTimeMode, tStr);
                            DevParamAdd("regist1", tjp268);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.M2JIMEI, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // The IMEI setting has two pieces: the switch, which is stored under regist1,
                    // and the field name, which is only shown. The ICCID, IO and GPS settings
                    // below have the same shape.
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[0];
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxM2JIMEI.SelectedIndex = 0;
                            JProperty tjp263 = new JProperty(DevModel.M2JIMEI, tStr);
                            DevParamAdd("regist1", tjp263);
                            break;
                        case "ON":
                            comboBoxM2JIMEI.SelectedIndex = 1;
                            JProperty tjp264 = new JProperty(DevModel.M2JIMEI, tStr);
                            DevParamAdd("regist1", tjp264);
                            break;
                        default:
                            comboBoxM2JIMEI.SelectedIndex = 0;
                            JProperty tjp265 = new JProperty(DevModel.M2JIMEI, tStr);
                            DevParamAdd("regist1", tjp265);
                            break;
                    }
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[1];
                    textBoxM2JIMEI.Text = tStr;
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.M2JICCID, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[0];
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxM2JICCID.SelectedIndex = 0;
                            JProperty tjp270 = new JProperty(DevModel.M2JICCID, tStr);
                            DevParamAdd("regist1", tjp270);
                            break;
                        case "ON":
                            comboBoxM2JICCID.SelectedIndex = 1;
                            JProperty tjp271 = new JProperty(DevModel.M2JICCID, tStr);
                            DevParamAdd("regist1", tjp271);
                            break;
                        default:
                            comboBoxM2JICCID.SelectedIndex = 0;
                            JProperty tjp272 = new JProperty(DevModel.M2JICCID, tStr);
                            DevParamAdd("regist1", tjp272);
                            break;
                    }
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[1];
                    textBoxM2JICCID.Text = tStr;
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.M2JErr, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // This setting has only the ON/OFF switch.
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[0];
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxM2JErr.SelectedIndex = 0;
                            JProperty tjp273 = new JProperty(DevModel.M2JErr, tStr);
                            DevParamAdd("regist1", tjp273);
                            break;
                        case "ON":
                            comboBoxM2JErr.SelectedIndex = 1;
                            JProperty tjp274 = new JProperty(DevModel.M2JErr, tStr);
                            DevParamAdd("regist1", tjp274);
                            break;
                        default:
                            comboBoxM2JErr.SelectedIndex = 0;
                            JProperty tjp275 = new JProperty(DevModel.M2JErr, tStr);
                            DevParamAdd("regist1", tjp275);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.M2JIO, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[0];
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxM2JIO.SelectedIndex = 0;
                            JProperty tjp276 = new JProperty(DevModel.M2JIO, tStr);
                            DevParamAdd("regist1", tjp276);
                            break;
                        case "ON":
                            comboBoxM2JIO.SelectedIndex = 1;
                            JProperty tjp277 = new JProperty(DevModel.M2JIO, tStr);
                            DevParamAdd("regist1", tjp277);
                            break;
                        default:
                            comboBoxM2JIO.SelectedIndex = 0;
                            JProperty tjp278 = new JProperty(DevModel.M2JIO, tStr);
                            DevParamAdd("regist1", tjp278);
                            break;
                    }
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[1];
                    textBoxM2JIO.Text = tStr;
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                serialPortWrite(Cmd.M2JGPS, true);
                if (ATIsOK(OKRsp, 1500))
                {
                    // The GPS setting adds a third piece, the output format: JSON at index 0 and
                    // RMC at index 1.
                    RecvData = ComRecv.Split(new char[] { ':' });
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[0];
                    switch (tStr)
                    {
                        case "OFF":
                            comboBoxM2JGPS.SelectedIndex = 0;
                            JProperty tjp279 = new JProperty(DevModel.M2JGPS, tStr);
                            DevParamAdd("regist1", tjp279);
                            break;
                        case "ON":
                            comboBoxM2JGPS.SelectedIndex = 1;
                            JProperty tjp280 = new JProperty(DevModel.M2JGPS, tStr);
                            DevParamAdd("regist1", tjp280);
                            break;
                        default:
                            comboBoxM2JGPS.SelectedIndex = 0;
                            JProperty tjp281 = new JProperty(DevModel.M2JGPS, tStr);
                            DevParamAdd("regist1", tjp281);
                            break;
                    }
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[1];
                    textBoxM2JGPS.Text = tStr;
                    tStr = RecvData[1].Split(new char[] { '\r' })[0].Split(new char[] { ',' })[2];
                    switch (tStr)
                    {
                        case "JSON":
                            comboBoxM2JGPSMode.SelectedIndex = 0;
                            JProperty tjp282 = new JProperty(DevModel.M2JGPSMode, tStr);
                            DevParamAdd("regist1", tjp282);
                            break;
                        case "RMC":
                            comboBoxM2JGPSMode.SelectedIndex = 1;
                            JProperty tjp283 = new JProperty(DevModel.M2JGPSMode, tStr);
                            DevParamAdd("regist1", tjp283);
                            break;
                        default:
                            comboBoxM2JGPSMode.SelectedIndex = 0;
                            JProperty tjp284 = new JProperty(DevModel.M2JGPSMode, tStr);
                            DevParamAdd("regist1", tjp284);
                            break;
                    }
                }
                else
                {
                    DisStrNormal("参数获取失败，请先进入配置状态或检查串口参数和设备连线。\r\n");
                    isStop = true;
                    return;
                }

                // The register query can return a long list, so it gets 15 s and the user is told
                // to wait. A timeout or failure here does not end the run: the file is left as it
                // was, and the remaining steps still complete.
                serialPortWrite(Cmd.HJ212Reg + "=QUERY", true);
                DisStr("设备和变量较多，正在查询，请稍等！Y(^_^)Y\r\n", false);
                if (ATIsOK(OKRsp, 15000))
                {
                    try
                    {
                        while (true)
                        {
                            // ComRecv is not empty at this point, since ATIsOK found OKRsp in it.
                            if (ComRecv != "")
                            {
                                // Keeps the text from the first '[' to the first ']' after it, and
                                // puts the brackets back. For example, ...:[{"a":1},{"b":2}]\r\nOK
                                // gives [{"a":1},{"b":2}]. A reply with no '[' throws into the
                                // catch just below.
                                RecvData = ComRecv.Split(new char[] { '[' });
                                RecvData = RecvData[1].Split(new char[] { ']' });
                                ComRecv = "[" + RecvData[0] + "]";
                                JArray jArray = JArray.Parse(ComRecv);
                                // Written in indented form to the file that M2JSet reads. M2JSet
                                // compacts it again before sending.
                                File.WriteAllText(AppDomain.CurrentDomain.BaseDirectory + "HJ212.json", jArray.ToString());
                                break;
                            }

                            Thread.Sleep(20);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Parse and write failures here only show message boxes. They do not set
                        // ErrorStr or isStop, so the success message can still follow.
                        MessageBox.Show("变量保存失败！");
                        MessageBox.Show(ex.Message);
                    }
                }
                GetParamSuccess = true;

                // Lays out channel A's panels once for the final work mode, since the handler was
                // detached while the combo was being set.
                ReadWorkModeParmeter();
            }
            catch (Exception ex)
            {
                // An exception from any step, such as an index past the end of a short reply or a
                // number outside a box's range, ends the run here. No further queries are sent
                // after it.
                ErrorStr = ErrorStr + "操作异常：" + ex.Message;
            }
            finally
            {
                // Cleared in finally so that every way out of the run, whether a return or an
                // exception, lets the next click start a new run.
                ThreadAlive = false;
                // Success is reported only when no exception text was collected and no step
                // stopped the run. A stopped run has already logged its own message, so only
                // exception text is added here.
                if (ErrorStr == "" && isStop == false)
                {
                    DisStrNormal("参数获取成功。\r\n");
                }
                else
                {
                    if (ErrorStr != "")
                    {
                        DisStrNormal(ErrorStr + "\r\n");
                    }
                    // Both flags are reset so the next run starts with neither of them set.
                    isStop = false;
                    ErrorStr = "";
                }
                // Re-attaches the handler on every exit path, balancing the single removal made
                // before the thread started.
                EnableEnvenHandle();
            }
        }
    }
}
