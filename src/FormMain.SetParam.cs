/*
 * Sends the form's device settings over serialPort1 as a fixed sequence of AT-style text commands,
 * and lets two work-mode panels collapse and expand. A button click starts SetParam on a new
 * thread, but only while the shared ThreadAlive flag is false. SetParam reads the controls and
 * builds one command at a time. It sends each with serialPortWrite and asks ATIsOK whether the
 * reply matched OKRsp before building the next. The first step that fails appends its message to
 * the shared ErrorStr field and returns, so no later command is sent. On every exit, the finally
 * block clears ThreadAlive and prints either the success line or the collected ErrorStr through
 * DisStrNormal.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace UE_D5401
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Runs on the UI thread for the set button. It checks the port, then either starts the
        /// background SetParam run or does nothing because a run is already marked alive.
        /// </summary>
        private void buttonSetParam_Click(object sender, EventArgs e)
        {
            // Every command in SetParam goes out through this port. With the port closed, the
            // click only prints a notice and starts no thread.
            if (!serialPort1.IsOpen)
            {
                // The message is printed straight away and ThreadAlive is left untouched, so the
                // next click can try again once the port is open.
                DisStrNormal("未打开串口\r\n");
                return;
            }
            try
            {
                // While ThreadAlive is true, a click is ignored without any message. The flag
                // stays true until SetParam reaches its finally block.
                if (ThreadAlive == false)
                {
                    // Set before the start, because SetParam clears this flag in its finally block,
                    // so a later click can start a new run whether the previous one succeeded,
                    // failed or threw.
                    ThreadAlive = true;
                    ThreadSetParam = new Thread(SetParam);
                    ThreadSetParam.Start();
                }
            }
            catch (Exception E)
            {
                // Reached only if creating or starting the thread throws. ToString gives the
                // exception type, message and stack trace.
                DisStrNormal(E.ToString()+"\r\n");
            }
        }
        /// <summary>
        /// Body of one set run, executed on the worker thread. Commands are sent strictly one after
        /// another, and each waits for ATIsOK to accept it before the next is built. Earlier
        /// accepted commands are not undone when a later step fails. Every return inside the try
        /// still passes through finally, so the outcome is always printed and ThreadAlive always
        /// cleared.
        /// </summary>
        private void SetParam()
        {
            // These scratch strings are reused by many steps below. Each step assigns the slots it
            // sends just before building its command.
            string StrCommand = "";
            string DispOnOff = "";
            string switchValue = "";
            string optionValue = "";
            string fieldValue = "";
            string mqttValue = "";
            string enableFlag = "";

            try
            {
                // The finally block treats an empty ErrorStr as success. Clearing it first keeps a
                // message left from an earlier run from marking this run as failed.
                ErrorStr = "";
                // Sending needs a complete parameter set in the controls, taken either from a read
                // of the device or from an import. With neither flag set, nothing is sent and the
                // finally block prints this message.
                if (GetParamSuccess == false && ImportParamSuccess == false)
                {
                    ErrorStr += "请先正确读取设备参数或导入参数\r\n";
                    return;
                }

                // Printed only after the precondition passed, so a run stopped by the precondition
                // shows just its error line.
                DisStrNormal("设置并保存参数\r\n");

                //通用
                StrCommand = "UART1=" + comboBoxDevBaud.SelectedItem?.ToString() +
                    "," + comboBoxDevDataBits.SelectedItem?.ToString() +
                    "," + comboBoxDevStopBits.SelectedItem?.ToString() +
                    "," + comboBoxDevParity.SelectedItem?.ToString() +
                    "," + comboBoxDevFlow.SelectedItem?.ToString();
                // UART1 joins baud, data bits, stop bits, parity and flow, in that order, from the
                // five combos. A combo with no selection gives null through ?., and string
                // concatenation turns that into an empty field, so the commas still keep every
                // position. For example, no flow selection leaves a trailing comma. Every write in
                // this method passes true to serialPortWrite.
                serialPortWrite(StrCommand,true);
                // Every step uses this pattern: when ATIsOK with OKRsp and 1500 returns false, the
                // step's own message is appended to ErrorStr and the method returns. The remaining
                // settings stay unsent, and the finally block prints the message.
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "串口参数设置失败\r\n";
                    return;
                }

                // Pack time comes first, then pack length, both from numeric up-downs. For
                // example, 50 and 1024 give UARTTL1=50,1024.
                StrCommand = "UARTTL1=" + numericUpDownPackTime.Value.ToString() + "," + numericUpDownPackLenth.Value.ToString();
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置打包时间和长度失败\r\n";
                    return;
                }

                // The cache checkbox is sent as the word ON or OFF.
                if (this.checkBoxCache.Checked == true)
                {
                    DispOnOff = "ON";
                }
                else
                {
                    DispOnOff = "OFF";
                }
                StrCommand = "CACHE1=" + DispOnOff;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "串口缓存设置失败\r\n";
                    return;
                }

                // The APN enable flag is sent as the digit 1 or 0, not as ON/OFF like the cache
                // and echo flags.
                if (this.checkBoxApn.Checked == true)
                {
                    DispOnOff = "1";
                }
                else
                {
                    DispOnOff = "0";
                }

                switchValue = "";
                // APN combo index 0, 1 or 2 is sent as that same digit. No selection (index -1) or
                // any other index falls back to 0.
                switch (comboBoxApn.SelectedIndex)
                {
                    case 0:
                        switchValue = "0";
                        break;
                    case 1:
                        switchValue = "1";
                        break;
                    case 2:
                        switchValue = "2";
                        break;
                    default:
                        switchValue = "0";
                        break;
                }

                // Fields run enable, name, user, password, selector. The text boxes go in as
                // typed, with no trimming. For example, enabled, name 'net', empty user and
                // password, and index 2 give APN=1,net,,,2.
                StrCommand = "APN=" + DispOnOff + "," + textBoxApnName.Text + "," + textBoxApnUser.Text + "," + textBoxApnPassword.Text + "," + switchValue;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "APN参数设置失败\r\n";
                    return;
                }

                // Echo uses ON/OFF words like the cache flag.
                if (checkBoxEcho.Checked == true)
                {
                    DispOnOff = "ON";
                }
                else
                {
                    DispOnOff = "OFF";
                }
                StrCommand = "ECHO=" + DispOnOff;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "回显设置失败\r\n";
                    return;
                }
                
                // Boot info is sent exactly as typed, spaces included. The heartbeat and register
                // data further down are trimmed first.
                StrCommand = "BOOTINFO=" + textBoxBootInfo.Text;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置启动信息失败\r\n";
                    return;
                }

                // Index 0 to 3 maps to OFF, NET, UART or ALL. No selection or any other index
                // becomes OFF.
                switch (comboBoxAtTrans.SelectedIndex)
                {
                    case 0:
                        DispOnOff = "OFF";
                        break;
                    case 1:
                        DispOnOff = "NET";
                        break;
                    case 2:
                        DispOnOff = "UART";
                        break;
                    case 3:
                        DispOnOff = "ALL";
                        break;
                    default:
                        DispOnOff = "OFF";
                        break;
                }

                // The AT pass-through mode is followed by the password text. For example, index 1
                // with password 'abc' gives EXAT=NET,abc.
                StrCommand = "EXAT=" + DispOnOff + "," + textBoxAtPassword.Text;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置AT透传参数失败\r\n";
                    return;
                }
                
                // The reboot-on-no-data time is a single field taken from its up-down.
                StrCommand = "SOCKRTO=" + numericUpDownRebootTime.Value.ToString(); 
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置无数据重启失败\r\n";
                    return;
                }
                
                // GPS enable reuses switchValue, which has held only the APN selector digit until
                // now, and overwrites it with ON or OFF.
                if (checkBoxGpsEn.Checked == true)
                {
                    switchValue = "ON";
                }
                else
                {
                    switchValue = "OFF";
                }

                // Send type index 1 means NET. Index 0, no selection and any other index mean
                // UART.
                switch (comboBoxGpsSendType.SelectedIndex)
                {
                    case 0:
                        optionValue = "UART";
                        break;
                    case 1:
                        optionValue = "NET";
                        break;
                    default:
                        optionValue = "UART";
                        break;
                }
                // The GPS format is sent as the raw combo index, so no selection sends -1. For
                // example, enabled, format index 0, frequency 5 and NET give GPSCFG=ON,0,5,NET.
                StrCommand = "GPSCFG=" + switchValue + "," + comboBoxGpsFormat.SelectedIndex.ToString() + "," + numericUpDownGpsFre.Value.ToString() + "," + optionValue;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置GPS参数失败\r\n";
                    return;
                }
                
                // Polling enable is sent as ON or OFF.
                if (checkBoxPollEn.Checked == true)
                {
                    switchValue = "ON";
                }
                else
                {
                    switchValue = "OFF";
                }
                // Poll interval comes first, then poll period, both from up-downs. For example, ON
                // with 100 and 5 gives MBCFG=ON,100,5.
                StrCommand = "MBCFG=" + switchValue + "," + numericUpDownPollInterval.Value.ToString() + "," + numericUpDownPollPeriod.Value.ToString();
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置轮询参数失败\r\n";
                    return;
                }

                // Up to ten poll strings are joined with '|', each with every space removed. A box
                // is skipped only when its raw text is empty. For example, '01 03 00 00' in box 1
                // and 'AB' in box 2 give MBCMD=01030000|AB.
                fieldValue = "";
                if (textBoxPollStr1.Text != "")
                {
                    fieldValue = textBoxPollStr1.Text.Replace(" ", "").Trim();
                }
                // Boxes 2 to 10 add a '|' before their value whether or not anything came before.
                // So an empty box 1 with 'AB' in box 2 gives '|AB'. A box holding only spaces
                // passes the empty check and adds a '|' with nothing after it.
                if (textBoxPollStr2.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr2.Text.Replace(" ", "").Trim();
                }
                if (textBoxPollStr3.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr3.Text.Replace(" ", "").Trim();
                }
                if (textBoxPollStr4.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr4.Text.Replace(" ", "").Trim();
                }
                if (textBoxPollStr5.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr5.Text.Replace(" ", "").Trim();
                }
                if (textBoxPollStr6.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr6.Text.Replace(" ", "").Trim();
                }
                if (textBoxPollStr7.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr7.Text.Replace(" ", "").Trim();
                }
                if (textBoxPollStr8.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr8.Text.Replace(" ", "").Trim();
                }
                if (textBoxPollStr9.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr9.Text.Replace(" ", "").Trim();
                }
                if (textBoxPollStr10.Text != "")
                {
                    fieldValue = fieldValue + "|" + textBoxPollStr10.Text.Replace(" ", "").Trim();
                }

                // With all ten boxes empty, the command is MBCMD= with no value at all.
                StrCommand = "MBCMD=" + fieldValue;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置轮询字符串失败\r\n";
                    return;
                }

                // Index 5 and index 7 both send MQTT as the protocol, and mode tells them apart:
                // STD for 5, ALI for 7. For every other index, mode stays empty. DispOnOff holds
                // channel 1's protocol until channel 2's selector overwrites it below.
                string mode = "";
                switch (comboBoxWorkMode1.SelectedIndex)
                {
                    case 0:
                        DispOnOff = "OFF";
                        break;
                    case 1:
                        DispOnOff = "TCPC";
                        break;
                    case 2:
                        DispOnOff = "UDPC";
                        break;
                    case 3:
                        DispOnOff = "HTPC";
                        break;
                    case 4:
                        DispOnOff = "SMS";
                        break;
                    case 5:
                        DispOnOff = "MQTT";
                        mode = "STD";
                        break;
                    case 6:
                        DispOnOff = "EDP";
                        break;
                    case 7:
                        DispOnOff = "MQTT";
                        mode = "ALI";//aLiyun
                        break;
                    default:
                        DispOnOff = "OFF";
                        break;
                }

                //设置通道1开启关闭
                if (DispOnOff == "OFF")
                {
                    // Channel 1 is switched on or off before any of its server details are sent.
                    // Those details follow only when the mode is not OFF.
                    StrCommand = "SOCKEN1A=OFF";
                    serialPortWrite(StrCommand, true);
                    if (!ATIsOK(OKRsp, 1500))
                    {
                        ErrorStr += "设置通道1工作模式失败\r\n";
                        return;
                    }
                }
                else
                {
                    // Any mode other than OFF turns the channel on, including SMS and both MQTT
                    // variants.
                    StrCommand = "SOCKEN1A=ON";
                    serialPortWrite(StrCommand, true);
                    if (!ATIsOK(OKRsp, 1500))
                    {
                        ErrorStr += "设置通道1工作模式失败\r\n";
                        return;
                    }
                }

                //设置通道1 IP PORT
                if (DispOnOff != "OFF")
                {
                    // TCPC, UDPC and HTPC share one SOCK1A form: protocol, IP, port. SMS and the
                    // two MQTT variants put other fields in those positions and are handled below.
                    if (DispOnOff != "SMS" && DispOnOff != "MQTT")
                    {
                        // IP and port are sent as typed. For example, TCPC with port 8000 gives
                        // SOCK1A=TCPC,<ip>,8000.
                        StrCommand = "SOCK1A=" + DispOnOff + "," + textBoxServerAIP.Text + "," + textBoxServerAPort.Text;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置通道1服务器失败\r\n";
                            return;
                        }
                        // HTTP client mode adds five more settings after the server: method, URL,
                        // timeout, header and header filter, in that order. Each must be accepted
                        // before the next is sent.
                        if (DispOnOff == "HTPC")
                        {
                            string method = "";
                            // Index 0 to 2 selects GET, POST or AUTO. No selection or any other
                            // index falls back to GET.
                            switch (comboBoxServerAHttpReq.SelectedIndex)
                            {
                                case 0:
                                    method = "GET";
                                    break;
                                case 1:
                                    method = "POST";
                                    break;
                                case 2:
                                    method = "AUTO";
                                    break;
                                default:
                                    method = "GET";
                                    break;
                            }
                            StrCommand = "HTPREQ1=" + method;
                            serialPortWrite(StrCommand, true);
                            if (!ATIsOK(OKRsp, 1500))
                            {
                                ErrorStr += "设置HTTP请求方式失败\r\n";
                                return;
                            }
                            // The URL text is sent untrimmed.
                            StrCommand = "HTPURL1=" + textBoxServerAHttpUrl.Text;
                            serialPortWrite(StrCommand, true);
                            if (!ATIsOK(OKRsp, 1500))
                            {
                                ErrorStr += "设置HTTP请求URL失败\r\n";
                                return;
                            }

                            // The HTTP timeout is the up-down value written as text.
                            StrCommand = "HTPTO1=" + numericUpDownServerAHttpTimeout.Value.ToString();
                            serialPortWrite(StrCommand, true);
                            if (!ATIsOK(OKRsp, 1500))
                            {
                                ErrorStr += "设置HTTP请求超时时间失败\r\n";
                                return;
                            }

                            // The header text is sent as typed, with no trimming.
                            StrCommand = "HTPHD1=" + textBoxServerAHttpHead.Text;
                            serialPortWrite(StrCommand, true);
                            if (!ATIsOK(OKRsp, 1500))
                            {
                                ErrorStr += "设置HTTP请求头信息失败\r\n";
                                return;
                            }

                            string headFilter = "";
                            // Header filtering is ON when the checkbox is checked, OFF otherwise.
                            headFilter = checkBoxServerAHttpHeadFilter.Checked ? "ON" : "OFF";
                            StrCommand = "HTPFT1=" + headFilter;
                            serialPortWrite(StrCommand, true);
                            if (!ATIsOK(OKRsp, 1500))
                            {
                                ErrorStr += "设置HTTP头过滤失败\r\n";
                                return;
                            }
                        }
                    }
                    else if (DispOnOff == "SMS")
                    {
                        // SMS mode puts the phone number and the SMS filter flag where the other
                        // modes put IP and port. The flag is 1 when checked and 0 otherwise, so an
                        // unchecked filter gives SOCK1A=SMS,<phone>,0.
                        fieldValue = "0";
                        mqttValue = "OFF";
                        if (checkBoxSMSFilter.Checked)
                        {
                            fieldValue = "1";
                            mqttValue = "ON";
                        }
                        else
                        {
                            fieldValue = "0";
                            mqttValue = "OFF";
                        }

                        StrCommand = "SOCK1A=" + DispOnOff + "," + textBoxPhone.Text + "," + fieldValue;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置短信透传参数失败\r\n";
                            return;
                        }
                    }
                    else if (DispOnOff == "MQTT" && mode == "STD")
                    {
                        // Standard MQTT takes its server from the MQTT IP and port boxes. MQMD1
                        // then sends the mode string STD for this channel.
                        StrCommand = "SOCK1A=" + DispOnOff + "," + this.textBoxMqttIP.Text + "," + this.textBoxMqttPort.Text;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT服务器失败\r\n";
                            return;
                        }

                        StrCommand = "MQMD1=" + mode;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT工作模式失败\r\n";
                            return;
                        }

                        //mqtt连接
                        if (comboBoxMqttVersion.SelectedIndex == 0) //version
                        {
                            fieldValue = "3.1";
                            mqttValue = "3";
                        }
                        else
                        {
                            fieldValue = "3.1.1";
                            mqttValue = "4";
                        }
                        if (!checkBoxMqttClean.Checked)
                        {
                            switchValue = "OFF";
                            optionValue = "0";
                        }
                        else
                        {
                            switchValue = "ON";
                            optionValue = "1";
                        }
                        // MQCONF1 sends protocol level, clean session and keepalive. Version index
                        // 0 gives 3 and any other index gives 4, and the clean box gives 1 or 0.
                        // For example, index 1, checked and keepalive 60 give MQCONF1=4,1,60.
                        StrCommand = "MQCONF1=" + mqttValue + "," + optionValue + "," + numericUpDownMqttKeepalive.Value.ToString();
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT连接参数失败\r\n";
                            return;
                        }

                        //mqtt鉴权
                        StrCommand = "MQAUTH1=" + this.textBoxMqttClientID.Text + "," + this.textBoxMqttUser.Text + "," + this.textBoxMqttPassword.Text;
                        // Client ID, user name and password are sent in that order, each as typed.
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT鉴权参数失败\r\n";
                            return;
                        }

                        //mqtt订阅
                        if (!checkBoxMqttSub.Checked)
                        {
                            fieldValue = "OFF";
                            optionValue = "0";
                        }
                        else
                        {
                            fieldValue = "ON";
                            optionValue = "1";
                        }
                        // QoS index 0, 1 or 2 is sent as that digit.
                        switch (this.comboBoxMqttSubQos.SelectedIndex)
                        {
                            case 0:
                                mqttValue = "0";
                                break;
                            case 1:
                                mqttValue = "1";
                                break;
                            case 2:
                                mqttValue = "2";
                                break;
                        }
                        // MQSUB1 fields are enable (1 or 0), topic and QoS. For example, checked,
                        // topic 'a/b' and QoS index 1 give MQSUB1=1,a/b,1.
                        StrCommand = "MQSUB1=" + optionValue + "," + this.textBoxMqttSub.Text + "," + mqttValue;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT订阅参数失败\r\n";
                            return;
                        }

                        //mqtt发布
                        if (!checkBoxMqttPub.Checked)
                        {
                            switchValue = "OFF";
                            enableFlag = "0";
                        }
                        else
                        {
                            switchValue = "ON";
                            enableFlag = "1";
                        }
                        // Publish QoS is mapped the same way as subscribe QoS, from its own combo.
                        switch (this.comboBoxMqttPubQos.SelectedIndex)
                        {
                            case 0:
                                mqttValue = "0";
                                break;
                            case 1:
                                mqttValue = "1";
                                break;
                            case 2:
                                mqttValue = "2";
                                break;
                        }
                        if (!checkBoxMqttPubRetain.Checked)
                        {
                            fieldValue = "OFF";
                            optionValue = "0";
                        }
                        else
                        {
                            fieldValue = "ON";
                            optionValue = "1";
                        }
                        // MQPUB1 fields are enable, topic, QoS and retain. For example, checked,
                        // topic 't', QoS index 2 and retain unchecked give MQPUB1=1,t,2,0.
                        StrCommand = "MQPUB1=" + enableFlag + "," + this.textBoxMqttPub.Text + "," + mqttValue + "," + optionValue;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT发布参数失败\r\n";
                            return;
                        }

                        //mqtt遗嘱
                        if (!checkBoxMqttWillEn.Checked)
                        {
                            switchValue = "OFF";
                            enableFlag = "0";
                        }
                        else
                        {
                            switchValue = "ON";
                            enableFlag = "1";
                        }
                        // Will QoS follows the same digit mapping as subscribe and publish.
                        switch (this.comboBoxMqttWillQos.SelectedIndex)
                        {
                            case 0:
                                mqttValue = "0";
                                break;
                            case 1:
                                mqttValue = "1";
                                break;
                            case 2:
                                mqttValue = "2";
                                break;
                        }
                        if (!checkBoxMqttWillRetain.Checked)
                        {
                            fieldValue = "OFF";
                            optionValue = "0";
                        }
                        else
                        {
                            fieldValue = "ON";
                            optionValue = "1";
                        }
                        // MQWILL1 places the will message between QoS and retain: enable, topic,
                        // QoS, message, retain. For example, enabled, topic 'w', QoS index 0,
                        // message 'bye' and no retain give MQWILL1=1,w,0,bye,0.
                        StrCommand = "MQWILL1=" + enableFlag + "," + this.textBoxMqttWillTopic.Text + "," + mqttValue + "," + this.textBoxMqttWillMessage.Text + "," + optionValue;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT遗嘱参数失败\r\n";
                            return;
                        }
                    }
                    else if (DispOnOff == "MQTT" && mode == "ALI")//阿里云
                    {
                        // This branch repeats the standard MQTT sequence, with its own server
                        // boxes and ALI as the MQMD1 value. The connection, subscribe, publish and
                        // will steps read the same MQTT controls as the standard branch.
                        StrCommand = "SOCK1A=" + DispOnOff + "," + textBoxAli1ServerIP.Text + "," + textBoxAli1Port.Text;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置阿里云服务器失败\r\n";
                            return;
                        }

                        // mode is ALI here, so the device gets MQMD1=ALI.
                        StrCommand = "MQMD1=" + mode;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置阿里云工作模式失败\r\n";
                            return;
                        }

                        //mqtt连接
                        if (comboBoxMqttVersion.SelectedIndex == 0) //version
                        {
                            fieldValue = "3.1";
                            mqttValue = "3";
                        }
                        else
                        {
                            fieldValue = "3.1.1";
                            mqttValue = "4";
                        }
                        if (!checkBoxMqttClean.Checked)
                        {
                            switchValue = "OFF";
                            optionValue = "0";
                        }
                        else
                        {
                            switchValue = "ON";
                            optionValue = "1";
                        }
                        // Built from the same version, clean and keepalive controls as the
                        // standard branch, so both variants produce identical MQCONF1 text for the
                        // same settings.
                        StrCommand = "MQCONF1=" + mqttValue + "," + optionValue + "," + numericUpDownMqttKeepalive.Value.ToString();
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT连接参数失败\r\n";
                            return;
                        }

                        //mqtt鉴权
                        StrCommand = "MQAUTH1=" + this.textBoxAli1ProductKey.Text + "," + this.textBoxAli1DeviceName.Text + "," + this.textBoxAli1DeviceSecret.Text;
                        // Product key, device name and device secret fill the three positions that
                        // the standard branch uses for client ID, user and password.
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置阿里云鉴权参数失败\r\n";
                            return;
                        }

                        //mqtt订阅
                        if (!checkBoxMqttSub.Checked)
                        {
                            fieldValue = "OFF";
                            optionValue = "0";
                        }
                        else
                        {
                            fieldValue = "ON";
                            optionValue = "1";
                        }
                        switch (this.comboBoxMqttSubQos.SelectedIndex)
                        {
                            case 0:
                                mqttValue = "0";
                                break;
                            case 1:
                                mqttValue = "1";
                                break;
                            case 2:
                                mqttValue = "2";
                                break;
                        }
                        // Subscribe, publish and will below send the same fields, in the same
                        // order, as in the standard branch.
                        StrCommand = "MQSUB1=" + optionValue + "," + this.textBoxMqttSub.Text + "," + mqttValue;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT订阅参数失败\r\n";
                            return;
                        }

                        //mqtt发布
                        if (!checkBoxMqttPub.Checked)
                        {
                            switchValue = "OFF";
                            enableFlag = "0";
                        }
                        else
                        {
                            switchValue = "ON";
                            enableFlag = "1";
                        }
                        switch (this.comboBoxMqttPubQos.SelectedIndex)
                        {
                            case 0:
                                mqttValue = "0";
                                break;
                            case 1:
                                mqttValue = "1";
                                break;
                            case 2:
                                mqttValue = "2";
                                break;
                        }
                        if (!checkBoxMqttPubRetain.Checked)
                        {
                            fieldValue = "OFF";
                            optionValue = "0";
                        }
                        else
                        {
                            fieldValue = "ON";
                            optionValue = "1";
                        }
                        StrCommand = "MQPUB1=" + enableFlag + "," + this.textBoxMqttPub.Text + "," + mqttValue + "," + optionValue;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT发布参数失败\r\n";
                            return;
                        }

                        //mqtt遗嘱
                        if (!checkBoxMqttWillEn.Checked)
                        {
                            switchValue = "OFF";
                            enableFlag = "0";
                        }
                        else
                        {
                            switchValue = "ON";
                            enableFlag = "1";
                        }
                        switch (this.comboBoxMqttWillQos.SelectedIndex)
                        {
                            case 0:
                                mqttValue = "0";
                                break;
                            case 1:
                                mqttValue = "1";
                                break;
                            case 2:
                                mqttValue = "2";
                                break;
                        }
                        if (!checkBoxMqttWillRetain.Checked)
                        {
                            fieldValue = "OFF";
                            optionValue = "0";
                        }
                        else
                        {
                            fieldValue = "ON";
                            optionValue = "1";
                        }
                        StrCommand = "MQWILL1=" + enableFlag + "," + this.textBoxMqttWillTopic.Text + "," + mqttValue + "," + this.textBoxMqttWillMessage.Text + "," + optionValue;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置MQTT遗嘱参数失败\r\n";
                            return;
                        }
                    }
                }
                

                // Channels 2 to 4 offer only OFF, TCPC or UDPC, and any other index becomes OFF.
                // DispOnOff now holds channel 2's protocol, replacing channel 1's.
                switch (comboBoxWorkMode2.SelectedIndex)
                {
                    case 0:
                        DispOnOff = "OFF";
                        break;
                    case 1:
                        DispOnOff = "TCPC";
                        break;
                    case 2:
                        DispOnOff = "UDPC";
                        break;
                    default:
                        DispOnOff = "OFF";
                        break;
                }

                //设置通道2开启关闭
                if (DispOnOff == "OFF")
                {
                    // As with channel 1, the on/off state is sent before the server.
                    StrCommand = "SOCKEN1B=OFF";
                    serialPortWrite(StrCommand, true);
                    if (!ATIsOK(OKRsp, 1500))
                    {
                        ErrorStr += "设置通道2工作模式失败\r\n";
                        return;
                    }
                }
                else
                {
                    StrCommand = "SOCKEN1B=ON";
                    serialPortWrite(StrCommand, true);
                    if (!ATIsOK(OKRsp, 1500))
                    {
                        ErrorStr += "设置通道2工作模式失败\r\n";
                        return;
                    }
                }
                //设置通道2 IP PORT
                if (DispOnOff != "OFF")
                {
                    if (DispOnOff != "SMS")
                    {
                        // Channel 2's server uses protocol, IP and port from the B boxes. For
                        // example, UDPC with port 9000 gives SOCK1B=UDPC,<ip>,9000.
                        StrCommand = "SOCK1B=" + DispOnOff + "," + textBoxServerBIP.Text + "," + textBoxServerBPort.Text;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置通道2服务器失败\r\n";
                            return;
                        }
                    }
                    else
                    {
                        StrCommand = "SOCK1B=" + DispOnOff + ",1,1";
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置通道2服务器失败\r\n";
                            return;
                        }
                    }
                }

                // Channel 3 follows the same mapping and order, using SOCKEN1C, SOCK1C and the C
                // boxes.
                switch (comboBoxWorkMode3.SelectedIndex)
                {
                    case 0:
                        DispOnOff = "OFF";
                        break;
                    case 1:
                        DispOnOff = "TCPC";
                        break;
                    case 2:
                        DispOnOff = "UDPC";
                        break;
                    default:
                        DispOnOff = "OFF";
                        break;
                }

                //设置通道3开启关闭
                if (DispOnOff == "OFF")
                {
                    // An OFF channel 3 gets only this command and no server line.
                    StrCommand = "SOCKEN1C=OFF";
                    serialPortWrite(StrCommand, true);
                    if (!ATIsOK(OKRsp, 1500))
                    {
                        ErrorStr += "设置通道3工作模式失败\r\n";
                        return;
                    }
                }
                else
                {
                    StrCommand = "SOCKEN1C=ON";
                    serialPortWrite(StrCommand, true);
                    if (!ATIsOK(OKRsp, 1500))
                    {
                        ErrorStr += "设置通道3工作模式失败\r\n";
                        return;
                    }
                }
                //设置通道3 IP PORT
                if (DispOnOff != "OFF")
                {
                    if (DispOnOff != "SMS")
                    {
                        // Channel 3's server is built from the C boxes exactly as channel 2's is
                        // from the B boxes.
                        StrCommand = "SOCK1C=" + DispOnOff + "," + textBoxServerCIP.Text + "," + textBoxServerCPort.Text;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置通道3服务器失败\r\n";
                            return;
                        }
                    }
                    else
                    {
                        StrCommand = "SOCK1C=" + DispOnOff + ",1,1";
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置通道3服务器失败\r\n";
                            return;
                        }
                    }
                }

                // Channel 4 repeats the pattern with SOCKEN1D, SOCK1D and the D boxes.
                switch (comboBoxWorkMode4.SelectedIndex)
                {
                    case 0:
                        DispOnOff = "OFF";
                        break;
                    case 1:
                        DispOnOff = "TCPC";
                        break;
                    case 2:
                        DispOnOff = "UDPC";
                        break;
                    default:
                        DispOnOff = "OFF";
                        break;
                }

                //设置通道4开启关闭
                if (DispOnOff == "OFF")
                {
                    StrCommand = "SOCKEN1D=OFF";
                    serialPortWrite(StrCommand, true);
                    if (!ATIsOK(OKRsp, 1500))
                    {
                        ErrorStr += "设置通道4工作模式失败\r\n";
                        return;
                    }
                }
                else
                {
                    StrCommand = "SOCKEN1D=ON";
                    serialPortWrite(StrCommand, true);
                    if (!ATIsOK(OKRsp, 1500))
                    {
                        ErrorStr += "设置通道4工作模式失败\r\n";
                        return;
                    }
                }
                //设置通道4 IP PORT
                if (DispOnOff != "OFF")
                {
                    if (DispOnOff != "SMS")
                    {
                        // Channel 4's server comes from the D boxes.
                        StrCommand = "SOCK1D=" + DispOnOff + "," + textBoxServerDIP.Text + "," + textBoxServerDPort.Text;
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置通道4服务器失败\r\n";
                            return;
                        }
                    }
                    else
                    {
                        StrCommand = "SOCK1D=" + DispOnOff + ",1,1";
                        serialPortWrite(StrCommand, true);
                        if (!ATIsOK(OKRsp, 1500))
                        {
                            ErrorStr += "设置通道4服务器失败\r\n";
                            return;
                        }
                    }
                }

                // Index 0 to 2 maps to OFF, NET or UART, and anything else to OFF.
                switch (comboBoxHeartSendType.SelectedIndex)
                {
                    case 0:
                        DispOnOff = "OFF";
                        break;
                    case 1:
                        DispOnOff = "NET";
                        break;
                    case 2:
                        DispOnOff = "UART";
                        break;
                    default:
                        DispOnOff = "OFF";
                        break;
                }
                //设置心跳方向
                StrCommand = "HEARTMD1=" + DispOnOff;
                // Heartbeat settings go in a fixed order: direction, then interval, then data.
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置心跳包方向失败\r\n";
                    return;
                }
                //设置心跳时间
                StrCommand = "HEARTTM1=" + numericUpDownHeartTime.Value.ToString();
                // The heartbeat interval is the up-down value written as text.
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置心跳包时间失败\r\n";
                    return;
                }
                //设置心跳包数据
                if (checkBoxHeartHex.Checked)
                {
                    DispOnOff = "HEX";
                }
                else
                {
                    DispOnOff = "ASCII";
                }
                // Heartbeat data is trimmed and followed by its format, HEX when the hex box is
                // checked and ASCII otherwise. For example, ' 1234 ' with hex checked gives
                // HEARTDAT1=1234,HEX.
                StrCommand = "HEARTDAT1=" + textBoxHeartData.Text.Trim() + "," + DispOnOff;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置心跳包数据失败\r\n";
                    return;
                }
                //设置注册包发送方式
                switch (comboBoxRegSendType.SelectedIndex)
                {
                    case 0:
                        DispOnOff = "OFF";
                        break;
                    case 1:
                        DispOnOff = "FIRST";
                        break;
                    case 2:
                        DispOnOff = "EVERY";
                        break;
                    case 3:
                        DispOnOff = "ALL";
                        break;
                    default:
                        DispOnOff = "OFF";
                        break;
                }
                // Register packet send mode index 0 to 3 gives OFF, FIRST, EVERY or ALL. Any other
                // index falls back to OFF.
                StrCommand = "REGMD1=" + DispOnOff;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置注册包发送方式失败\r\n";
                    return;
                }

                //设置注册包数据类型
                switch(comboBoxRegDataType.SelectedIndex)
                {
                    case 0:
                        DispOnOff = "ICCID";
                        break;
                    case 1:
                        DispOnOff = "IMEI";
                        break;
                    case 2:
                        DispOnOff = "CUS";
                        break;
                    default:
                        DispOnOff = "CUS";
                        break;
                }
                // Unlike the other selectors, the register data type falls back to CUS rather than
                // OFF when the index is outside 0 to 2.
                StrCommand = "REGTP1=" + DispOnOff;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置注册包数据类型失败\r\n";
                    return;
                }
                if (checkBoxRegHex.Checked)
                {
                    DispOnOff = "HEX";
                }
                else
                {
                    DispOnOff = "ASCII";
                }
                // Register data is trimmed and tagged HEX or ASCII the same way as the heartbeat
                // data. For example, 'abc' unchecked gives REGDAT1=abc,ASCII.
                StrCommand = "REGDAT1=" + textBoxRegData.Text.Trim() + "," + DispOnOff;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "设置注册包数据失败\r\n";
                    return;
                }
                //设置Modbus转Json
                switch (comboBoxM2JMode.SelectedIndex)
                {
                    case 0:
                        switchValue = "OFF";
                        break;
                    case 1:
                        switchValue = "POLL";
                        break;
                    case 2:
                        switchValue = "ALL";
                        break;
                    default:
                        switchValue = "OFF";
                        break;
                }
                // The Modbus-to-JSON mode (OFF, POLL or ALL) is sent with the period from its
                // up-down. For example, index 1 and period 10 give MBJS1=POLL,10.
                StrCommand = "MBJS1=" + switchValue + "," + numericUpDownM2JPeriod.Value.ToString();
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "Modbus转Json参数设置失败\r\n";
                    return;
                }
                switch (comboBoxM2JKV.SelectedIndex)
                {
                    case 0:
                        switchValue = "OFF";
                        break;
                    case 1:
                        switchValue = "ON";
                        break;
                    default:
                        switchValue = "OFF";
                        break;
                }
                // JSUD1 sends the custom key-value switch with the trimmed key and value. For
                // example, ON with 'k' and 'v' gives JSUD1=ON,k,v.
                StrCommand = "JSUD1=" + switchValue + "," + textBoxM2JK.Text.Trim() + "," + textBoxM2JV.Text.Trim();
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "自定义键值对设置失败\r\n";
                    return;
                }
                switch (comboBoxM2JTime.SelectedIndex)
                {
                    case 0:
                        switchValue = "OFF";
                        break;
                    case 1:
                        switchValue = "ON";
                        break;
                    default:
                        switchValue = "OFF";
                        break;
                }
                switch (comboBoxM2JTimeMode.SelectedIndex)
                {
                    case 0:
                        optionValue = "UNIX";
                        break;
                    case 1:
                        optionValue = "UTC";
                        break;
                    case 2:
                        optionValue = "LOCAL";
                        break;
                    default:
                        optionValue = "UNIX";
                        break;
                }
                // JSTM1 is the switch, the trimmed timestamp text, then the time format UNIX, UTC
                // or LOCAL, with UNIX as the fallback. For example, ON, 'ts' and index 1 give
                // JSTM1=ON,ts,UTC.
                StrCommand = "JSTM1=" + switchValue + "," + textBoxM2JTime.Text.Trim() + "," + optionValue;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "时间戳设置失败\r\n";
                    return;
                }
                switch (comboBoxM2JIMEI.SelectedIndex)
                {
                    case 0:
                        switchValue = "OFF";
                        break;
                    case 1:
                        switchValue = "ON";
                        break;
                    default:
                        switchValue = "OFF";
                        break;
                }
                // Combo index 1 means ON and anything else means OFF. The switch is paired with
                // the trimmed IMEI text box.
                StrCommand = "JSIMEI1=" + switchValue + "," + textBoxM2JIMEI.Text.Trim();
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "Modbus转Json IMEI设置失败\r\n";
                    return;
                }

                switch (comboBoxM2JICCID.SelectedIndex)
                {

                    case 0:
                        switchValue = "OFF";
                        break;
                    case 1:
                        switchValue = "ON";
                        break;
                    default:
                        switchValue = "OFF";
                        break;
                }
                // ICCID follows the same ON/OFF plus trimmed-text form as IMEI.
                StrCommand = "JSICCID1=" + switchValue + "," + textBoxM2JICCID.Text.Trim();
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "Modbus转Json ICCID设置失败\r\n";
                    return;
                }
                // M2JSet runs at this point in the sequence: after JSICCID1 has been accepted and
                // before JSERR1 is sent.
                M2JSet();

                switch (comboBoxM2JErr.SelectedIndex)
                {
                    case 0:
                        switchValue = "OFF";
                        break;
                    case 1:
                        switchValue = "ON";
                        break;
                    default:
                        switchValue = "OFF";
                        break;
                }
                // Invalid-data handling is a single ON/OFF field.
                StrCommand = "JSERR1=" + switchValue;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "Modbus转Json 无效数据设置失败\r\n";
                    return;
                }
                switch (this.comboBoxM2JIO.SelectedIndex)
                {
                    case 0:
                        switchValue = "OFF";
                        break;
                    case 1:
                        switchValue = "ON";
                        break;
                    default:
                        switchValue = "OFF";
                        break;
                }
                // JSIO1 pairs the IO switch with its trimmed text.
                StrCommand = "JSIO1=" + switchValue + "," + textBoxM2JIO.Text.Trim();
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "Modbus转Json IO状态设置失败\r\n";
                    return;
                }
                switch (comboBoxM2JGPS.SelectedIndex)
                {
                    case 0:
                        switchValue = "OFF";
                        break;
                    case 1:
                        switchValue = "ON";
                        break;
                    default:
                        switchValue = "OFF";
                        break;
                }
                switch (comboBoxM2JGPSMode.SelectedIndex)
                {
                    case 0:
                        optionValue = "JSON";
                        break;
                    case 1:
                        optionValue = "RMC";
                        break;
                    default:
                        optionValue = "JSON";
                        break;
                }
                // JSGPS1 is the last command: switch, trimmed text, then JSON or RMC, falling back
                // to JSON. Once it is accepted, the try block ends with ErrorStr still empty, and
                // the finally block reports success.
                StrCommand = "JSGPS1=" + switchValue + "," + textBoxM2JGPS.Text.Trim()+","+ optionValue;
                serialPortWrite(StrCommand, true);
                if (!ATIsOK(OKRsp, 1500))
                {
                    ErrorStr += "Modbus转Json GPS坐标设置失败\r\n";
                    return;
                }
            }
            catch (Exception E)
            {
                // Any exception raised while reading controls, building or sending a command lands
                // here. Its full text is appended to ErrorStr, so the finally block reports the
                // run as failed.
                ErrorStr += "操作异常：" + E.ToString();
            }
            finally
            {
                // Cleared on every exit path, including the precondition return, each failed step
                // and the exception path, so the button handler can start another run.
                ThreadAlive = false;
                // An empty ErrorStr means every command was accepted. Otherwise, the collected
                // messages are printed and ErrorStr is reset for the next run.
                if (ErrorStr == "")
                {
                    DisStrNormal("设置并保存参数成功\r\n");
                }
                else
                {
                    DisStrNormal(ErrorStr + "\r\n");
                    ErrorStr = "";
                }
            }
        }
        /// <summary>
        /// Each click collapses or expands the channel 1 work-mode panel. The label prefix '+'
        /// marks a hidden panel and '-' a shown one, so the label tells the user what the next
        /// click will do.
        /// </summary>
        private void labelWorkMode1_Click(object sender, EventArgs e)
        {
            if (tableLayoutPanelWorkMode1.Visible)
            {
                labelWorkMode1.Text = "+ 工作模式";
                tableLayoutPanelWorkMode1.Visible = false;
            }
            else
            {
                labelWorkMode1.Text = "- 工作模式";
                tableLayoutPanelWorkMode1.Visible = true;
            }
        }

        /// <summary>
        /// Same toggle for the second work-mode panel and its label, using the same '+' and '-'
        /// prefixes.
        /// </summary>
        private void labelWorkMode2_Click(object sender, EventArgs e)
        {
            if (tableLayoutPanelWorkMode2.Visible)
            {
                labelWorkMode2.Text = "+ 工作模式";
                tableLayoutPanelWorkMode2.Visible = false;
            }
            else
            {
                labelWorkMode2.Text = "- 工作模式";
                tableLayoutPanelWorkMode2.Visible = true;
            }
        }
    }
}
