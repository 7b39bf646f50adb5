namespace UE_D5401
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.labelPort = new System.Windows.Forms.Label();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.labelBaud = new System.Windows.Forms.Label();
            this.comboBoxBaud = new System.Windows.Forms.ComboBox();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonGetParam = new System.Windows.Forms.Button();
            this.buttonSetParam = new System.Windows.Forms.Button();
            this.flowLayoutPanelInfo = new System.Windows.Forms.FlowLayoutPanel();
            this.labelDevID = new System.Windows.Forms.Label();
            this.textBoxDevID = new System.Windows.Forms.TextBox();
            this.labelDevVer = new System.Windows.Forms.Label();
            this.textBoxDevVer = new System.Windows.Forms.TextBox();
            this.labelDecrypt = new System.Windows.Forms.Label();
            this.textBoxDecrypt = new System.Windows.Forms.TextBox();
            this.labelIMEI = new System.Windows.Forms.Label();
            this.textBoxIMEI = new System.Windows.Forms.TextBox();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageBasic = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelBasic = new System.Windows.Forms.TableLayoutPanel();
            this.labelDevBaud = new System.Windows.Forms.Label();
            this.comboBoxDevBaud = new System.Windows.Forms.ComboBox();
            this.labelDevDataBits = new System.Windows.Forms.Label();
            this.comboBoxDevDataBits = new System.Windows.Forms.ComboBox();
            this.labelDevStopBits = new System.Windows.Forms.Label();
            this.comboBoxDevStopBits = new System.Windows.Forms.ComboBox();
            this.labelDevParity = new System.Windows.Forms.Label();
            this.comboBoxDevParity = new System.Windows.Forms.ComboBox();
            this.labelDevFlow = new System.Windows.Forms.Label();
            this.comboBoxDevFlow = new System.Windows.Forms.ComboBox();
            this.labelPackTime = new System.Windows.Forms.Label();
            this.numericUpDownPackTime = new System.Windows.Forms.NumericUpDown();
            this.labelPackLenth = new System.Windows.Forms.Label();
            this.numericUpDownPackLenth = new System.Windows.Forms.NumericUpDown();
            this.checkBoxCache = new System.Windows.Forms.CheckBox();
            this.checkBoxApn = new System.Windows.Forms.CheckBox();
            this.labelApnName = new System.Windows.Forms.Label();
            this.textBoxApnName = new System.Windows.Forms.TextBox();
            this.labelApnUser = new System.Windows.Forms.Label();
            this.textBoxApnUser = new System.Windows.Forms.TextBox();
            this.labelApnPassword = new System.Windows.Forms.Label();
            this.textBoxApnPassword = new System.Windows.Forms.TextBox();
            this.labelApn = new System.Windows.Forms.Label();
            this.comboBoxApn = new System.Windows.Forms.ComboBox();
            this.checkBoxEcho = new System.Windows.Forms.CheckBox();
            this.labelBootInfo = new System.Windows.Forms.Label();
            this.textBoxBootInfo = new System.Windows.Forms.TextBox();
            this.labelAtTrans = new System.Windows.Forms.Label();
            this.comboBoxAtTrans = new System.Windows.Forms.ComboBox();
            this.labelAtPassword = new System.Windows.Forms.Label();
            this.textBoxAtPassword = new System.Windows.Forms.TextBox();
            this.labelRebootTime = new System.Windows.Forms.Label();
            this.numericUpDownRebootTime = new System.Windows.Forms.NumericUpDown();
            this.checkBoxGpsEn = new System.Windows.Forms.CheckBox();
            this.labelGpsFormat = new System.Windows.Forms.Label();
            this.comboBoxGpsFormat = new System.Windows.Forms.ComboBox();
            this.labelGpsFre = new System.Windows.Forms.Label();
            this.numericUpDownGpsFre = new System.Windows.Forms.NumericUpDown();
            this.labelGpsSendType = new System.Windows.Forms.Label();
            this.comboBoxGpsSendType = new System.Windows.Forms.ComboBox();
            this.tabPagePoll = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelPoll = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxPollEn = new System.Windows.Forms.CheckBox();
            this.labelPollInterval = new System.Windows.Forms.Label();
            this.numericUpDownPollInterval = new System.Windows.Forms.NumericUpDown();
            this.labelPollPeriod = new System.Windows.Forms.Label();
            this.numericUpDownPollPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelPollStr1 = new System.Windows.Forms.Label();
            this.textBoxPollStr1 = new System.Windows.Forms.TextBox();
            this.labelPollStr2 = new System.Windows.Forms.Label();
            this.textBoxPollStr2 = new System.Windows.Forms.TextBox();
            this.labelPollStr3 = new System.Windows.Forms.Label();
            this.textBoxPollStr3 = new System.Windows.Forms.TextBox();
            this.labelPollStr4 = new System.Windows.Forms.Label();
            this.textBoxPollStr4 = new System.Windows.Forms.TextBox();
            this.labelPollStr5 = new System.Windows.Forms.Label();
            this.textBoxPollStr5 = new System.Windows.Forms.TextBox();
            this.labelPollStr6 = new System.Windows.Forms.Label();
            this.textBoxPollStr6 = new System.Windows.Forms.TextBox();
            this.labelPollStr7 = new System.Windows.Forms.Label();
            this.textBoxPollStr7 = new System.Windows.Forms.TextBox();
            this.labelPollStr8 = new System.Windows.Forms.Label();
            this.textBoxPollStr8 = new System.Windows.Forms.TextBox();
            this.labelPollStr9 = new System.Windows.Forms.Label();
            this.textBoxPollStr9 = new System.Windows.Forms.TextBox();
            this.labelPollStr10 = new System.Windows.Forms.Label();
            this.textBoxPollStr10 = new System.Windows.Forms.TextBox();
            this.tabPageChannel1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelChannel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelWorkMode1 = new System.Windows.Forms.Label();
            this.tableLayoutPanelWorkMode1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelMode1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelWorkMode1Type = new System.Windows.Forms.Label();
            this.comboBoxWorkMode1 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanelServerA = new System.Windows.Forms.TableLayoutPanel();
            this.labelServerAIP = new System.Windows.Forms.Label();
            this.textBoxServerAIP = new System.Windows.Forms.TextBox();
            this.labelServerAPort = new System.Windows.Forms.Label();
            this.textBoxServerAPort = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelServerAHttp = new System.Windows.Forms.TableLayoutPanel();
            this.labelServerAHttpReq = new System.Windows.Forms.Label();
            this.comboBoxServerAHttpReq = new System.Windows.Forms.ComboBox();
            this.labelServerAHttpUrl = new System.Windows.Forms.Label();
            this.textBoxServerAHttpUrl = new System.Windows.Forms.TextBox();
            this.labelServerAHttpTimeout = new System.Windows.Forms.Label();
            this.numericUpDownServerAHttpTimeout = new System.Windows.Forms.NumericUpDown();
            this.labelServerAHttpHead = new System.Windows.Forms.Label();
            this.textBoxServerAHttpHead = new System.Windows.Forms.TextBox();
            this.checkBoxServerAHttpHeadFilter = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelSMS = new System.Windows.Forms.TableLayoutPanel();
            this.labelPhone = new System.Windows.Forms.Label();
            this.textBoxPhone = new System.Windows.Forms.TextBox();
            this.checkBoxSMSFilter = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanelMqttBroker = new System.Windows.Forms.TableLayoutPanel();
            this.labelMqttIP = new System.Windows.Forms.Label();
            this.textBoxMqttIP = new System.Windows.Forms.TextBox();
            this.labelMqttPort = new System.Windows.Forms.Label();
            this.textBoxMqttPort = new System.Windows.Forms.TextBox();
            this.labelMqttClientID = new System.Windows.Forms.Label();
            this.textBoxMqttClientID = new System.Windows.Forms.TextBox();
            this.labelMqttUser = new System.Windows.Forms.Label();
            this.textBoxMqttUser = new System.Windows.Forms.TextBox();
            this.labelMqttPassword = new System.Windows.Forms.Label();
            this.textBoxMqttPassword = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelAli1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelAli1ServerIP = new System.Windows.Forms.Label();
            this.textBoxAli1ServerIP = new System.Windows.Forms.TextBox();
            this.labelAli1Port = new System.Windows.Forms.Label();
            this.textBoxAli1Port = new System.Windows.Forms.TextBox();
            this.labelAli1ProductKey = new System.Windows.Forms.Label();
            this.textBoxAli1ProductKey = new System.Windows.Forms.TextBox();
            this.labelAli1DeviceName = new System.Windows.Forms.Label();
            this.textBoxAli1DeviceName = new System.Windows.Forms.TextBox();
            this.labelAli1DeviceSecret = new System.Windows.Forms.Label();
            this.textBoxAli1DeviceSecret = new System.Windows.Forms.TextBox();
            this.tableLayoutPanelMqttSession = new System.Windows.Forms.TableLayoutPanel();
            this.labelMqttVersion = new System.Windows.Forms.Label();
            this.comboBoxMqttVersion = new System.Windows.Forms.ComboBox();
            this.checkBoxMqttClean = new System.Windows.Forms.CheckBox();
            this.labelMqttKeepalive = new System.Windows.Forms.Label();
            this.numericUpDownMqttKeepalive = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMqttSub = new System.Windows.Forms.CheckBox();
            this.labelMqttSub = new System.Windows.Forms.Label();
            this.textBoxMqttSub = new System.Windows.Forms.TextBox();
            this.labelMqttSubQos = new System.Windows.Forms.Label();
            this.comboBoxMqttSubQos = new System.Windows.Forms.ComboBox();
            this.checkBoxMqttPub = new System.Windows.Forms.CheckBox();
            this.labelMqttPub = new System.Windows.Forms.Label();
            this.textBoxMqttPub = new System.Windows.Forms.TextBox();
            this.labelMqttPubQos = new System.Windows.Forms.Label();
            this.comboBoxMqttPubQos = new System.Windows.Forms.ComboBox();
            this.checkBoxMqttPubRetain = new System.Windows.Forms.CheckBox();
            this.checkBoxMqttWillEn = new System.Windows.Forms.CheckBox();
            this.labelMqttWillTopic = new System.Windows.Forms.Label();
            this.textBoxMqttWillTopic = new System.Windows.Forms.TextBox();
            this.labelMqttWillQos = new System.Windows.Forms.Label();
            this.comboBoxMqttWillQos = new System.Windows.Forms.ComboBox();
            this.labelMqttWillMessage = new System.Windows.Forms.Label();
            this.textBoxMqttWillMessage = new System.Windows.Forms.TextBox();
            this.checkBoxMqttWillRetain = new System.Windows.Forms.CheckBox();
            this.tabPageChannel2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelChannel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelWorkMode2 = new System.Windows.Forms.Label();
            this.tableLayoutPanelWorkMode2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelWorkMode2Type = new System.Windows.Forms.Label();
            this.comboBoxWorkMode2 = new System.Windows.Forms.ComboBox();
            this.labelServerBIP = new System.Windows.Forms.Label();
            this.textBoxServerBIP = new System.Windows.Forms.TextBox();
            this.labelServerBPort = new System.Windows.Forms.Label();
            this.textBoxServerBPort = new System.Windows.Forms.TextBox();
            this.labelChannel34 = new System.Windows.Forms.Label();
            this.tableLayoutPanelWorkMode34 = new System.Windows.Forms.TableLayoutPanel();
            this.labelWorkMode3 = new System.Windows.Forms.Label();
            this.comboBoxWorkMode3 = new System.Windows.Forms.ComboBox();
            this.labelServerCIP = new System.Windows.Forms.Label();
            this.textBoxServerCIP = new System.Windows.Forms.TextBox();
            this.labelServerCPort = new System.Windows.Forms.Label();
            this.textBoxServerCPort = new System.Windows.Forms.TextBox();
            this.labelWorkMode4 = new System.Windows.Forms.Label();
            this.comboBoxWorkMode4 = new System.Windows.Forms.ComboBox();
            this.labelServerDIP = new System.Windows.Forms.Label();
            this.textBoxServerDIP = new System.Windows.Forms.TextBox();
            this.labelServerDPort = new System.Windows.Forms.Label();
            this.textBoxServerDPort = new System.Windows.Forms.TextBox();
            this.tabPageHeart = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelHeart = new System.Windows.Forms.TableLayoutPanel();
            this.labelHeartSendType = new System.Windows.Forms.Label();
            this.comboBoxHeartSendType = new System.Windows.Forms.ComboBox();
            this.labelHeartTime = new System.Windows.Forms.Label();
            this.numericUpDownHeartTime = new System.Windows.Forms.NumericUpDown();
            this.labelHeartDataType = new System.Windows.Forms.Label();
            this.comboBoxHeartDataType = new System.Windows.Forms.ComboBox();
            this.labelHeartData = new System.Windows.Forms.Label();
            this.textBoxHeartData = new System.Windows.Forms.TextBox();
            this.checkBoxHeartHex = new System.Windows.Forms.CheckBox();
            this.labelRegSendType = new System.Windows.Forms.Label();
            this.comboBoxRegSendType = new System.Windows.Forms.ComboBox();
            this.labelRegDataType = new System.Windows.Forms.Label();
            this.comboBoxRegDataType = new System.Windows.Forms.ComboBox();
            this.labelRegData = new System.Windows.Forms.Label();
            this.textBoxRegData = new System.Windows.Forms.TextBox();
            this.checkBoxRegHex = new System.Windows.Forms.CheckBox();
            this.tabPageM2J = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelM2J = new System.Windows.Forms.TableLayoutPanel();
            this.labelM2JMode = new System.Windows.Forms.Label();
            this.comboBoxM2JMode = new System.Windows.Forms.ComboBox();
            this.labelM2JPeriod = new System.Windows.Forms.Label();
            this.numericUpDownM2JPeriod = new System.Windows.Forms.NumericUpDown();
            this.labelM2JKV = new System.Windows.Forms.Label();
            this.comboBoxM2JKV = new System.Windows.Forms.ComboBox();
            this.labelM2JK = new System.Windows.Forms.Label();
            this.textBoxM2JK = new System.Windows.Forms.TextBox();
            this.labelM2JV = new System.Windows.Forms.Label();
            this.textBoxM2JV = new System.Windows.Forms.TextBox();
            this.labelM2JTime = new System.Windows.Forms.Label();
            this.comboBoxM2JTime = new System.Windows.Forms.ComboBox();
            this.labelM2JTimeKey = new System.Windows.Forms.Label();
            this.textBoxM2JTime = new System.Windows.Forms.TextBox();
            this.labelM2JTimeMode = new System.Windows.Forms.Label();
            this.comboBoxM2JTimeMode = new System.Windows.Forms.ComboBox();
            this.labelM2JIMEI = new System.Windows.Forms.Label();
            this.comboBoxM2JIMEI = new System.Windows.Forms.ComboBox();
            this.labelM2JIMEIKey = new System.Windows.Forms.Label();
            this.textBoxM2JIMEI = new System.Windows.Forms.TextBox();
            this.labelM2JICCID = new System.Windows.Forms.Label();
            this.comboBoxM2JICCID = new System.Windows.Forms.ComboBox();
            this.labelM2JICCIDKey = new System.Windows.Forms.Label();
            this.textBoxM2JICCID = new System.Windows.Forms.TextBox();
            this.labelM2JErr = new System.Windows.Forms.Label();
            this.comboBoxM2JErr = new System.Windows.Forms.ComboBox();
            this.labelM2JIO = new System.Windows.Forms.Label();
            this.comboBoxM2JIO = new System.Windows.Forms.ComboBox();
            this.labelM2JIOKey = new System.Windows.Forms.Label();
            this.textBoxM2JIO = new System.Windows.Forms.TextBox();
            this.labelM2JGPS = new System.Windows.Forms.Label();
            this.comboBoxM2JGPS = new System.Windows.Forms.ComboBox();
            this.labelM2JGPSKey = new System.Windows.Forms.Label();
            this.textBoxM2JGPS = new System.Windows.Forms.TextBox();
            this.labelM2JGPSMode = new System.Windows.Forms.Label();
            this.comboBoxM2JGPSMode = new System.Windows.Forms.ComboBox();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.flowLayoutPanelTop.SuspendLayout();
            this.flowLayoutPanelInfo.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageBasic.SuspendLayout();
            this.tableLayoutPanelBasic.SuspendLayout();
            this.tabPagePoll.SuspendLayout();
            this.tableLayoutPanelPoll.SuspendLayout();
            this.tabPageChannel1.SuspendLayout();
            this.tableLayoutPanelChannel1.SuspendLayout();
            this.tableLayoutPanelWorkMode1.SuspendLayout();
            this.tableLayoutPanelMode1.SuspendLayout();
            this.tableLayoutPanelServerA.SuspendLayout();
            this.tableLayoutPanelServerAHttp.SuspendLayout();
            this.tableLayoutPanelSMS.SuspendLayout();
            this.tableLayoutPanelMqttBroker.SuspendLayout();
            this.tableLayoutPanelAli1.SuspendLayout();
            this.tableLayoutPanelMqttSession.SuspendLayout();
            this.tabPageChannel2.SuspendLayout();
            this.tableLayoutPanelChannel2.SuspendLayout();
            this.tableLayoutPanelWorkMode2.SuspendLayout();
            this.tableLayoutPanelWorkMode34.SuspendLayout();
            this.tabPageHeart.SuspendLayout();
            this.tableLayoutPanelHeart.SuspendLayout();
            this.tabPageM2J.SuspendLayout();
            this.tableLayoutPanelM2J.SuspendLayout();
            this.SuspendLayout();
            // labelPort
            this.labelPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPort.AutoSize = true;
            this.labelPort.Name = "labelPort";
            this.labelPort.Text = "串口";
            // comboBoxPort
            this.comboBoxPort.Name = "comboBoxPort";
            // labelBaud
            this.labelBaud.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelBaud.AutoSize = true;
            this.labelBaud.Name = "labelBaud";
            this.labelBaud.Text = "波特率";
            // comboBoxBaud
            this.comboBoxBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800"});
            this.comboBoxBaud.Name = "comboBoxBaud";
            // buttonOpen
            this.buttonOpen.AutoSize = true;
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            this.buttonOpen.Text = "打开串口";
            this.buttonOpen.UseVisualStyleBackColor = true;
            // buttonGetParam
            this.buttonGetParam.AutoSize = true;
            this.buttonGetParam.Name = "buttonGetParam";
            this.buttonGetParam.Click += new System.EventHandler(this.buttonGetParam_Click);
            this.buttonGetParam.Text = "读取参数";
            this.buttonGetParam.UseVisualStyleBackColor = true;
            // buttonSetParam
            this.buttonSetParam.AutoSize = true;
            this.buttonSetParam.Name = "buttonSetParam";
            this.buttonSetParam.Click += new System.EventHandler(this.buttonSetParam_Click);
            this.buttonSetParam.Text = "设置并保存参数";
            this.buttonSetParam.UseVisualStyleBackColor = true;
            // flowLayoutPanelTop
            this.flowLayoutPanelTop.AutoSize = true;
            this.flowLayoutPanelTop.Controls.Add(this.labelPort);
            this.flowLayoutPanelTop.Controls.Add(this.comboBoxPort);
            this.flowLayoutPanelTop.Controls.Add(this.labelBaud);
            this.flowLayoutPanelTop.Controls.Add(this.comboBoxBaud);
            this.flowLayoutPanelTop.Controls.Add(this.buttonOpen);
            this.flowLayoutPanelTop.Controls.Add(this.buttonGetParam);
            this.flowLayoutPanelTop.Controls.Add(this.buttonSetParam);
            this.flowLayoutPanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelTop.Name = "flowLayoutPanelTop";
            // labelDevID
            this.labelDevID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDevID.AutoSize = true;
            this.labelDevID.Name = "labelDevID";
            this.labelDevID.Text = "设备ID";
            // textBoxDevID
            this.textBoxDevID.Name = "textBoxDevID";
            this.textBoxDevID.ReadOnly = true;
            this.textBoxDevID.Size = new System.Drawing.Size(180, 21);
            // labelDevVer
            this.labelDevVer.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDevVer.AutoSize = true;
            this.labelDevVer.Name = "labelDevVer";
            this.labelDevVer.Text = "固件版本";
            // textBoxDevVer
            this.textBoxDevVer.Name = "textBoxDevVer";
            this.textBoxDevVer.ReadOnly = true;
            this.textBoxDevVer.Size = new System.Drawing.Size(120, 21);
            // labelDecrypt
            this.labelDecrypt.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDecrypt.AutoSize = true;
            this.labelDecrypt.Name = "labelDecrypt";
            this.labelDecrypt.Text = "解密状态";
            // textBoxDecrypt
            this.textBoxDecrypt.Name = "textBoxDecrypt";
            this.textBoxDecrypt.ReadOnly = true;
            this.textBoxDecrypt.Size = new System.Drawing.Size(80, 21);
            // labelIMEI
            this.labelIMEI.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelIMEI.AutoSize = true;
            this.labelIMEI.Name = "labelIMEI";
            this.labelIMEI.Text = "IMEI";
            // textBoxIMEI
            this.textBoxIMEI.Name = "textBoxIMEI";
            this.textBoxIMEI.ReadOnly = true;
            this.textBoxIMEI.Size = new System.Drawing.Size(140, 21);
            // flowLayoutPanelInfo
            this.flowLayoutPanelInfo.AutoSize = true;
            this.flowLayoutPanelInfo.Controls.Add(this.labelDevID);
            this.flowLayoutPanelInfo.Controls.Add(this.textBoxDevID);
            this.flowLayoutPanelInfo.Controls.Add(this.labelDevVer);
            this.flowLayoutPanelInfo.Controls.Add(this.textBoxDevVer);
            this.flowLayoutPanelInfo.Controls.Add(this.labelDecrypt);
            this.flowLayoutPanelInfo.Controls.Add(this.textBoxDecrypt);
            this.flowLayoutPanelInfo.Controls.Add(this.labelIMEI);
            this.flowLayoutPanelInfo.Controls.Add(this.textBoxIMEI);
            this.flowLayoutPanelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelInfo.Name = "flowLayoutPanelInfo";
            // labelDevBaud
            this.labelDevBaud.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDevBaud.AutoSize = true;
            this.labelDevBaud.Name = "labelDevBaud";
            this.labelDevBaud.Text = "串口波特率";
            // comboBoxDevBaud
            this.comboBoxDevBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800"});
            this.comboBoxDevBaud.Name = "comboBoxDevBaud";
            // labelDevDataBits
            this.labelDevDataBits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDevDataBits.AutoSize = true;
            this.labelDevDataBits.Name = "labelDevDataBits";
            this.labelDevDataBits.Text = "数据位";
            // comboBoxDevDataBits
            this.comboBoxDevDataBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevDataBits.Items.AddRange(new object[] {
            "8",
            "7"});
            this.comboBoxDevDataBits.Name = "comboBoxDevDataBits";
            // labelDevStopBits
            this.labelDevStopBits.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDevStopBits.AutoSize = true;
            this.labelDevStopBits.Name = "labelDevStopBits";
            this.labelDevStopBits.Text = "停止位";
            // comboBoxDevStopBits
            this.comboBoxDevStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevStopBits.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBoxDevStopBits.Name = "comboBoxDevStopBits";
            // labelDevParity
            this.labelDevParity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDevParity.AutoSize = true;
            this.labelDevParity.Name = "labelDevParity";
            this.labelDevParity.Text = "校验位";
            // comboBoxDevParity
            this.comboBoxDevParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevParity.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "SPACE"});
            this.comboBoxDevParity.Name = "comboBoxDevParity";
            // labelDevFlow
            this.labelDevFlow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDevFlow.AutoSize = true;
            this.labelDevFlow.Name = "labelDevFlow";
            this.labelDevFlow.Text = "流控";
            // comboBoxDevFlow
            this.comboBoxDevFlow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevFlow.Items.AddRange(new object[] {
            "485",
            "NFC"});
            this.comboBoxDevFlow.Name = "comboBoxDevFlow";
            // labelPackTime
            this.labelPackTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPackTime.AutoSize = true;
            this.labelPackTime.Name = "labelPackTime";
            this.labelPackTime.Text = "打包时间(ms)";
            // numericUpDownPackTime
            this.numericUpDownPackTime.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.numericUpDownPackTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPackTime.Name = "numericUpDownPackTime";
            // labelPackLenth
            this.labelPackLenth.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPackLenth.AutoSize = true;
            this.labelPackLenth.Name = "labelPackLenth";
            this.labelPackLenth.Text = "打包长度(字节)";
            // numericUpDownPackLenth
            this.numericUpDownPackLenth.Maximum = new decimal(new int[] { 1024, 0, 0, 0 });
            this.numericUpDownPackLenth.Minimum = new decimal(new int[] { 64, 0, 0, 0 });
            this.numericUpDownPackLenth.Name = "numericUpDownPackLenth";
            // checkBoxCache
            this.checkBoxCache.AutoSize = true;
            this.checkBoxCache.Name = "checkBoxCache";
            this.checkBoxCache.Text = "串口缓存";
            // checkBoxApn
            this.checkBoxApn.AutoSize = true;
            this.checkBoxApn.Name = "checkBoxApn";
            this.checkBoxApn.Text = "启用APN";
            // labelApnName
            this.labelApnName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelApnName.AutoSize = true;
            this.labelApnName.Name = "labelApnName";
            this.labelApnName.Text = "APN名称";
            // textBoxApnName
            this.textBoxApnName.Name = "textBoxApnName";
            this.textBoxApnName.Size = new System.Drawing.Size(200, 21);
            // labelApnUser
            this.labelApnUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelApnUser.AutoSize = true;
            this.labelApnUser.Name = "labelApnUser";
            this.labelApnUser.Text = "APN用户名";
            // textBoxApnUser
            this.textBoxApnUser.Name = "textBoxApnUser";
            this.textBoxApnUser.Size = new System.Drawing.Size(200, 21);
            // labelApnPassword
            this.labelApnPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelApnPassword.AutoSize = true;
            this.labelApnPassword.Name = "labelApnPassword";
            this.labelApnPassword.Text = "APN密码";
            // textBoxApnPassword
            this.textBoxApnPassword.Name = "textBoxApnPassword";
            this.textBoxApnPassword.Size = new System.Drawing.Size(200, 21);
            // labelApn
            this.labelApn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelApn.AutoSize = true;
            this.labelApn.Name = "labelApn";
            this.labelApn.Text = "APN鉴权方式";
            // comboBoxApn
            this.comboBoxApn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxApn.Items.AddRange(new object[] {
            "NONE",
            "PAP",
            "CHAP"});
            this.comboBoxApn.Name = "comboBoxApn";
            // checkBoxEcho
            this.checkBoxEcho.AutoSize = true;
            this.checkBoxEcho.Name = "checkBoxEcho";
            this.checkBoxEcho.Text = "回显";
            // labelBootInfo
            this.labelBootInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelBootInfo.AutoSize = true;
            this.labelBootInfo.Name = "labelBootInfo";
            this.labelBootInfo.Text = "启动信息";
            // textBoxBootInfo
            this.textBoxBootInfo.Name = "textBoxBootInfo";
            this.textBoxBootInfo.Size = new System.Drawing.Size(200, 21);
            // labelAtTrans
            this.labelAtTrans.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAtTrans.AutoSize = true;
            this.labelAtTrans.Name = "labelAtTrans";
            this.labelAtTrans.Text = "AT透传";
            // comboBoxAtTrans
            this.comboBoxAtTrans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAtTrans.Items.AddRange(new object[] {
            "OFF",
            "NET",
            "UART",
            "ALL"});
            this.comboBoxAtTrans.Name = "comboBoxAtTrans";
            // labelAtPassword
            this.labelAtPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAtPassword.AutoSize = true;
            this.labelAtPassword.Name = "labelAtPassword";
            this.labelAtPassword.Text = "AT透传密码";
            // textBoxAtPassword
            this.textBoxAtPassword.Name = "textBoxAtPassword";
            this.textBoxAtPassword.Size = new System.Drawing.Size(200, 21);
            // labelRebootTime
            this.labelRebootTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRebootTime.AutoSize = true;
            this.labelRebootTime.Name = "labelRebootTime";
            this.labelRebootTime.Text = "无数据重启(分钟)";
            // numericUpDownRebootTime
            this.numericUpDownRebootTime.Maximum = new decimal(new int[] { 4320, 0, 0, 0 });
            this.numericUpDownRebootTime.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.numericUpDownRebootTime.Name = "numericUpDownRebootTime";
            // checkBoxGpsEn
            this.checkBoxGpsEn.AutoSize = true;
            this.checkBoxGpsEn.Name = "checkBoxGpsEn";
            this.checkBoxGpsEn.Text = "启用GPS";
            // labelGpsFormat
            this.labelGpsFormat.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGpsFormat.AutoSize = true;
            this.labelGpsFormat.Name = "labelGpsFormat";
            this.labelGpsFormat.Text = "GPS格式";
            // comboBoxGpsFormat
            this.comboBoxGpsFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGpsFormat.Items.AddRange(new object[] {
            "RMC",
            "GGA",
            "RMC+GGA",
            "JSON"});
            this.comboBoxGpsFormat.Name = "comboBoxGpsFormat";
            // labelGpsFre
            this.labelGpsFre.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGpsFre.AutoSize = true;
            this.labelGpsFre.Name = "labelGpsFre";
            this.labelGpsFre.Text = "GPS上报间隔(秒)";
            // numericUpDownGpsFre
            this.numericUpDownGpsFre.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericUpDownGpsFre.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownGpsFre.Name = "numericUpDownGpsFre";
            // labelGpsSendType
            this.labelGpsSendType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelGpsSendType.AutoSize = true;
            this.labelGpsSendType.Name = "labelGpsSendType";
            this.labelGpsSendType.Text = "GPS发送方向";
            // comboBoxGpsSendType
            this.comboBoxGpsSendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGpsSendType.Items.AddRange(new object[] {
            "UART",
            "NET"});
            this.comboBoxGpsSendType.Name = "comboBoxGpsSendType";
            // tableLayoutPanelBasic
            this.tableLayoutPanelBasic.AutoSize = true;
            this.tableLayoutPanelBasic.ColumnCount = 2;
            this.tableLayoutPanelBasic.Controls.Add(this.labelDevBaud, 0, 0);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxDevBaud, 1, 0);
            this.tableLayoutPanelBasic.Controls.Add(this.labelDevDataBits, 0, 1);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxDevDataBits, 1, 1);
            this.tableLayoutPanelBasic.Controls.Add(this.labelDevStopBits, 0, 2);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxDevStopBits, 1, 2);
            this.tableLayoutPanelBasic.Controls.Add(this.labelDevParity, 0, 3);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxDevParity, 1, 3);
            this.tableLayoutPanelBasic.Controls.Add(this.labelDevFlow, 0, 4);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxDevFlow, 1, 4);
            this.tableLayoutPanelBasic.Controls.Add(this.labelPackTime, 0, 5);
            this.tableLayoutPanelBasic.Controls.Add(this.numericUpDownPackTime, 1, 5);
            this.tableLayoutPanelBasic.Controls.Add(this.labelPackLenth, 0, 6);
            this.tableLayoutPanelBasic.Controls.Add(this.numericUpDownPackLenth, 1, 6);
            this.tableLayoutPanelBasic.Controls.Add(this.checkBoxCache, 1, 7);
            this.tableLayoutPanelBasic.Controls.Add(this.checkBoxApn, 1, 8);
            this.tableLayoutPanelBasic.Controls.Add(this.labelApnName, 0, 9);
            this.tableLayoutPanelBasic.Controls.Add(this.textBoxApnName, 1, 9);
            this.tableLayoutPanelBasic.Controls.Add(this.labelApnUser, 0, 10);
            this.tableLayoutPanelBasic.Controls.Add(this.textBoxApnUser, 1, 10);
            this.tableLayoutPanelBasic.Controls.Add(this.labelApnPassword, 0, 11);
            this.tableLayoutPanelBasic.Controls.Add(this.textBoxApnPassword, 1, 11);
            this.tableLayoutPanelBasic.Controls.Add(this.labelApn, 0, 12);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxApn, 1, 12);
            this.tableLayoutPanelBasic.Controls.Add(this.checkBoxEcho, 1, 13);
            this.tableLayoutPanelBasic.Controls.Add(this.labelBootInfo, 0, 14);
            this.tableLayoutPanelBasic.Controls.Add(this.textBoxBootInfo, 1, 14);
            this.tableLayoutPanelBasic.Controls.Add(this.labelAtTrans, 0, 15);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxAtTrans, 1, 15);
            this.tableLayoutPanelBasic.Controls.Add(this.labelAtPassword, 0, 16);
            this.tableLayoutPanelBasic.Controls.Add(this.textBoxAtPassword, 1, 16);
            this.tableLayoutPanelBasic.Controls.Add(this.labelRebootTime, 0, 17);
            this.tableLayoutPanelBasic.Controls.Add(this.numericUpDownRebootTime, 1, 17);
            this.tableLayoutPanelBasic.Controls.Add(this.checkBoxGpsEn, 1, 18);
            this.tableLayoutPanelBasic.Controls.Add(this.labelGpsFormat, 0, 19);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxGpsFormat, 1, 19);
            this.tableLayoutPanelBasic.Controls.Add(this.labelGpsFre, 0, 20);
            this.tableLayoutPanelBasic.Controls.Add(this.numericUpDownGpsFre, 1, 20);
            this.tableLayoutPanelBasic.Controls.Add(this.labelGpsSendType, 0, 21);
            this.tableLayoutPanelBasic.Controls.Add(this.comboBoxGpsSendType, 1, 21);
            this.tableLayoutPanelBasic.Name = "tableLayoutPanelBasic";
            this.tableLayoutPanelBasic.RowCount = 23;
            // tabPageBasic
            this.tabPageBasic.AutoScroll = true;
            this.tabPageBasic.Controls.Add(this.tableLayoutPanelBasic);
            this.tabPageBasic.Name = "tabPageBasic";
            this.tabPageBasic.Text = "基本设置";
            this.tabPageBasic.UseVisualStyleBackColor = true;
            // checkBoxPollEn
            this.checkBoxPollEn.AutoSize = true;
            this.checkBoxPollEn.Name = "checkBoxPollEn";
            this.checkBoxPollEn.Text = "启用轮询";
            // labelPollInterval
            this.labelPollInterval.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollInterval.AutoSize = true;
            this.labelPollInterval.Name = "labelPollInterval";
            this.labelPollInterval.Text = "轮询间隔(ms)";
            // numericUpDownPollInterval
            this.numericUpDownPollInterval.Maximum = new decimal(new int[] { 35535, 0, 0, 0 });
            this.numericUpDownPollInterval.Minimum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numericUpDownPollInterval.Name = "numericUpDownPollInterval";
            // labelPollPeriod
            this.labelPollPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollPeriod.AutoSize = true;
            this.labelPollPeriod.Name = "labelPollPeriod";
            this.labelPollPeriod.Text = "轮询周期(秒)";
            // numericUpDownPollPeriod
            this.numericUpDownPollPeriod.Maximum = new decimal(new int[] { 2592000, 0, 0, 0 });
            this.numericUpDownPollPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownPollPeriod.Name = "numericUpDownPollPeriod";
            // labelPollStr1
            this.labelPollStr1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr1.AutoSize = true;
            this.labelPollStr1.Name = "labelPollStr1";
            this.labelPollStr1.Text = "轮询字符串1";
            // textBoxPollStr1
            this.textBoxPollStr1.Name = "textBoxPollStr1";
            this.textBoxPollStr1.Size = new System.Drawing.Size(300, 21);
            // labelPollStr2
            this.labelPollStr2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr2.AutoSize = true;
            this.labelPollStr2.Name = "labelPollStr2";
            this.labelPollStr2.Text = "轮询字符串2";
            // textBoxPollStr2
            this.textBoxPollStr2.Name = "textBoxPollStr2";
            this.textBoxPollStr2.Size = new System.Drawing.Size(300, 21);
            // labelPollStr3
            this.labelPollStr3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr3.AutoSize = true;
            this.labelPollStr3.Name = "labelPollStr3";
            this.labelPollStr3.Text = "轮询字符串3";
            // textBoxPollStr3
            this.textBoxPollStr3.Name = "textBoxPollStr3";
            this.textBoxPollStr3.Size = new System.Drawing.Size(300, 21);
            // labelPollStr4
            this.labelPollStr4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr4.AutoSize = true;
            this.labelPollStr4.Name = "labelPollStr4";
            this.labelPollStr4.Text = "轮询字符串4";
            // textBoxPollStr4
            this.textBoxPollStr4.Name = "textBoxPollStr4";
            this.textBoxPollStr4.Size = new System.Drawing.Size(300, 21);
            // labelPollStr5
            this.labelPollStr5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr5.AutoSize = true;
            this.labelPollStr5.Name = "labelPollStr5";
            this.labelPollStr5.Text = "轮询字符串5";
            // textBoxPollStr5
            this.textBoxPollStr5.Name = "textBoxPollStr5";
            this.textBoxPollStr5.Size = new System.Drawing.Size(300, 21);
            // labelPollStr6
            this.labelPollStr6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr6.AutoSize = true;
            this.labelPollStr6.Name = "labelPollStr6";
            this.labelPollStr6.Text = "轮询字符串6";
            // textBoxPollStr6
            this.textBoxPollStr6.Name = "textBoxPollStr6";
            this.textBoxPollStr6.Size = new System.Drawing.Size(300, 21);
            // labelPollStr7
            this.labelPollStr7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr7.AutoSize = true;
            this.labelPollStr7.Name = "labelPollStr7";
            this.labelPollStr7.Text = "轮询字符串7";
            // textBoxPollStr7
            this.textBoxPollStr7.Name = "textBoxPollStr7";
            this.textBoxPollStr7.Size = new System.Drawing.Size(300, 21);
            // labelPollStr8
            this.labelPollStr8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr8.AutoSize = true;
            this.labelPollStr8.Name = "labelPollStr8";
            this.labelPollStr8.Text = "轮询字符串8";
            // textBoxPollStr8
            this.textBoxPollStr8.Name = "textBoxPollStr8";
            this.textBoxPollStr8.Size = new System.Drawing.Size(300, 21);
            // labelPollStr9
            this.labelPollStr9.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr9.AutoSize = true;
            this.labelPollStr9.Name = "labelPollStr9";
            this.labelPollStr9.Text = "轮询字符串9";
            // textBoxPollStr9
            this.textBoxPollStr9.Name = "textBoxPollStr9";
            this.textBoxPollStr9.Size = new System.Drawing.Size(300, 21);
            // labelPollStr10
            this.labelPollStr10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPollStr10.AutoSize = true;
            this.labelPollStr10.Name = "labelPollStr10";
            this.labelPollStr10.Text = "轮询字符串10";
            // textBoxPollStr10
            this.textBoxPollStr10.Name = "textBoxPollStr10";
            this.textBoxPollStr10.Size = new System.Drawing.Size(300, 21);
            // tableLayoutPanelPoll
            this.tableLayoutPanelPoll.AutoSize = true;
            this.tableLayoutPanelPoll.ColumnCount = 2;
            this.tableLayoutPanelPoll.Controls.Add(this.checkBoxPollEn, 1, 0);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollInterval, 0, 1);
            this.tableLayoutPanelPoll.Controls.Add(this.numericUpDownPollInterval, 1, 1);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollPeriod, 0, 2);
            this.tableLayoutPanelPoll.Controls.Add(this.numericUpDownPollPeriod, 1, 2);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr1, 0, 3);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr1, 1, 3);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr2, 0, 4);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr2, 1, 4);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr3, 0, 5);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr3, 1, 5);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr4, 0, 6);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr4, 1, 6);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr5, 0, 7);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr5, 1, 7);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr6, 0, 8);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr6, 1, 8);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr7, 0, 9);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr7, 1, 9);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr8, 0, 10);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr8, 1, 10);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr9, 0, 11);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr9, 1, 11);
            this.tableLayoutPanelPoll.Controls.Add(this.labelPollStr10, 0, 12);
            this.tableLayoutPanelPoll.Controls.Add(this.textBoxPollStr10, 1, 12);
            this.tableLayoutPanelPoll.Name = "tableLayoutPanelPoll";
            this.tableLayoutPanelPoll.RowCount = 14;
            // tabPagePoll
            this.tabPagePoll.AutoScroll = true;
            this.tabPagePoll.Controls.Add(this.tableLayoutPanelPoll);
            this.tabPagePoll.Name = "tabPagePoll";
            this.tabPagePoll.Text = "轮询";
            this.tabPagePoll.UseVisualStyleBackColor = true;
            // labelWorkMode1
            this.labelWorkMode1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWorkMode1.AutoSize = true;
            this.labelWorkMode1.Name = "labelWorkMode1";
            this.labelWorkMode1.Click += new System.EventHandler(this.labelWorkMode1_Click);
            this.labelWorkMode1.Text = "- 工作模式";
            // labelWorkMode1Type
            this.labelWorkMode1Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWorkMode1Type.AutoSize = true;
            this.labelWorkMode1Type.Name = "labelWorkMode1Type";
            this.labelWorkMode1Type.Text = "工作模式";
            // comboBoxWorkMode1
            this.comboBoxWorkMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWorkMode1.Items.AddRange(new object[] {
            "OFF",
            "TCPC",
            "UDPC",
            "HTPC",
            "SMS",
            "MQTT",
            "EDP",
            "阿里云"});
            this.comboBoxWorkMode1.Name = "comboBoxWorkMode1";
            this.comboBoxWorkMode1.SelectedIndexChanged += new System.EventHandler(this.comboBoxWorkMode1_SelectedIndexChanged);
            // tableLayoutPanelMode1
            this.tableLayoutPanelMode1.AutoSize = true;
            this.tableLayoutPanelMode1.ColumnCount = 2;
            this.tableLayoutPanelMode1.Controls.Add(this.labelWorkMode1Type, 0, 0);
            this.tableLayoutPanelMode1.Controls.Add(this.comboBoxWorkMode1, 1, 0);
            this.tableLayoutPanelMode1.Name = "tableLayoutPanelMode1";
            this.tableLayoutPanelMode1.RowCount = 2;
            // labelServerAIP
            this.labelServerAIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerAIP.AutoSize = true;
            this.labelServerAIP.Name = "labelServerAIP";
            this.labelServerAIP.Text = "服务器地址";
            // textBoxServerAIP
            this.textBoxServerAIP.Name = "textBoxServerAIP";
            this.textBoxServerAIP.Size = new System.Drawing.Size(200, 21);
            // labelServerAPort
            this.labelServerAPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerAPort.AutoSize = true;
            this.labelServerAPort.Name = "labelServerAPort";
            this.labelServerAPort.Text = "服务器端口";
            // textBoxServerAPort
            this.textBoxServerAPort.Name = "textBoxServerAPort";
            this.textBoxServerAPort.Size = new System.Drawing.Size(200, 21);
            // tableLayoutPanelServerA
            this.tableLayoutPanelServerA.AutoSize = true;
            this.tableLayoutPanelServerA.ColumnCount = 2;
            this.tableLayoutPanelServerA.Controls.Add(this.labelServerAIP, 0, 0);
            this.tableLayoutPanelServerA.Controls.Add(this.textBoxServerAIP, 1, 0);
            this.tableLayoutPanelServerA.Controls.Add(this.labelServerAPort, 0, 1);
            this.tableLayoutPanelServerA.Controls.Add(this.textBoxServerAPort, 1, 1);
            this.tableLayoutPanelServerA.Name = "tableLayoutPanelServerA";
            this.tableLayoutPanelServerA.RowCount = 3;
            // labelServerAHttpReq
            this.labelServerAHttpReq.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerAHttpReq.AutoSize = true;
            this.labelServerAHttpReq.Name = "labelServerAHttpReq";
            this.labelServerAHttpReq.Text = "HTTP请求方式";
            // comboBoxServerAHttpReq
            this.comboBoxServerAHttpReq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxServerAHttpReq.Items.AddRange(new object[] {
            "GET",
            "POST",
            "AUTO"});
            this.comboBoxServerAHttpReq.Name = "comboBoxServerAHttpReq";
            // labelServerAHttpUrl
            this.labelServerAHttpUrl.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerAHttpUrl.AutoSize = true;
            this.labelServerAHttpUrl.Name = "labelServerAHttpUrl";
            this.labelServerAHttpUrl.Text = "HTTP URL";
            // textBoxServerAHttpUrl
            this.textBoxServerAHttpUrl.Name = "textBoxServerAHttpUrl";
            this.textBoxServerAHttpUrl.Size = new System.Drawing.Size(300, 21);
            // labelServerAHttpTimeout
            this.labelServerAHttpTimeout.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerAHttpTimeout.AutoSize = true;
            this.labelServerAHttpTimeout.Name = "labelServerAHttpTimeout";
            this.labelServerAHttpTimeout.Text = "HTTP超时(秒)";
            // numericUpDownServerAHttpTimeout
            this.numericUpDownServerAHttpTimeout.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownServerAHttpTimeout.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownServerAHttpTimeout.Name = "numericUpDownServerAHttpTimeout";
            // labelServerAHttpHead
            this.labelServerAHttpHead.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerAHttpHead.AutoSize = true;
            this.labelServerAHttpHead.Name = "labelServerAHttpHead";
            this.labelServerAHttpHead.Text = "HTTP请求头";
            // textBoxServerAHttpHead
            this.textBoxServerAHttpHead.Name = "textBoxServerAHttpHead";
            this.textBoxServerAHttpHead.Size = new System.Drawing.Size(300, 21);
            // checkBoxServerAHttpHeadFilter
            this.checkBoxServerAHttpHeadFilter.AutoSize = true;
            this.checkBoxServerAHttpHeadFilter.Name = "checkBoxServerAHttpHeadFilter";
            this.checkBoxServerAHttpHeadFilter.Text = "过滤HTTP头";
            // tableLayoutPanelServerAHttp
            this.tableLayoutPanelServerAHttp.AutoSize = true;
            this.tableLayoutPanelServerAHttp.ColumnCount = 2;
            this.tableLayoutPanelServerAHttp.Controls.Add(this.labelServerAHttpReq, 0, 0);
            this.tableLayoutPanelServerAHttp.Controls.Add(this.comboBoxServerAHttpReq, 1, 0);
            this.tableLayoutPanelServerAHttp.Controls.Add(this.labelServerAHttpUrl, 0, 1);
            this.tableLayoutPanelServerAHttp.Controls.Add(this.textBoxServerAHttpUrl, 1, 1);
            this.tableLayoutPanelServerAHttp.Controls.Add(this.labelServerAHttpTimeout, 0, 2);
            this.tableLayoutPanelServerAHttp.Controls.Add(this.numericUpDownServerAHttpTimeout, 1, 2);
            this.tableLayoutPanelServerAHttp.Controls.Add(this.labelServerAHttpHead, 0, 3);
            this.tableLayoutPanelServerAHttp.Controls.Add(this.textBoxServerAHttpHead, 1, 3);
            this.tableLayoutPanelServerAHttp.Controls.Add(this.checkBoxServerAHttpHeadFilter, 1, 4);
            this.tableLayoutPanelServerAHttp.Name = "tableLayoutPanelServerAHttp";
            this.tableLayoutPanelServerAHttp.RowCount = 6;
            // labelPhone
            this.labelPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelPhone.AutoSize = true;
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Text = "手机号码";
            // textBoxPhone
            this.textBoxPhone.Name = "textBoxPhone";
            this.textBoxPhone.Size = new System.Drawing.Size(200, 21);
            // checkBoxSMSFilter
            this.checkBoxSMSFilter.AutoSize = true;
            this.checkBoxSMSFilter.Name = "checkBoxSMSFilter";
            this.checkBoxSMSFilter.Text = "短信过滤";
            // tableLayoutPanelSMS
            this.tableLayoutPanelSMS.AutoSize = true;
            this.tableLayoutPanelSMS.ColumnCount = 2;
            this.tableLayoutPanelSMS.Controls.Add(this.labelPhone, 0, 0);
            this.tableLayoutPanelSMS.Controls.Add(this.textBoxPhone, 1, 0);
            this.tableLayoutPanelSMS.Controls.Add(this.checkBoxSMSFilter, 1, 1);
            this.tableLayoutPanelSMS.Name = "tableLayoutPanelSMS";
            this.tableLayoutPanelSMS.RowCount = 3;
            // labelMqttIP
            this.labelMqttIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttIP.AutoSize = true;
            this.labelMqttIP.Name = "labelMqttIP";
            this.labelMqttIP.Text = "MQTT服务器地址";
            // textBoxMqttIP
            this.textBoxMqttIP.Name = "textBoxMqttIP";
            this.textBoxMqttIP.Size = new System.Drawing.Size(200, 21);
            // labelMqttPort
            this.labelMqttPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttPort.AutoSize = true;
            this.labelMqttPort.Name = "labelMqttPort";
            this.labelMqttPort.Text = "MQTT服务器端口";
            // textBoxMqttPort
            this.textBoxMqttPort.Name = "textBoxMqttPort";
            this.textBoxMqttPort.Size = new System.Drawing.Size(200, 21);
            // labelMqttClientID
            this.labelMqttClientID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttClientID.AutoSize = true;
            this.labelMqttClientID.Name = "labelMqttClientID";
            this.labelMqttClientID.Text = "客户端ID";
            // textBoxMqttClientID
            this.textBoxMqttClientID.Name = "textBoxMqttClientID";
            this.textBoxMqttClientID.Size = new System.Drawing.Size(200, 21);
            // labelMqttUser
            this.labelMqttUser.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttUser.AutoSize = true;
            this.labelMqttUser.Name = "labelMqttUser";
            this.labelMqttUser.Text = "用户名";
            // textBoxMqttUser
            this.textBoxMqttUser.Name = "textBoxMqttUser";
            this.textBoxMqttUser.Size = new System.Drawing.Size(200, 21);
            // labelMqttPassword
            this.labelMqttPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttPassword.AutoSize = true;
            this.labelMqttPassword.Name = "labelMqttPassword";
            this.labelMqttPassword.Text = "密码";
            // textBoxMqttPassword
            this.textBoxMqttPassword.Name = "textBoxMqttPassword";
            this.textBoxMqttPassword.Size = new System.Drawing.Size(200, 21);
            // tableLayoutPanelMqttBroker
            this.tableLayoutPanelMqttBroker.AutoSize = true;
            this.tableLayoutPanelMqttBroker.ColumnCount = 2;
            this.tableLayoutPanelMqttBroker.Controls.Add(this.labelMqttIP, 0, 0);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.textBoxMqttIP, 1, 0);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.labelMqttPort, 0, 1);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.textBoxMqttPort, 1, 1);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.labelMqttClientID, 0, 2);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.textBoxMqttClientID, 1, 2);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.labelMqttUser, 0, 3);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.textBoxMqttUser, 1, 3);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.labelMqttPassword, 0, 4);
            this.tableLayoutPanelMqttBroker.Controls.Add(this.textBoxMqttPassword, 1, 4);
            this.tableLayoutPanelMqttBroker.Name = "tableLayoutPanelMqttBroker";
            this.tableLayoutPanelMqttBroker.RowCount = 6;
            // labelAli1ServerIP
            this.labelAli1ServerIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAli1ServerIP.AutoSize = true;
            this.labelAli1ServerIP.Name = "labelAli1ServerIP";
            this.labelAli1ServerIP.Text = "阿里云服务器地址";
            // textBoxAli1ServerIP
            this.textBoxAli1ServerIP.Name = "textBoxAli1ServerIP";
            this.textBoxAli1ServerIP.Size = new System.Drawing.Size(300, 21);
            // labelAli1Port
            this.labelAli1Port.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAli1Port.AutoSize = true;
            this.labelAli1Port.Name = "labelAli1Port";
            this.labelAli1Port.Text = "阿里云服务器端口";
            // textBoxAli1Port
            this.textBoxAli1Port.Name = "textBoxAli1Port";
            this.textBoxAli1Port.Size = new System.Drawing.Size(200, 21);
            // labelAli1ProductKey
            this.labelAli1ProductKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAli1ProductKey.AutoSize = true;
            this.labelAli1ProductKey.Name = "labelAli1ProductKey";
            this.labelAli1ProductKey.Text = "ProductKey";
            // textBoxAli1ProductKey
            this.textBoxAli1ProductKey.Name = "textBoxAli1ProductKey";
            this.textBoxAli1ProductKey.Size = new System.Drawing.Size(200, 21);
            // labelAli1DeviceName
            this.labelAli1DeviceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAli1DeviceName.AutoSize = true;
            this.labelAli1DeviceName.Name = "labelAli1DeviceName";
            this.labelAli1DeviceName.Text = "DeviceName";
            // textBoxAli1DeviceName
            this.textBoxAli1DeviceName.Name = "textBoxAli1DeviceName";
            this.textBoxAli1DeviceName.Size = new System.Drawing.Size(200, 21);
            // labelAli1DeviceSecret
            this.labelAli1DeviceSecret.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelAli1DeviceSecret.AutoSize = true;
            this.labelAli1DeviceSecret.Name = "labelAli1DeviceSecret";
            this.labelAli1DeviceSecret.Text = "DeviceSecret";
            // textBoxAli1DeviceSecret
            this.textBoxAli1DeviceSecret.Name = "textBoxAli1DeviceSecret";
            this.textBoxAli1DeviceSecret.Size = new System.Drawing.Size(300, 21);
            // tableLayoutPanelAli1
            this.tableLayoutPanelAli1.AutoSize = true;
            this.tableLayoutPanelAli1.ColumnCount = 2;
            this.tableLayoutPanelAli1.Controls.Add(this.labelAli1ServerIP, 0, 0);
            this.tableLayoutPanelAli1.Controls.Add(this.textBoxAli1ServerIP, 1, 0);
            this.tableLayoutPanelAli1.Controls.Add(this.labelAli1Port, 0, 1);
            this.tableLayoutPanelAli1.Controls.Add(this.textBoxAli1Port, 1, 1);
            this.tableLayoutPanelAli1.Controls.Add(this.labelAli1ProductKey, 0, 2);
            this.tableLayoutPanelAli1.Controls.Add(this.textBoxAli1ProductKey, 1, 2);
            this.tableLayoutPanelAli1.Controls.Add(this.labelAli1DeviceName, 0, 3);
            this.tableLayoutPanelAli1.Controls.Add(this.textBoxAli1DeviceName, 1, 3);
            this.tableLayoutPanelAli1.Controls.Add(this.labelAli1DeviceSecret, 0, 4);
            this.tableLayoutPanelAli1.Controls.Add(this.textBoxAli1DeviceSecret, 1, 4);
            this.tableLayoutPanelAli1.Name = "tableLayoutPanelAli1";
            this.tableLayoutPanelAli1.RowCount = 6;
            // labelMqttVersion
            this.labelMqttVersion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttVersion.AutoSize = true;
            this.labelMqttVersion.Name = "labelMqttVersion";
            this.labelMqttVersion.Text = "MQTT版本";
            // comboBoxMqttVersion
            this.comboBoxMqttVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMqttVersion.Items.AddRange(new object[] {
            "3.1",
            "3.1.1"});
            this.comboBoxMqttVersion.Name = "comboBoxMqttVersion";
            // checkBoxMqttClean
            this.checkBoxMqttClean.AutoSize = true;
            this.checkBoxMqttClean.Name = "checkBoxMqttClean";
            this.checkBoxMqttClean.Text = "清除会话";
            // labelMqttKeepalive
            this.labelMqttKeepalive.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttKeepalive.AutoSize = true;
            this.labelMqttKeepalive.Name = "labelMqttKeepalive";
            this.labelMqttKeepalive.Text = "心跳时间(秒)";
            // numericUpDownMqttKeepalive
            this.numericUpDownMqttKeepalive.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.numericUpDownMqttKeepalive.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            this.numericUpDownMqttKeepalive.Name = "numericUpDownMqttKeepalive";
            // checkBoxMqttSub
            this.checkBoxMqttSub.AutoSize = true;
            this.checkBoxMqttSub.Name = "checkBoxMqttSub";
            this.checkBoxMqttSub.Text = "启用订阅";
            // labelMqttSub
            this.labelMqttSub.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttSub.AutoSize = true;
            this.labelMqttSub.Name = "labelMqttSub";
            this.labelMqttSub.Text = "订阅主题";
            // textBoxMqttSub
            this.textBoxMqttSub.Name = "textBoxMqttSub";
            this.textBoxMqttSub.Size = new System.Drawing.Size(200, 21);
            // labelMqttSubQos
            this.labelMqttSubQos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttSubQos.AutoSize = true;
            this.labelMqttSubQos.Name = "labelMqttSubQos";
            this.labelMqttSubQos.Text = "订阅QoS";
            // comboBoxMqttSubQos
            this.comboBoxMqttSubQos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMqttSubQos.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.comboBoxMqttSubQos.Name = "comboBoxMqttSubQos";
            // checkBoxMqttPub
            this.checkBoxMqttPub.AutoSize = true;
            this.checkBoxMqttPub.Name = "checkBoxMqttPub";
            this.checkBoxMqttPub.Text = "启用发布";
            // labelMqttPub
            this.labelMqttPub.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttPub.AutoSize = true;
            this.labelMqttPub.Name = "labelMqttPub";
            this.labelMqttPub.Text = "发布主题";
            // textBoxMqttPub
            this.textBoxMqttPub.Name = "textBoxMqttPub";
            this.textBoxMqttPub.Size = new System.Drawing.Size(200, 21);
            // labelMqttPubQos
            this.labelMqttPubQos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttPubQos.AutoSize = true;
            this.labelMqttPubQos.Name = "labelMqttPubQos";
            this.labelMqttPubQos.Text = "发布QoS";
            // comboBoxMqttPubQos
            this.comboBoxMqttPubQos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMqttPubQos.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.comboBoxMqttPubQos.Name = "comboBoxMqttPubQos";
            // checkBoxMqttPubRetain
            this.checkBoxMqttPubRetain.AutoSize = true;
            this.checkBoxMqttPubRetain.Name = "checkBoxMqttPubRetain";
            this.checkBoxMqttPubRetain.Text = "发布保留";
            // checkBoxMqttWillEn
            this.checkBoxMqttWillEn.AutoSize = true;
            this.checkBoxMqttWillEn.Name = "checkBoxMqttWillEn";
            this.checkBoxMqttWillEn.Text = "启用遗嘱";
            // labelMqttWillTopic
            this.labelMqttWillTopic.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttWillTopic.AutoSize = true;
            this.labelMqttWillTopic.Name = "labelMqttWillTopic";
            this.labelMqttWillTopic.Text = "遗嘱主题";
            // textBoxMqttWillTopic
            this.textBoxMqttWillTopic.Name = "textBoxMqttWillTopic";
            this.textBoxMqttWillTopic.Size = new System.Drawing.Size(200, 21);
            // labelMqttWillQos
            this.labelMqttWillQos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttWillQos.AutoSize = true;
            this.labelMqttWillQos.Name = "labelMqttWillQos";
            this.labelMqttWillQos.Text = "遗嘱QoS";
            // comboBoxMqttWillQos
            this.comboBoxMqttWillQos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMqttWillQos.Items.AddRange(new object[] {
            "0",
            "1",
            "2"});
            this.comboBoxMqttWillQos.Name = "comboBoxMqttWillQos";
            // labelMqttWillMessage
            this.labelMqttWillMessage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelMqttWillMessage.AutoSize = true;
            this.labelMqttWillMessage.Name = "labelMqttWillMessage";
            this.labelMqttWillMessage.Text = "遗嘱消息";
            // textBoxMqttWillMessage
            this.textBoxMqttWillMessage.Name = "textBoxMqttWillMessage";
            this.textBoxMqttWillMessage.Size = new System.Drawing.Size(200, 21);
            // checkBoxMqttWillRetain
            this.checkBoxMqttWillRetain.AutoSize = true;
            this.checkBoxMqttWillRetain.Name = "checkBoxMqttWillRetain";
            this.checkBoxMqttWillRetain.Text = "遗嘱保留";
            // tableLayoutPanelMqttSession
            this.tableLayoutPanelMqttSession.AutoSize = true;
            this.tableLayoutPanelMqttSession.ColumnCount = 2;
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttVersion, 0, 0);
            this.tableLayoutPanelMqttSession.Controls.Add(this.comboBoxMqttVersion, 1, 0);
            this.tableLayoutPanelMqttSession.Controls.Add(this.checkBoxMqttClean, 1, 1);
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttKeepalive, 0, 2);
            this.tableLayoutPanelMqttSession.Controls.Add(this.numericUpDownMqttKeepalive, 1, 2);
            this.tableLayoutPanelMqttSession.Controls.Add(this.checkBoxMqttSub, 1, 3);
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttSub, 0, 4);
            this.tableLayoutPanelMqttSession.Controls.Add(this.textBoxMqttSub, 1, 4);
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttSubQos, 0, 5);
            this.tableLayoutPanelMqttSession.Controls.Add(this.comboBoxMqttSubQos, 1, 5);
            this.tableLayoutPanelMqttSession.Controls.Add(this.checkBoxMqttPub, 1, 6);
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttPub, 0, 7);
            this.tableLayoutPanelMqttSession.Controls.Add(this.textBoxMqttPub, 1, 7);
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttPubQos, 0, 8);
            this.tableLayoutPanelMqttSession.Controls.Add(this.comboBoxMqttPubQos, 1, 8);
            this.tableLayoutPanelMqttSession.Controls.Add(this.checkBoxMqttPubRetain, 1, 9);
            this.tableLayoutPanelMqttSession.Controls.Add(this.checkBoxMqttWillEn, 1, 10);
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttWillTopic, 0, 11);
            this.tableLayoutPanelMqttSession.Controls.Add(this.textBoxMqttWillTopic, 1, 11);
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttWillQos, 0, 12);
            this.tableLayoutPanelMqttSession.Controls.Add(this.comboBoxMqttWillQos, 1, 12);
            this.tableLayoutPanelMqttSession.Controls.Add(this.labelMqttWillMessage, 0, 13);
            this.tableLayoutPanelMqttSession.Controls.Add(this.textBoxMqttWillMessage, 1, 13);
            this.tableLayoutPanelMqttSession.Controls.Add(this.checkBoxMqttWillRetain, 1, 14);
            this.tableLayoutPanelMqttSession.Name = "tableLayoutPanelMqttSession";
            this.tableLayoutPanelMqttSession.RowCount = 16;
            // tableLayoutPanelWorkMode1
            this.tableLayoutPanelWorkMode1.AutoSize = true;
            this.tableLayoutPanelWorkMode1.ColumnCount = 1;
            this.tableLayoutPanelWorkMode1.Controls.Add(this.tableLayoutPanelMode1, 0, 0);
            this.tableLayoutPanelWorkMode1.Controls.Add(this.tableLayoutPanelServerA, 0, 1);
            this.tableLayoutPanelWorkMode1.Controls.Add(this.tableLayoutPanelServerAHttp, 0, 2);
            this.tableLayoutPanelWorkMode1.Controls.Add(this.tableLayoutPanelSMS, 0, 3);
            this.tableLayoutPanelWorkMode1.Controls.Add(this.tableLayoutPanelMqttBroker, 0, 4);
            this.tableLayoutPanelWorkMode1.Controls.Add(this.tableLayoutPanelAli1, 0, 5);
            this.tableLayoutPanelWorkMode1.Controls.Add(this.tableLayoutPanelMqttSession, 0, 6);
            this.tableLayoutPanelWorkMode1.Name = "tableLayoutPanelWorkMode1";
            this.tableLayoutPanelWorkMode1.RowCount = 8;
            // tableLayoutPanelChannel1
            this.tableLayoutPanelChannel1.AutoSize = true;
            this.tableLayoutPanelChannel1.ColumnCount = 1;
            this.tableLayoutPanelChannel1.Controls.Add(this.labelWorkMode1, 0, 0);
            this.tableLayoutPanelChannel1.Controls.Add(this.tableLayoutPanelWorkMode1, 0, 1);
            this.tableLayoutPanelChannel1.Name = "tableLayoutPanelChannel1";
            this.tableLayoutPanelChannel1.RowCount = 3;
            // tabPageChannel1
            this.tabPageChannel1.AutoScroll = true;
            this.tabPageChannel1.Controls.Add(this.tableLayoutPanelChannel1);
            this.tabPageChannel1.Name = "tabPageChannel1";
            this.tabPageChannel1.Text = "通道1";
            this.tabPageChannel1.UseVisualStyleBackColor = true;
            // labelWorkMode2
            this.labelWorkMode2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWorkMode2.AutoSize = true;
            this.labelWorkMode2.Name = "labelWorkMode2";
            this.labelWorkMode2.Click += new System.EventHandler(this.labelWorkMode2_Click);
            this.labelWorkMode2.Text = "- 工作模式";
            // labelWorkMode2Type
            this.labelWorkMode2Type.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWorkMode2Type.AutoSize = true;
            this.labelWorkMode2Type.Name = "labelWorkMode2Type";
            this.labelWorkMode2Type.Text = "工作模式";
            // comboBoxWorkMode2
            this.comboBoxWorkMode2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWorkMode2.Items.AddRange(new object[] {
            "OFF",
            "TCPC",
            "UDPC"});
            this.comboBoxWorkMode2.Name = "comboBoxWorkMode2";
            // labelServerBIP
            this.labelServerBIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerBIP.AutoSize = true;
            this.labelServerBIP.Name = "labelServerBIP";
            this.labelServerBIP.Text = "服务器地址";
            // textBoxServerBIP
            this.textBoxServerBIP.Name = "textBoxServerBIP";
            this.textBoxServerBIP.Size = new System.Drawing.Size(200, 21);
            // labelServerBPort
            this.labelServerBPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerBPort.AutoSize = true;
            this.labelServerBPort.Name = "labelServerBPort";
            this.labelServerBPort.Text = "服务器端口";
            // textBoxServerBPort
            this.textBoxServerBPort.Name = "textBoxServerBPort";
            this.textBoxServerBPort.Size = new System.Drawing.Size(200, 21);
            // tableLayoutPanelWorkMode2
            this.tableLayoutPanelWorkMode2.AutoSize = true;
            this.tableLayoutPanelWorkMode2.ColumnCount = 2;
            this.tableLayoutPanelWorkMode2.Controls.Add(this.labelWorkMode2Type, 0, 0);
            this.tableLayoutPanelWorkMode2.Controls.Add(this.comboBoxWorkMode2, 1, 0);
            this.tableLayoutPanelWorkMode2.Controls.Add(this.labelServerBIP, 0, 1);
            this.tableLayoutPanelWorkMode2.Controls.Add(this.textBoxServerBIP, 1, 1);
            this.tableLayoutPanelWorkMode2.Controls.Add(this.labelServerBPort, 0, 2);
            this.tableLayoutPanelWorkMode2.Controls.Add(this.textBoxServerBPort, 1, 2);
            this.tableLayoutPanelWorkMode2.Name = "tableLayoutPanelWorkMode2";
            this.tableLayoutPanelWorkMode2.RowCount = 4;
            // labelChannel34
            this.labelChannel34.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelChannel34.AutoSize = true;
            this.labelChannel34.Name = "labelChannel34";
            this.labelChannel34.Text = "通道3、通道4";
            // labelWorkMode3
            this.labelWorkMode3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWorkMode3.AutoSize = true;
            this.labelWorkMode3.Name = "labelWorkMode3";
            this.labelWorkMode3.Text = "通道3工作模式";
            // comboBoxWorkMode3
            this.comboBoxWorkMode3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWorkMode3.Items.AddRange(new object[] {
            "OFF",
            "TCPC",
            "UDPC"});
            this.comboBoxWorkMode3.Name = "comboBoxWorkMode3";
            // labelServerCIP
            this.labelServerCIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerCIP.AutoSize = true;
            this.labelServerCIP.Name = "labelServerCIP";
            this.labelServerCIP.Text = "通道3服务器地址";
            // textBoxServerCIP
            this.textBoxServerCIP.Name = "textBoxServerCIP";
            this.textBoxServerCIP.Size = new System.Drawing.Size(200, 21);
            // labelServerCPort
            this.labelServerCPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerCPort.AutoSize = true;
            this.labelServerCPort.Name = "labelServerCPort";
            this.labelServerCPort.Text = "通道3服务器端口";
            // textBoxServerCPort
            this.textBoxServerCPort.Name = "textBoxServerCPort";
            this.textBoxServerCPort.Size = new System.Drawing.Size(200, 21);
            // labelWorkMode4
            this.labelWorkMode4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelWorkMode4.AutoSize = true;
            this.labelWorkMode4.Name = "labelWorkMode4";
            this.labelWorkMode4.Text = "通道4工作模式";
            // comboBoxWorkMode4
            this.comboBoxWorkMode4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxWorkMode4.Items.AddRange(new object[] {
            "OFF",
            "TCPC",
            "UDPC"});
            this.comboBoxWorkMode4.Name = "comboBoxWorkMode4";
            // labelServerDIP
            this.labelServerDIP.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerDIP.AutoSize = true;
            this.labelServerDIP.Name = "labelServerDIP";
            this.labelServerDIP.Text = "通道4服务器地址";
            // textBoxServerDIP
            this.textBoxServerDIP.Name = "textBoxServerDIP";
            this.textBoxServerDIP.Size = new System.Drawing.Size(200, 21);
            // labelServerDPort
            this.labelServerDPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelServerDPort.AutoSize = true;
            this.labelServerDPort.Name = "labelServerDPort";
            this.labelServerDPort.Text = "通道4服务器端口";
            // textBoxServerDPort
            this.textBoxServerDPort.Name = "textBoxServerDPort";
            this.textBoxServerDPort.Size = new System.Drawing.Size(200, 21);
            // tableLayoutPanelWorkMode34
            this.tableLayoutPanelWorkMode34.AutoSize = true;
            this.tableLayoutPanelWorkMode34.ColumnCount = 2;
            this.tableLayoutPanelWorkMode34.Controls.Add(this.labelWorkMode3, 0, 0);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.comboBoxWorkMode3, 1, 0);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.labelServerCIP, 0, 1);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.textBoxServerCIP, 1, 1);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.labelServerCPort, 0, 2);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.textBoxServerCPort, 1, 2);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.labelWorkMode4, 0, 3);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.comboBoxWorkMode4, 1, 3);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.labelServerDIP, 0, 4);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.textBoxServerDIP, 1, 4);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.labelServerDPort, 0, 5);
            this.tableLayoutPanelWorkMode34.Controls.Add(this.textBoxServerDPort, 1, 5);
            this.tableLayoutPanelWorkMode34.Name = "tableLayoutPanelWorkMode34";
            this.tableLayoutPanelWorkMode34.RowCount = 7;
            // tableLayoutPanelChannel2
            this.tableLayoutPanelChannel2.AutoSize = true;
            this.tableLayoutPanelChannel2.ColumnCount = 1;
            this.tableLayoutPanelChannel2.Controls.Add(this.labelWorkMode2, 0, 0);
            this.tableLayoutPanelChannel2.Controls.Add(this.tableLayoutPanelWorkMode2, 0, 1);
            this.tableLayoutPanelChannel2.Controls.Add(this.labelChannel34, 0, 2);
            this.tableLayoutPanelChannel2.Controls.Add(this.tableLayoutPanelWorkMode34, 0, 3);
            this.tableLayoutPanelChannel2.Name = "tableLayoutPanelChannel2";
            this.tableLayoutPanelChannel2.RowCount = 5;
            // tabPageChannel2
            this.tabPageChannel2.AutoScroll = true;
            this.tabPageChannel2.Controls.Add(this.tableLayoutPanelChannel2);
            this.tabPageChannel2.Name = "tabPageChannel2";
            this.tabPageChannel2.Text = "通道2-4";
            this.tabPageChannel2.UseVisualStyleBackColor = true;
            // labelHeartSendType
            this.labelHeartSendType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHeartSendType.AutoSize = true;
            this.labelHeartSendType.Name = "labelHeartSendType";
            this.labelHeartSendType.Text = "心跳包方向";
            // comboBoxHeartSendType
            this.comboBoxHeartSendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeartSendType.Items.AddRange(new object[] {
            "OFF",
            "NET",
            "UART"});
            this.comboBoxHeartSendType.Name = "comboBoxHeartSendType";
            // labelHeartTime
            this.labelHeartTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHeartTime.AutoSize = true;
            this.labelHeartTime.Name = "labelHeartTime";
            this.labelHeartTime.Text = "心跳间隔(秒)";
            // numericUpDownHeartTime
            this.numericUpDownHeartTime.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.numericUpDownHeartTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownHeartTime.Name = "numericUpDownHeartTime";
            // labelHeartDataType
            this.labelHeartDataType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHeartDataType.AutoSize = true;
            this.labelHeartDataType.Name = "labelHeartDataType";
            this.labelHeartDataType.Text = "心跳包数据类型";
            // comboBoxHeartDataType
            this.comboBoxHeartDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxHeartDataType.Items.AddRange(new object[] {
            "ICCID",
            "IMEI",
            "设备ID",
            "自定义"});
            this.comboBoxHeartDataType.Name = "comboBoxHeartDataType";
            // labelHeartData
            this.labelHeartData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelHeartData.AutoSize = true;
            this.labelHeartData.Name = "labelHeartData";
            this.labelHeartData.Text = "心跳包数据";
            // textBoxHeartData
            this.textBoxHeartData.Name = "textBoxHeartData";
            this.textBoxHeartData.Size = new System.Drawing.Size(300, 21);
            // checkBoxHeartHex
            this.checkBoxHeartHex.AutoSize = true;
            this.checkBoxHeartHex.Name = "checkBoxHeartHex";
            this.checkBoxHeartHex.Text = "心跳包HEX";
            // labelRegSendType
            this.labelRegSendType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRegSendType.AutoSize = true;
            this.labelRegSendType.Name = "labelRegSendType";
            this.labelRegSendType.Text = "注册包发送方式";
            // comboBoxRegSendType
            this.comboBoxRegSendType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegSendType.Items.AddRange(new object[] {
            "OFF",
            "FIRST",
            "EVERY",
            "ALL"});
            this.comboBoxRegSendType.Name = "comboBoxRegSendType";
            // labelRegDataType
            this.labelRegDataType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRegDataType.AutoSize = true;
            this.labelRegDataType.Name = "labelRegDataType";
            this.labelRegDataType.Text = "注册包数据类型";
            // comboBoxRegDataType
            this.comboBoxRegDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRegDataType.Items.AddRange(new object[] {
            "ICCID",
            "IMEI",
            "设备ID",
            "自定义"});
            this.comboBoxRegDataType.Name = "comboBoxRegDataType";
            // labelRegData
            this.labelRegData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelRegData.AutoSize = true;
            this.labelRegData.Name = "labelRegData";
            this.labelRegData.Text = "注册包数据";
            // textBoxRegData
            this.textBoxRegData.Name = "textBoxRegData";
            this.textBoxRegData.Size = new System.Drawing.Size(300, 21);
            // checkBoxRegHex
            this.checkBoxRegHex.AutoSize = true;
            this.checkBoxRegHex.Name = "checkBoxRegHex";
            this.checkBoxRegHex.Text = "注册包HEX";
            // tableLayoutPanelHeart
            this.tableLayoutPanelHeart.AutoSize = true;
            this.tableLayoutPanelHeart.ColumnCount = 2;
            this.tableLayoutPanelHeart.Controls.Add(this.labelHeartSendType, 0, 0);
            this.tableLayoutPanelHeart.Controls.Add(this.comboBoxHeartSendType, 1, 0);
            this.tableLayoutPanelHeart.Controls.Add(this.labelHeartTime, 0, 1);
            this.tableLayoutPanelHeart.Controls.Add(this.numericUpDownHeartTime, 1, 1);
            this.tableLayoutPanelHeart.Controls.Add(this.labelHeartDataType, 0, 2);
            this.tableLayoutPanelHeart.Controls.Add(this.comboBoxHeartDataType, 1, 2);
            this.tableLayoutPanelHeart.Controls.Add(this.labelHeartData, 0, 3);
            this.tableLayoutPanelHeart.Controls.Add(this.textBoxHeartData, 1, 3);
            this.tableLayoutPanelHeart.Controls.Add(this.checkBoxHeartHex, 1, 4);
            this.tableLayoutPanelHeart.Controls.Add(this.labelRegSendType, 0, 5);
            this.tableLayoutPanelHeart.Controls.Add(this.comboBoxRegSendType, 1, 5);
            this.tableLayoutPanelHeart.Controls.Add(this.labelRegDataType, 0, 6);
            this.tableLayoutPanelHeart.Controls.Add(this.comboBoxRegDataType, 1, 6);
            this.tableLayoutPanelHeart.Controls.Add(this.labelRegData, 0, 7);
            this.tableLayoutPanelHeart.Controls.Add(this.textBoxRegData, 1, 7);
            this.tableLayoutPanelHeart.Controls.Add(this.checkBoxRegHex, 1, 8);
            this.tableLayoutPanelHeart.Name = "tableLayoutPanelHeart";
            this.tableLayoutPanelHeart.RowCount = 10;
            // tabPageHeart
            this.tabPageHeart.AutoScroll = true;
            this.tabPageHeart.Controls.Add(this.tableLayoutPanelHeart);
            this.tabPageHeart.Name = "tabPageHeart";
            this.tabPageHeart.Text = "心跳与注册";
            this.tabPageHeart.UseVisualStyleBackColor = true;
            // labelM2JMode
            this.labelM2JMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JMode.AutoSize = true;
            this.labelM2JMode.Name = "labelM2JMode";
            this.labelM2JMode.Text = "Modbus转JSON";
            // comboBoxM2JMode
            this.comboBoxM2JMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JMode.Items.AddRange(new object[] {
            "OFF",
            "POLL",
            "ALL"});
            this.comboBoxM2JMode.Name = "comboBoxM2JMode";
            // labelM2JPeriod
            this.labelM2JPeriod.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JPeriod.AutoSize = true;
            this.labelM2JPeriod.Name = "labelM2JPeriod";
            this.labelM2JPeriod.Text = "上报周期(秒)";
            // numericUpDownM2JPeriod
            this.numericUpDownM2JPeriod.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.numericUpDownM2JPeriod.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDownM2JPeriod.Name = "numericUpDownM2JPeriod";
            // labelM2JKV
            this.labelM2JKV.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JKV.AutoSize = true;
            this.labelM2JKV.Name = "labelM2JKV";
            this.labelM2JKV.Text = "自定义键值对";
            // comboBoxM2JKV
            this.comboBoxM2JKV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JKV.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxM2JKV.Name = "comboBoxM2JKV";
            // labelM2JK
            this.labelM2JK.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JK.AutoSize = true;
            this.labelM2JK.Name = "labelM2JK";
            this.labelM2JK.Text = "键";
            // textBoxM2JK
            this.textBoxM2JK.Name = "textBoxM2JK";
            this.textBoxM2JK.Size = new System.Drawing.Size(200, 21);
            // labelM2JV
            this.labelM2JV.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JV.AutoSize = true;
            this.labelM2JV.Name = "labelM2JV";
            this.labelM2JV.Text = "值";
            // textBoxM2JV
            this.textBoxM2JV.Name = "textBoxM2JV";
            this.textBoxM2JV.Size = new System.Drawing.Size(200, 21);
            // labelM2JTime
            this.labelM2JTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JTime.AutoSize = true;
            this.labelM2JTime.Name = "labelM2JTime";
            this.labelM2JTime.Text = "时间戳";
            // comboBoxM2JTime
            this.comboBoxM2JTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JTime.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxM2JTime.Name = "comboBoxM2JTime";
            // labelM2JTimeKey
            this.labelM2JTimeKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JTimeKey.AutoSize = true;
            this.labelM2JTimeKey.Name = "labelM2JTimeKey";
            this.labelM2JTimeKey.Text = "时间戳键名";
            // textBoxM2JTime
            this.textBoxM2JTime.Name = "textBoxM2JTime";
            this.textBoxM2JTime.Size = new System.Drawing.Size(200, 21);
            // labelM2JTimeMode
            this.labelM2JTimeMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JTimeMode.AutoSize = true;
            this.labelM2JTimeMode.Name = "labelM2JTimeMode";
            this.labelM2JTimeMode.Text = "时间格式";
            // comboBoxM2JTimeMode
            this.comboBoxM2JTimeMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JTimeMode.Items.AddRange(new object[] {
            "UNIX",
            "UTC",
            "LOCAL"});
            this.comboBoxM2JTimeMode.Name = "comboBoxM2JTimeMode";
            // labelM2JIMEI
            this.labelM2JIMEI.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JIMEI.AutoSize = true;
            this.labelM2JIMEI.Name = "labelM2JIMEI";
            this.labelM2JIMEI.Text = "IMEI";
            // comboBoxM2JIMEI
            this.comboBoxM2JIMEI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JIMEI.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxM2JIMEI.Name = "comboBoxM2JIMEI";
            // labelM2JIMEIKey
            this.labelM2JIMEIKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JIMEIKey.AutoSize = true;
            this.labelM2JIMEIKey.Name = "labelM2JIMEIKey";
            this.labelM2JIMEIKey.Text = "IMEI键名";
            // textBoxM2JIMEI
            this.textBoxM2JIMEI.Name = "textBoxM2JIMEI";
            this.textBoxM2JIMEI.Size = new System.Drawing.Size(200, 21);
            // labelM2JICCID
            this.labelM2JICCID.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JICCID.AutoSize = true;
            this.labelM2JICCID.Name = "labelM2JICCID";
            this.labelM2JICCID.Text = "ICCID";
            // comboBoxM2JICCID
            this.comboBoxM2JICCID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JICCID.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxM2JICCID.Name = "comboBoxM2JICCID";
            // labelM2JICCIDKey
            this.labelM2JICCIDKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JICCIDKey.AutoSize = true;
            this.labelM2JICCIDKey.Name = "labelM2JICCIDKey";
            this.labelM2JICCIDKey.Text = "ICCID键名";
            // textBoxM2JICCID
            this.textBoxM2JICCID.Name = "textBoxM2JICCID";
            this.textBoxM2JICCID.Size = new System.Drawing.Size(200, 21);
            // labelM2JErr
            this.labelM2JErr.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JErr.AutoSize = true;
            this.labelM2JErr.Name = "labelM2JErr";
            this.labelM2JErr.Text = "无效数据";
            // comboBoxM2JErr
            this.comboBoxM2JErr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JErr.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxM2JErr.Name = "comboBoxM2JErr";
            // labelM2JIO
            this.labelM2JIO.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JIO.AutoSize = true;
            this.labelM2JIO.Name = "labelM2JIO";
            this.labelM2JIO.Text = "IO状态";
            // comboBoxM2JIO
            this.comboBoxM2JIO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JIO.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxM2JIO.Name = "comboBoxM2JIO";
            // labelM2JIOKey
            this.labelM2JIOKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JIOKey.AutoSize = true;
            this.labelM2JIOKey.Name = "labelM2JIOKey";
            this.labelM2JIOKey.Text = "IO键名";
            // textBoxM2JIO
            this.textBoxM2JIO.Name = "textBoxM2JIO";
            this.textBoxM2JIO.Size = new System.Drawing.Size(200, 21);
            // labelM2JGPS
            this.labelM2JGPS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JGPS.AutoSize = true;
            this.labelM2JGPS.Name = "labelM2JGPS";
            this.labelM2JGPS.Text = "GPS坐标";
            // comboBoxM2JGPS
            this.comboBoxM2JGPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JGPS.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.comboBoxM2JGPS.Name = "comboBoxM2JGPS";
            // labelM2JGPSKey
            this.labelM2JGPSKey.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JGPSKey.AutoSize = true;
            this.labelM2JGPSKey.Name = "labelM2JGPSKey";
            this.labelM2JGPSKey.Text = "GPS键名";
            // textBoxM2JGPS
            this.textBoxM2JGPS.Name = "textBoxM2JGPS";
            this.textBoxM2JGPS.Size = new System.Drawing.Size(200, 21);
            // labelM2JGPSMode
            this.labelM2JGPSMode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelM2JGPSMode.AutoSize = true;
            this.labelM2JGPSMode.Name = "labelM2JGPSMode";
            this.labelM2JGPSMode.Text = "GPS格式";
            // comboBoxM2JGPSMode
            this.comboBoxM2JGPSMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxM2JGPSMode.Items.AddRange(new object[] {
            "JSON",
            "RMC"});
            this.comboBoxM2JGPSMode.Name = "comboBoxM2JGPSMode";
            // tableLayoutPanelM2J
            this.tableLayoutPanelM2J.AutoSize = true;
            this.tableLayoutPanelM2J.ColumnCount = 2;
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JMode, 0, 0);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JMode, 1, 0);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JPeriod, 0, 1);
            this.tableLayoutPanelM2J.Controls.Add(this.numericUpDownM2JPeriod, 1, 1);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JKV, 0, 2);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JKV, 1, 2);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JK, 0, 3);
            this.tableLayoutPanelM2J.Controls.Add(this.textBoxM2JK, 1, 3);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JV, 0, 4);
            this.tableLayoutPanelM2J.Controls.Add(this.textBoxM2JV, 1, 4);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JTime, 0, 5);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JTime, 1, 5);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JTimeKey, 0, 6);
            this.tableLayoutPanelM2J.Controls.Add(this.textBoxM2JTime, 1, 6);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JTimeMode, 0, 7);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JTimeMode, 1, 7);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JIMEI, 0, 8);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JIMEI, 1, 8);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JIMEIKey, 0, 9);
            this.tableLayoutPanelM2J.Controls.Add(this.textBoxM2JIMEI, 1, 9);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JICCID, 0, 10);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JICCID, 1, 10);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JICCIDKey, 0, 11);
            this.tableLayoutPanelM2J.Controls.Add(this.textBoxM2JICCID, 1, 11);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JErr, 0, 12);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JErr, 1, 12);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JIO, 0, 13);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JIO, 1, 13);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JIOKey, 0, 14);
            this.tableLayoutPanelM2J.Controls.Add(this.textBoxM2JIO, 1, 14);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JGPS, 0, 15);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JGPS, 1, 15);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JGPSKey, 0, 16);
            this.tableLayoutPanelM2J.Controls.Add(this.textBoxM2JGPS, 1, 16);
            this.tableLayoutPanelM2J.Controls.Add(this.labelM2JGPSMode, 0, 17);
            this.tableLayoutPanelM2J.Controls.Add(this.comboBoxM2JGPSMode, 1, 17);
            this.tableLayoutPanelM2J.Name = "tableLayoutPanelM2J";
            this.tableLayoutPanelM2J.RowCount = 19;
            // tabPageM2J
            this.tabPageM2J.AutoScroll = true;
            this.tabPageM2J.Controls.Add(this.tableLayoutPanelM2J);
            this.tabPageM2J.Name = "tabPageM2J";
            this.tabPageM2J.Text = "Modbus转JSON";
            this.tabPageM2J.UseVisualStyleBackColor = true;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageBasic);
            this.tabControlMain.Controls.Add(this.tabPagePoll);
            this.tabControlMain.Controls.Add(this.tabPageChannel1);
            this.tabControlMain.Controls.Add(this.tabPageChannel2);
            this.tabControlMain.Controls.Add(this.tabPageHeart);
            this.tabControlMain.Controls.Add(this.tabPageM2J);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Name = "tabControlMain";
            // 
            // textBoxLog
            // 
            this.textBoxLog.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(900, 160);
            // FormMain
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 760);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.flowLayoutPanelInfo);
            this.Controls.Add(this.flowLayoutPanelTop);
            this.Name = "FormMain";
            this.Text = "设备参数配置工具";
            this.tabControlMain.ResumeLayout(false);
            this.tabPageM2J.ResumeLayout(false);
            this.tabPageM2J.PerformLayout();
            this.tableLayoutPanelM2J.ResumeLayout(false);
            this.tableLayoutPanelM2J.PerformLayout();
            this.tabPageHeart.ResumeLayout(false);
            this.tabPageHeart.PerformLayout();
            this.tableLayoutPanelHeart.ResumeLayout(false);
            this.tableLayoutPanelHeart.PerformLayout();
            this.tabPageChannel2.ResumeLayout(false);
            this.tabPageChannel2.PerformLayout();
            this.tableLayoutPanelChannel2.ResumeLayout(false);
            this.tableLayoutPanelChannel2.PerformLayout();
            this.tableLayoutPanelWorkMode34.ResumeLayout(false);
            this.tableLayoutPanelWorkMode34.PerformLayout();
            this.tableLayoutPanelWorkMode2.ResumeLayout(false);
            this.tableLayoutPanelWorkMode2.PerformLayout();
            this.tabPageChannel1.ResumeLayout(false);
            this.tabPageChannel1.PerformLayout();
            this.tableLayoutPanelChannel1.ResumeLayout(false);
            this.tableLayoutPanelChannel1.PerformLayout();
            this.tableLayoutPanelWorkMode1.ResumeLayout(false);
            this.tableLayoutPanelWorkMode1.PerformLayout();
            this.tableLayoutPanelMqttSession.ResumeLayout(false);
            this.tableLayoutPanelMqttSession.PerformLayout();
            this.tableLayoutPanelAli1.ResumeLayout(false);
            this.tableLayoutPanelAli1.PerformLayout();
            this.tableLayoutPanelMqttBroker.ResumeLayout(false);
            this.tableLayoutPanelMqttBroker.PerformLayout();
            this.tableLayoutPanelSMS.ResumeLayout(false);
            this.tableLayoutPanelSMS.PerformLayout();
            this.tableLayoutPanelServerAHttp.ResumeLayout(false);
            this.tableLayoutPanelServerAHttp.PerformLayout();
            this.tableLayoutPanelServerA.ResumeLayout(false);
            this.tableLayoutPanelServerA.PerformLayout();
            this.tableLayoutPanelMode1.ResumeLayout(false);
            this.tableLayoutPanelMode1.PerformLayout();
            this.tabPagePoll.ResumeLayout(false);
            this.tabPagePoll.PerformLayout();
            this.tableLayoutPanelPoll.ResumeLayout(false);
            this.tableLayoutPanelPoll.PerformLayout();
            this.tabPageBasic.ResumeLayout(false);
            this.tabPageBasic.PerformLayout();
            this.tableLayoutPanelBasic.ResumeLayout(false);
            this.tableLayoutPanelBasic.PerformLayout();
            this.flowLayoutPanelInfo.ResumeLayout(false);
            this.flowLayoutPanelInfo.PerformLayout();
            this.flowLayoutPanelTop.ResumeLayout(false);
            this.flowLayoutPanelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTop;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private System.Windows.Forms.Label labelBaud;
        private System.Windows.Forms.ComboBox comboBoxBaud;
        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonGetParam;
        private System.Windows.Forms.Button buttonSetParam;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelInfo;
        private System.Windows.Forms.Label labelDevID;
        private System.Windows.Forms.TextBox textBoxDevID;
        private System.Windows.Forms.Label labelDevVer;
        private System.Windows.Forms.TextBox textBoxDevVer;
        private System.Windows.Forms.Label labelDecrypt;
        private System.Windows.Forms.TextBox textBoxDecrypt;
        private System.Windows.Forms.Label labelIMEI;
        private System.Windows.Forms.TextBox textBoxIMEI;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageBasic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBasic;
        private System.Windows.Forms.Label labelDevBaud;
        private System.Windows.Forms.ComboBox comboBoxDevBaud;
        private System.Windows.Forms.Label labelDevDataBits;
        private System.Windows.Forms.ComboBox comboBoxDevDataBits;
        private System.Windows.Forms.Label labelDevStopBits;
        private System.Windows.Forms.ComboBox comboBoxDevStopBits;
        private System.Windows.Forms.Label labelDevParity;
        private System.Windows.Forms.ComboBox comboBoxDevParity;
        private System.Windows.Forms.Label labelDevFlow;
        private System.Windows.Forms.ComboBox comboBoxDevFlow;
        private System.Windows.Forms.Label labelPackTime;
        private System.Windows.Forms.NumericUpDown numericUpDownPackTime;
        private System.Windows.Forms.Label labelPackLenth;
        private System.Windows.Forms.NumericUpDown numericUpDownPackLenth;
        private System.Windows.Forms.CheckBox checkBoxCache;
        private System.Windows.Forms.CheckBox checkBoxApn;
        private System.Windows.Forms.Label labelApnName;
        private System.Windows.Forms.TextBox textBoxApnName;
        private System.Windows.Forms.Label labelApnUser;
        private System.Windows.Forms.TextBox textBoxApnUser;
        private System.Windows.Forms.Label labelApnPassword;
        private System.Windows.Forms.TextBox textBoxApnPassword;
        private System.Windows.Forms.Label labelApn;
        private System.Windows.Forms.ComboBox comboBoxApn;
        private System.Windows.Forms.CheckBox checkBoxEcho;
        private System.Windows.Forms.Label labelBootInfo;
        private System.Windows.Forms.TextBox textBoxBootInfo;
        private System.Windows.Forms.Label labelAtTrans;
        private System.Windows.Forms.ComboBox comboBoxAtTrans;
        private System.Windows.Forms.Label labelAtPassword;
        private System.Windows.Forms.TextBox textBoxAtPassword;
        private System.Windows.Forms.Label labelRebootTime;
        private System.Windows.Forms.NumericUpDown numericUpDownRebootTime;
        private System.Windows.Forms.CheckBox checkBoxGpsEn;
        private System.Windows.Forms.Label labelGpsFormat;
        private System.Windows.Forms.ComboBox comboBoxGpsFormat;
        private System.Windows.Forms.Label labelGpsFre;
        private System.Windows.Forms.NumericUpDown numericUpDownGpsFre;
        private System.Windows.Forms.Label labelGpsSendType;
        private System.Windows.Forms.ComboBox comboBoxGpsSendType;
        private System.Windows.Forms.TabPage tabPagePoll;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPoll;
        private System.Windows.Forms.CheckBox checkBoxPollEn;
        private System.Windows.Forms.Label labelPollInterval;
        private System.Windows.Forms.NumericUpDown numericUpDownPollInterval;
        private System.Windows.Forms.Label labelPollPeriod;
        private System.Windows.Forms.NumericUpDown numericUpDownPollPeriod;
        private System.Windows.Forms.Label labelPollStr1;
        private System.Windows.Forms.TextBox textBoxPollStr1;
        private System.Windows.Forms.Label labelPollStr2;
        private System.Windows.Forms.TextBox textBoxPollStr2;
        private System.Windows.Forms.Label labelPollStr3;
        private System.Windows.Forms.TextBox textBoxPollStr3;
        private System.Windows.Forms.Label labelPollStr4;
        private System.Windows.Forms.TextBox textBoxPollStr4;
        private System.Windows.Forms.Label labelPollStr5;
        private System.Windows.Forms.TextBox textBoxPollStr5;
        private System.Windows.Forms.Label labelPollStr6;
        private System.Windows.Forms.TextBox textBoxPollStr6;
        private System.Windows.Forms.Label labelPollStr7;
        private System.Windows.Forms.TextBox textBoxPollStr7;
        private System.Windows.Forms.Label labelPollStr8;
        private System.Windows.Forms.TextBox textBoxPollStr8;
        private System.Windows.Forms.Label labelPollStr9;
        private System.Windows.Forms.TextBox textBoxPollStr9;
        private System.Windows.Forms.Label labelPollStr10;
        private System.Windows.Forms.TextBox textBoxPollStr10;
        private System.Windows.Forms.TabPage tabPageChannel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelChannel1;
        private System.Windows.Forms.Label labelWorkMode1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWorkMode1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMode1;
        private System.Windows.Forms.Label labelWorkMode1Type;
        private System.Windows.Forms.ComboBox comboBoxWorkMode1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelServerA;
        private System.Windows.Forms.Label labelServerAIP;
        private System.Windows.Forms.TextBox textBoxServerAIP;
        private System.Windows.Forms.Label labelServerAPort;
        private System.Windows.Forms.TextBox textBoxServerAPort;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelServerAHttp;
        private System.Windows.Forms.Label labelServerAHttpReq;
        private System.Windows.Forms.ComboBox comboBoxServerAHttpReq;
        private System.Windows.Forms.Label labelServerAHttpUrl;
        private System.Windows.Forms.TextBox textBoxServerAHttpUrl;
        private System.Windows.Forms.Label labelServerAHttpTimeout;
        private System.Windows.Forms.NumericUpDown numericUpDownServerAHttpTimeout;
        private System.Windows.Forms.Label labelServerAHttpHead;
        private System.Windows.Forms.TextBox textBoxServerAHttpHead;
        private System.Windows.Forms.CheckBox checkBoxServerAHttpHeadFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSMS;
        private System.Windows.Forms.Label labelPhone;
        private System.Windows.Forms.TextBox textBoxPhone;
        private System.Windows.Forms.CheckBox checkBoxSMSFilter;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMqttBroker;
        private System.Windows.Forms.Label labelMqttIP;
        private System.Windows.Forms.TextBox textBoxMqttIP;
        private System.Windows.Forms.Label labelMqttPort;
        private System.Windows.Forms.TextBox textBoxMqttPort;
        private System.Windows.Forms.Label labelMqttClientID;
        private System.Windows.Forms.TextBox textBoxMqttClientID;
        private System.Windows.Forms.Label labelMqttUser;
        private System.Windows.Forms.TextBox textBoxMqttUser;
        private System.Windows.Forms.Label labelMqttPassword;
        private System.Windows.Forms.TextBox textBoxMqttPassword;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAli1;
        private System.Windows.Forms.Label labelAli1ServerIP;
        private System.Windows.Forms.TextBox textBoxAli1ServerIP;
        private System.Windows.Forms.Label labelAli1Port;
        private System.Windows.Forms.TextBox textBoxAli1Port;
        private System.Windows.Forms.Label labelAli1ProductKey;
        private System.Windows.Forms.TextBox textBoxAli1ProductKey;
        private System.Windows.Forms.Label labelAli1DeviceName;
        private System.Windows.Forms.TextBox textBoxAli1DeviceName;
        private System.Windows.Forms.Label labelAli1DeviceSecret;
        private System.Windows.Forms.TextBox textBoxAli1DeviceSecret;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMqttSession;
        private System.Windows.Forms.Label labelMqttVersion;
        private System.Windows.Forms.ComboBox comboBoxMqttVersion;
        private System.Windows.Forms.CheckBox checkBoxMqttClean;
        private System.Windows.Forms.Label labelMqttKeepalive;
        private System.Windows.Forms.NumericUpDown numericUpDownMqttKeepalive;
        private System.Windows.Forms.CheckBox checkBoxMqttSub;
        private System.Windows.Forms.Label labelMqttSub;
        private System.Windows.Forms.TextBox textBoxMqttSub;
        private System.Windows.Forms.Label labelMqttSubQos;
        private System.Windows.Forms.ComboBox comboBoxMqttSubQos;
        private System.Windows.Forms.CheckBox checkBoxMqttPub;
        private System.Windows.Forms.Label labelMqttPub;
        private System.Windows.Forms.TextBox textBoxMqttPub;
        private System.Windows.Forms.Label labelMqttPubQos;
        private System.Windows.Forms.ComboBox comboBoxMqttPubQos;
        private System.Windows.Forms.CheckBox checkBoxMqttPubRetain;
        private System.Windows.Forms.CheckBox checkBoxMqttWillEn;
        private System.Windows.Forms.Label labelMqttWillTopic;
        private System.Windows.Forms.TextBox textBoxMqttWillTopic;
        private System.Windows.Forms.Label labelMqttWillQos;
        private System.Windows.Forms.ComboBox comboBoxMqttWillQos;
        private System.Windows.Forms.Label labelMqttWillMessage;
        private System.Windows.Forms.TextBox textBoxMqttWillMessage;
        private System.Windows.Forms.CheckBox checkBoxMqttWillRetain;
        private System.Windows.Forms.TabPage tabPageChannel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelChannel2;
        private System.Windows.Forms.Label labelWorkMode2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWorkMode2;
        private System.Windows.Forms.Label labelWorkMode2Type;
        private System.Windows.Forms.ComboBox comboBoxWorkMode2;
        private System.Windows.Forms.Label labelServerBIP;
        private System.Windows.Forms.TextBox textBoxServerBIP;
        private System.Windows.Forms.Label labelServerBPort;
        private System.Windows.Forms.TextBox textBoxServerBPort;
        private System.Windows.Forms.Label labelChannel34;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWorkMode34;
        private System.Windows.Forms.Label labelWorkMode3;
        private System.Windows.Forms.ComboBox comboBoxWorkMode3;
        private System.Windows.Forms.Label labelServerCIP;
        private System.Windows.Forms.TextBox textBoxServerCIP;
        private System.Windows.Forms.Label labelServerCPort;
        private System.Windows.Forms.TextBox textBoxServerCPort;
        private System.Windows.Forms.Label labelWorkMode4;
        private System.Windows.Forms.ComboBox comboBoxWorkMode4;
        private System.Windows.Forms.Label labelServerDIP;
        private System.Windows.Forms.TextBox textBoxServerDIP;
        private System.Windows.Forms.Label labelServerDPort;
        private System.Windows.Forms.TextBox textBoxServerDPort;
        private System.Windows.Forms.TabPage tabPageHeart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHeart;
        private System.Windows.Forms.Label labelHeartSendType;
        private System.Windows.Forms.ComboBox comboBoxHeartSendType;
        private System.Windows.Forms.Label labelHeartTime;
        private System.Windows.Forms.NumericUpDown numericUpDownHeartTime;
        private System.Windows.Forms.Label labelHeartDataType;
        private System.Windows.Forms.ComboBox comboBoxHeartDataType;
        private System.Windows.Forms.Label labelHeartData;
        private System.Windows.Forms.TextBox textBoxHeartData;
        private System.Windows.Forms.CheckBox checkBoxHeartHex;
        private System.Windows.Forms.Label labelRegSendType;
        private System.Windows.Forms.ComboBox comboBoxRegSendType;
        private System.Windows.Forms.Label labelRegDataType;
        private System.Windows.Forms.ComboBox comboBoxRegDataType;
        private System.Windows.Forms.Label labelRegData;
        private System.Windows.Forms.TextBox textBoxRegData;
        private System.Windows.Forms.CheckBox checkBoxRegHex;
        private System.Windows.Forms.TabPage tabPageM2J;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelM2J;
        private System.Windows.Forms.Label labelM2JMode;
        private System.Windows.Forms.ComboBox comboBoxM2JMode;
        private System.Windows.Forms.Label labelM2JPeriod;
        private System.Windows.Forms.NumericUpDown numericUpDownM2JPeriod;
        private System.Windows.Forms.Label labelM2JKV;
        private System.Windows.Forms.ComboBox comboBoxM2JKV;
        private System.Windows.Forms.Label labelM2JK;
        private System.Windows.Forms.TextBox textBoxM2JK;
        private System.Windows.Forms.Label labelM2JV;
        private System.Windows.Forms.TextBox textBoxM2JV;
        private System.Windows.Forms.Label labelM2JTime;
        private System.Windows.Forms.ComboBox comboBoxM2JTime;
        private System.Windows.Forms.Label labelM2JTimeKey;
        private System.Windows.Forms.TextBox textBoxM2JTime;
        private System.Windows.Forms.Label labelM2JTimeMode;
        private System.Windows.Forms.ComboBox comboBoxM2JTimeMode;
        private System.Windows.Forms.Label labelM2JIMEI;
        private System.Windows.Forms.ComboBox comboBoxM2JIMEI;
        private System.Windows.Forms.Label labelM2JIMEIKey;
        private System.Windows.Forms.TextBox textBoxM2JIMEI;
        private System.Windows.Forms.Label labelM2JICCID;
        private System.Windows.Forms.ComboBox comboBoxM2JICCID;
        private System.Windows.Forms.Label labelM2JICCIDKey;
        private System.Windows.Forms.TextBox textBoxM2JICCID;
        private System.Windows.Forms.Label labelM2JErr;
        private System.Windows.Forms.ComboBox comboBoxM2JErr;
        private System.Windows.Forms.Label labelM2JIO;
        private System.Windows.Forms.ComboBox comboBoxM2JIO;
        private System.Windows.Forms.Label labelM2JIOKey;
        private System.Windows.Forms.TextBox textBoxM2JIO;
        private System.Windows.Forms.Label labelM2JGPS;
        private System.Windows.Forms.ComboBox comboBoxM2JGPS;
        private System.Windows.Forms.Label labelM2JGPSKey;
        private System.Windows.Forms.TextBox textBoxM2JGPS;
        private System.Windows.Forms.Label labelM2JGPSMode;
        private System.Windows.Forms.ComboBox comboBoxM2JGPSMode;
        private System.Windows.Forms.TextBox textBoxLog;
        private System.IO.Ports.SerialPort serialPort1;
    }
}
