/*
 * Drives the real main form through a `Rig` and checks what it shows and logs after talking to the
 * device process on a pty. Each test builds its own `Rig`, usually opens the port and reads once,
 * then edits controls, writes, reads back and compares the controls. The static helpers run every
 * control access on the UI thread through `rig.Ui`, since the form lives on another thread. Some
 * tests instead check the log text and the private fields `GetParamSuccess` and `OldDevParam`,
 * which they reach through `rig.Get`.
 */
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    public class FormMainTests
    {
        /// <summary>
        /// Picks the setter by control type, so the boxed value must match it: an int index for a
        /// `ComboBox`, a bool for a `CheckBox`, an int for a `NumericUpDown` (widened to decimal),
        /// and a string for any other control's Text. A mismatched value throws
        /// `InvalidCastException` inside the UI call.
        /// </summary>
        static void Set(Rig rig, string control, object value) => rig.Ui(() =>
        {
            Control c = rig.Get<Control>(control);
            if (c is ComboBox box) box.SelectedIndex = (int)value;
            else if (c is CheckBox check) check.Checked = (bool)value;
            else if (c is NumericUpDown number) number.Value = (int)value;
            else c.Text = (string)value;
        });

        static int Index(Rig rig, string combo) => rig.Ui(() => rig.Get<ComboBox>(combo).SelectedIndex);

        static bool Checked(Rig rig, string box) => rig.Ui(() => rig.Get<CheckBox>(box).Checked);

        static decimal Number(Rig rig, string box) => rig.Ui(() => rig.Get<NumericUpDown>(box).Value);

        /// <summary>The panels of channel 1 that ReadWorkModeParmeter shows, in a fixed order.</summary>
        static string Rows(Rig rig) => rig.Ui(() =>
        {
            // Selecting the channel 1 tab first matters, because a control on a hidden tab page
            // reports `Visible` false whatever its own setting, which would make every panel look
            // hidden.
            rig.Get<TabControl>("tabControlMain").SelectedTab = rig.Get<TabPage>("tabPageChannel1");
            string shown = "";
            foreach (string panel in new[] { "ServerA", "ServerAHttp", "SMS", "MqttBroker", "Ali1", "MqttSession" })
            {
                // Builds a space-separated list in the array's order, e.g. "ServerA ServerAHttp "
                // when those two are visible, and `Trim` then drops the trailing space; no visible
                // panel gives "".
                if (rig.Get<Control>("tableLayoutPanel" + panel).Visible) shown += panel + " ";
            }
            return shown.Trim();
        });

        /// <summary>
        /// Throws if the file does not exist, so callers only use it after a read has written the
        /// list.
        /// </summary>
        static JArray VariableList() => JArray.Parse(File.ReadAllText(Rig.VariableFile));

        /// <summary>Writes the form to the device, then reads everything back into it.</summary>
        static void WriteAndReadBack(Rig rig)
        {
            rig.Click("buttonSetParam_Click");
            Assert.Contains("设置并保存参数成功", rig.Log);
            // Deleting the list between the write and the read means any list found afterwards was
            // rebuilt by this read from what the device returned, not left over from the write.
            File.Delete(Rig.VariableFile);
            // Clearing the log makes the next assertion, and any assertion the caller makes later,
            // see only what the read-back logged.
            rig.ClearLog();
            rig.Click("buttonGetParam_Click");
            Assert.Contains("参数获取成功。", rig.Log);
        }

        [Fact]
        public void ReadShowsTheDeviceInEveryTabAndSavesTheVariableList()
        {
            using (var rig = new Rig())
            {
                // `OpenAndRead` has already asserted the read succeeded and cleared its log, so
                // these checks look only at the form's fields and controls.
                rig.OpenAndRead();

                Assert.True(rig.Get<bool>("GetParamSuccess"));
                Assert.Equal("00000000000000000001", rig.Text("textBoxDevID"));
                Assert.Equal("V1.0.6", rig.Text("textBoxDevVer"));
                Assert.Equal("已解密", rig.Text("textBoxDecrypt"));
                Assert.Equal("866262040000001", rig.Text("textBoxIMEI"));
                Assert.Equal("115200", rig.Text("comboBoxDevBaud"));
                Assert.Equal(50, Number(rig, "numericUpDownPackTime"));
                Assert.Equal("cmnet", rig.Text("textBoxApnName"));
                Assert.Equal("123456", rig.Text("textBoxAtPassword"));
                Assert.Equal(60, Number(rig, "numericUpDownGpsFre"));
                Assert.Equal("010400000002", rig.Text("textBoxPollStr2"));
                // An empty text here shows that a poll string the device left empty comes through
                // as "", not as some default.
                Assert.Equal("", rig.Text("textBoxPollStr3"));
                Assert.Equal("TCPC", rig.Text("comboBoxWorkMode1"));
                Assert.Equal("8899", rig.Text("textBoxServerAPort"));
                Assert.Equal("Connection: close", rig.Text("textBoxServerAHttpHead"));
                Assert.Equal("client01", rig.Text("textBoxMqttClientID"));
                Assert.Equal("UDPC", rig.Text("comboBoxWorkMode2"));
                Assert.Equal("8900", rig.Text("textBoxServerBPort"));
                Assert.Equal("OFF", rig.Text("comboBoxWorkMode3"));
                Assert.Equal("IMEI", rig.Text("comboBoxHeartDataType"));
                Assert.Equal("设备ID", rig.Text("comboBoxRegDataType"));
                Assert.Equal(60, Number(rig, "numericUpDownM2JPeriod"));
                Assert.Equal("time", rig.Text("textBoxM2JTime"));
                Assert.Equal("ServerA", Rows(rig));
                // The JSON-conversion settings read after it leave the registration type as read.
                Assert.Equal("CUS", (string)rig.Get<JObject>("OldDevParam")["regist1"]["regtype"]);
                // The read rewrites the list file from the device, so three entries and the first
                // code "a01001" are the device's values; the constructor deleted any earlier file.
                JArray list = VariableList();
                Assert.Equal(3, list.Count);
                Assert.Equal("a01001", (string)list[0]["code"]);
            }
        }

        [Fact]
        public void WriteSavesTheEditsAndTheVariableList()
        {
            using (var rig = new Rig())
            {
                rig.OpenAndRead();
                // Index 3 of the baud combo is expected to read back as "9600", and index 1 of the
                // channel 2 mode combo as "TCPC" below.
                Set(rig, "comboBoxDevBaud", 3);
                Set(rig, "textBoxBootInfo", "hello");
                Set(rig, "checkBoxPollEn", true);
                // Spaces typed between the bytes are expected back stripped: "01 03 00 10 00 01"
                // returns as "010300100001".
                Set(rig, "textBoxPollStr3", "01 03 00 10 00 01");
                Set(rig, "comboBoxWorkMode2", 1);
                Set(rig, "textBoxServerBIP", "localhost");
                Set(rig, "textBoxHeartData", "ping");
                Set(rig, "comboBoxM2JMode", 1);
                Set(rig, "numericUpDownM2JPeriod", 120);
                // Writing this one-entry list just before the write makes it the list that is
                // sent. Because `WriteAndReadBack` deletes the file before reading, the single
                // "w01018" entry checked at the end must have come back from the device.
                File.WriteAllText(Rig.VariableFile, "[{\"code\":\"w01018\",\"slave\":3,\"func\":3,\"reg\":8,\"type\":\"FLOAT\"}]");

                WriteAndReadBack(rig);

                Assert.Equal("9600", rig.Text("comboBoxDevBaud"));
                Assert.Equal("hello", rig.Text("textBoxBootInfo"));
                Assert.True(Checked(rig, "checkBoxPollEn"));
                Assert.Equal("010300100001", rig.Text("textBoxPollStr3"));
                Assert.Equal("TCPC", rig.Text("comboBoxWorkMode2"));
                Assert.Equal("localhost", rig.Text("textBoxServerBIP"));
                Assert.Equal("ping", rig.Text("textBoxHeartData"));
                // Setting custom heart data is expected to bring back the type shown as 自定义, where
                // the first read showed IMEI.
                Assert.Equal("自定义", rig.Text("comboBoxHeartDataType"));
                Assert.Equal("POLL", rig.Text("comboBoxM2JMode"));
                Assert.Equal(120, Number(rig, "numericUpDownM2JPeriod"));
                JArray list = VariableList();
                Assert.Single(list);
                Assert.Equal("w01018", (string)list[0]["code"]);
            }
        }

        [Fact]
        public void Channel1HttpIsWrittenAndReadBack()
        {
            using (var rig = new Rig())
            {
                rig.OpenAndRead();
                // Index 3 is the mode read back as "HTPC". The panel check right after `Set` shows
                // the panels change as soon as the selection does, before any write.
                Set(rig, "comboBoxWorkMode1", 3);
                Assert.Equal("ServerA ServerAHttp", Rows(rig));
                Set(rig, "comboBoxServerAHttpReq", 1);
                Set(rig, "textBoxServerAHttpUrl", "/api/data");
                Set(rig, "numericUpDownServerAHttpTimeout", 20);
                Set(rig, "textBoxServerAHttpHead", "X-Key: 1");
                Set(rig, "checkBoxServerAHttpHeadFilter", true);

                WriteAndReadBack(rig);

                Assert.Equal("HTPC", rig.Text("comboBoxWorkMode1"));
                Assert.Equal("POST", rig.Text("comboBoxServerAHttpReq"));
                Assert.Equal("/api/data", rig.Text("textBoxServerAHttpUrl"));
                Assert.Equal(20, Number(rig, "numericUpDownServerAHttpTimeout"));
                Assert.Equal("X-Key: 1", rig.Text("textBoxServerAHttpHead"));
                Assert.True(Checked(rig, "checkBoxServerAHttpHeadFilter"));
                Assert.Equal("ServerA ServerAHttp", Rows(rig));
            }
        }

        [Fact]
        public void Channel1SmsIsWrittenAndReadBack()
        {
            using (var rig = new Rig())
            {
                rig.OpenAndRead();
                // Index 4 of the channel 1 mode combo is the "SMS" mode, which shows only the SMS
                // panel.
                Set(rig, "comboBoxWorkMode1", 4);
                Assert.Equal("SMS", Rows(rig));
                Set(rig, "textBoxPhone", "13800000000");
                Set(rig, "checkBoxSMSFilter", false);

                WriteAndReadBack(rig);

                Assert.Equal("SMS", rig.Text("comboBoxWorkMode1"));
                Assert.Equal("13800000000", rig.Text("textBoxPhone"));
                Assert.False(Checked(rig, "checkBoxSMSFilter"));
                Assert.Equal("SMS", Rows(rig));
            }
        }

        [Fact]
        public void Channel1MqttIsWrittenAndReadBack()
        {
            using (var rig = new Rig())
            {
                rig.OpenAndRead();
                // Index 5 is the "MQTT" mode, which shows the broker and session panels; version
                // index 0 reads back as "3.1" and QoS index 2 as "2".
                Set(rig, "comboBoxWorkMode1", 5);
                Assert.Equal("MqttBroker MqttSession", Rows(rig));
                Set(rig, "textBoxMqttIP", "localhost");
                Set(rig, "textBoxMqttPort", "1883");
                Set(rig, "textBoxMqttClientID", "client02");
                Set(rig, "comboBoxMqttVersion", 0);
                Set(rig, "textBoxMqttSub", "cmd/in");
                Set(rig, "comboBoxMqttPubQos", 2);
                Set(rig, "checkBoxMqttWillEn", true);
                Set(rig, "textBoxMqttWillMessage", "gone");
                Set(rig, "checkBoxMqttWillRetain", true);

                WriteAndReadBack(rig);

                Assert.Equal("MQTT", rig.Text("comboBoxWorkMode1"));
                Assert.Equal("localhost", rig.Text("textBoxMqttIP"));
                Assert.Equal("1883", rig.Text("textBoxMqttPort"));
                Assert.Equal("client02", rig.Text("textBoxMqttClientID"));
                Assert.Equal("3.1", rig.Text("comboBoxMqttVersion"));
                Assert.Equal("cmd/in", rig.Text("textBoxMqttSub"));
                Assert.Equal("2", rig.Text("comboBoxMqttPubQos"));
                Assert.True(Checked(rig, "checkBoxMqttWillEn"));
                Assert.Equal("gone", rig.Text("textBoxMqttWillMessage"));
                Assert.True(Checked(rig, "checkBoxMqttWillRetain"));
                Assert.Equal("MqttBroker MqttSession", Rows(rig));
            }
        }

        [Fact]
        public void Channel1AliIsWrittenAndReadBack()
        {
            using (var rig = new Rig())
            {
                rig.OpenAndRead();
                // Index 7 is the mode read back as "阿里云", which shows the Ali1 panel with the
                // shared MQTT session panel.
                Set(rig, "comboBoxWorkMode1", 7);
                Assert.Equal("Ali1 MqttSession", Rows(rig));
                Set(rig, "textBoxAli1ServerIP", "localhost");
                Set(rig, "textBoxAli1Port", "1883");
                Set(rig, "textBoxAli1ProductKey", "pk01");
                Set(rig, "textBoxAli1DeviceName", "dn01");
                Set(rig, "textBoxAli1DeviceSecret", "secret01");

                WriteAndReadBack(rig);

                Assert.Equal("阿里云", rig.Text("comboBoxWorkMode1"));
                Assert.Equal("localhost", rig.Text("textBoxAli1ServerIP"));
                Assert.Equal("1883", rig.Text("textBoxAli1Port"));
                Assert.Equal("pk01", rig.Text("textBoxAli1ProductKey"));
                Assert.Equal("dn01", rig.Text("textBoxAli1DeviceName"));
                Assert.Equal("secret01", rig.Text("textBoxAli1DeviceSecret"));
                Assert.Equal("Ali1 MqttSession", Rows(rig));
            }
        }

        [Fact]
        public void WriteBeforeAnyReadSendsNothing()
        {
            using (var rig = new Rig())
            {
                // The port is open but nothing has been read, so the write handler must refuse on
                // its own. The missing "发送：" text in the log shows no command went out.
                rig.Click("buttonOpen_Click");
                rig.Click("buttonSetParam_Click");
                Assert.Contains("请先正确读取设备参数或导入参数", rig.Log);
                Assert.DoesNotContain("发送：", rig.Log);
            }
        }

        [Fact]
        public void ReadAndWriteNeedTheOpenPort()
        {
            using (var rig = new Rig())
            {
                // No open click comes first, so both handlers must stop at the port check and log
                // the same single line.
                rig.Click("buttonGetParam_Click");
                rig.Click("buttonSetParam_Click");
                // The two replaces make LF and CRLF endings compare alike: "x\n" becomes "x\r\n",
                // and "x\r\n" becomes "x\r\r\n" and then "x\r\n". Comparing with `Equal`, not
                // `Contains`, also proves nothing else was logged.
                Assert.Equal("未打开串口\r\n未打开串口\r\n", rig.Log.Replace("\n", "\r\n").Replace("\r\r", "\r"));
            }
        }

        [Fact]
        public void RefusedChannel1AddressStopsTheWrite()
        {
            using (var rig = new Rig())
            {
                rig.OpenAndRead();
                // An empty channel 1 server address must make the write stop at that step. The
                // later "AT+SOCKEN1B" command and the final success line must then never appear.
                Set(rig, "textBoxServerAIP", "");
                rig.Click("buttonSetParam_Click");
                Assert.Contains("设置通道1服务器失败", rig.Log);
                Assert.DoesNotContain("AT+SOCKEN1B", rig.Log);
                Assert.DoesNotContain("设置并保存参数成功", rig.Log);
            }
        }

        [Fact]
        public void ReadFailsWhenNoDeviceAnswers()
        {
            using (var rig = new Rig())
            {
                rig.Click("buttonOpen_Click");
                // The device process is frozen before the click and resumed only after it. `Click`
                // waits until the read thread ends, so the whole read runs against a silent port.
                rig.Signal("STOP");
                rig.Click("buttonGetParam_Click");
                rig.Signal("CONT");
                Assert.Contains("参数获取失败，请重试。请先进入配置状态或检查串口参数和设备连线。", rig.Log);
                Assert.DoesNotContain("参数获取成功。", rig.Log);
                // The failed read must leave the flag false, which is what later writes check
                // before sending.
                Assert.False(rig.Get<bool>("GetParamSuccess"));
            }
        }

        [Fact]
        public void LabelsCollapseAndExpandTheirPanels()
        {
            using (var rig = new Rig())
            {
                // Channels 1 and 2 have matching label and panel names, so the loop differs only
                // in the suffix; the tab is selected first so `Visible` reflects the panel itself.
                foreach (string channel in new[] { "1", "2" })
                {
                    rig.Ui(() => rig.Get<TabControl>("tabControlMain").SelectedTab = rig.Get<TabPage>("tabPageChannel" + channel));
                    // The first click collapses the panel and sets the "+" label; the second click
                    // restores "-" and the visible panel.
                    rig.Click("labelWorkMode" + channel + "_Click");
                    Assert.Equal("+ 工作模式", rig.Text("labelWorkMode" + channel));
                    Assert.False(rig.Ui(() => rig.Get<Control>("tableLayoutPanelWorkMode" + channel).Visible));
                    rig.Click("labelWorkMode" + channel + "_Click");
                    Assert.Equal("- 工作模式", rig.Text("labelWorkMode" + channel));
                    Assert.True(rig.Ui(() => rig.Get<Control>("tableLayoutPanelWorkMode" + channel).Visible));
                }
            }
        }

        [Fact]
        public void PortOpensClosesAndReportsAFailure()
        {
            using (var rig = new Rig())
            {
                // The button toggles: the first click opens the port and the second closes it,
                // with the button text following each state.
                rig.Click("buttonOpen_Click");
                Assert.True(rig.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                Assert.Equal("关闭串口", rig.Text("buttonOpen"));
                rig.Click("buttonOpen_Click");
                Assert.False(rig.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                Assert.Equal("打开串口", rig.Text("buttonOpen"));

                // Appending ".missing" names a path that does not exist, so opening it must fail,
                // leave the port closed and log the failure message.
                rig.Ui(() => rig.Get<ComboBox>("comboBoxPort").Text = rig.PortPath + ".missing");
                rig.Click("buttonOpen_Click");
                Assert.False(rig.Get<System.IO.Ports.SerialPort>("serialPort1").IsOpen);
                Assert.Contains("串口操作失败", rig.Log);
            }
        }
    }
}
