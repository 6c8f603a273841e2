namespace R_DT_EVO_UHF_USB_SDK.NET_DEMO
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.comboInfoCom = new System.Windows.Forms.ComboBox();
            this.labelInfoCom = new System.Windows.Forms.Label();
            this.tabPageScan = new System.Windows.Forms.TabPage();
            this.labelInfoSerialNr = new System.Windows.Forms.Label();
            this.labelInfoReaderType = new System.Windows.Forms.Label();
            this.textInfoSerial = new System.Windows.Forms.TextBox();
            this.textInfoReaderType = new System.Windows.Forms.TextBox();
            this.buttonInfoGetInfo = new System.Windows.Forms.Button();
            this.labelInfoHardwareRev = new System.Windows.Forms.Label();
            this.textInfoHardwareRev = new System.Windows.Forms.TextBox();
            this.labelInfoSoftwareRev = new System.Windows.Forms.Label();
            this.textInfoSoftwareRev = new System.Windows.Forms.TextBox();
            this.labelInfoCurrentState = new System.Windows.Forms.Label();
            this.textInfoCurrentState = new System.Windows.Forms.TextBox();
            this.groupInfoAttenuation = new System.Windows.Forms.GroupBox();
            this.textInfoAttenuation = new System.Windows.Forms.NumericUpDown();
            this.buttonInfoAttenuation = new System.Windows.Forms.Button();
            this.groupBoxInfoFrequency = new System.Windows.Forms.GroupBox();
            this.comboInfoFrequency = new System.Windows.Forms.ComboBox();
            this.buttonInfoFrequency = new System.Windows.Forms.Button();
            this.groupBoxInfoSensisivity = new System.Windows.Forms.GroupBox();
            this.textInfoSensivity = new System.Windows.Forms.NumericUpDown();
            this.buttonInfoSensivity = new System.Windows.Forms.Button();
            this.comboScanCom = new System.Windows.Forms.ComboBox();
            this.labelScanCom = new System.Windows.Forms.Label();
            this.listScanCards = new System.Windows.Forms.ListView();
            this.buttonScan = new System.Windows.Forms.Button();
            this.imageListScan = new System.Windows.Forms.ImageList(this.components);
            this.columnCardType = new System.Windows.Forms.ColumnHeader();
            this.columnCardID = new System.Windows.Forms.ColumnHeader();
            this.tabPageRW = new System.Windows.Forms.TabPage();
            this.comboRWCom = new System.Windows.Forms.ComboBox();
            this.labelRWCom = new System.Windows.Forms.Label();
            this.labelRWCardID = new System.Windows.Forms.Label();
            this.comboRWCardID = new System.Windows.Forms.ComboBox();
            this.buttonRWScan = new System.Windows.Forms.Button();
            this.buttonInfoReboot = new System.Windows.Forms.Button();
            this.buttonInfoRest = new System.Windows.Forms.Button();
            this.buttonInfoSaveSet = new System.Windows.Forms.Button();
            this.labelRWAddress = new System.Windows.Forms.Label();
            this.textRWAddress = new System.Windows.Forms.TextBox();
            this.labelRWNrBytes = new System.Windows.Forms.Label();
            this.textRWNrBytes = new System.Windows.Forms.TextBox();
            this.labelRWPass = new System.Windows.Forms.Label();
            this.textRWPass = new System.Windows.Forms.TextBox();
            this.labelRWBank = new System.Windows.Forms.Label();
            this.comboRWBank = new System.Windows.Forms.ComboBox();
            this.buttonRWRead = new System.Windows.Forms.Button();
            this.buttonRWWrite = new System.Windows.Forms.Button();
            this.buttonRWKillTag = new System.Windows.Forms.Button();
            this.labelRWData = new System.Windows.Forms.Label();
            this.textRWData = new System.Windows.Forms.TextBox();
            this.groupWRLock = new System.Windows.Forms.GroupBox();
            this.labelRWLockBank = new System.Windows.Forms.Label();
            this.comboRWLockBank = new System.Windows.Forms.ComboBox();
            this.labelRWLockType = new System.Windows.Forms.Label();
            this.comboRWLock = new System.Windows.Forms.ComboBox();
            this.buttonRWLock = new System.Windows.Forms.Button();
            this.tabControlMain.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.tabPageScan.SuspendLayout();
            this.groupInfoAttenuation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textInfoAttenuation)).BeginInit();
            this.groupBoxInfoFrequency.SuspendLayout();
            this.groupBoxInfoSensisivity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textInfoSensivity)).BeginInit();
            this.tabPageRW.SuspendLayout();
            this.groupWRLock.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageInfo);
            this.tabControlMain.Controls.Add(this.tabPageScan);
            this.tabControlMain.Controls.Add(this.tabPageRW);
            this.tabControlMain.Location = new System.Drawing.Point(9, 17);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(450, 326);
            this.tabControlMain.TabIndex = 0;
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.buttonInfoSaveSet);
            this.tabPageInfo.Controls.Add(this.buttonInfoRest);
            this.tabPageInfo.Controls.Add(this.buttonInfoReboot);
            this.tabPageInfo.Controls.Add(this.groupBoxInfoSensisivity);
            this.tabPageInfo.Controls.Add(this.groupBoxInfoFrequency);
            this.tabPageInfo.Controls.Add(this.groupInfoAttenuation);
            this.tabPageInfo.Controls.Add(this.textInfoCurrentState);
            this.tabPageInfo.Controls.Add(this.labelInfoCurrentState);
            this.tabPageInfo.Controls.Add(this.textInfoSoftwareRev);
            this.tabPageInfo.Controls.Add(this.labelInfoSoftwareRev);
            this.tabPageInfo.Controls.Add(this.textInfoHardwareRev);
            this.tabPageInfo.Controls.Add(this.labelInfoHardwareRev);
            this.tabPageInfo.Controls.Add(this.buttonInfoGetInfo);
            this.tabPageInfo.Controls.Add(this.textInfoReaderType);
            this.tabPageInfo.Controls.Add(this.textInfoSerial);
            this.tabPageInfo.Controls.Add(this.labelInfoReaderType);
            this.tabPageInfo.Controls.Add(this.labelInfoSerialNr);
            this.tabPageInfo.Controls.Add(this.comboInfoCom);
            this.tabPageInfo.Controls.Add(this.labelInfoCom);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfo.Size = new System.Drawing.Size(442, 300);
            this.tabPageInfo.TabIndex = 0;
            this.tabPageInfo.Text = "Info";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // comboInfoCom
            // 
            this.comboInfoCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInfoCom.FormattingEnabled = true;
            this.comboInfoCom.Location = new System.Drawing.Point(91, 19);
            this.comboInfoCom.Name = "comboInfoCom";
            this.comboInfoCom.Size = new System.Drawing.Size(121, 21);
            this.comboInfoCom.TabIndex = 1;
            // 
            // labelInfoCom
            // 
            this.labelInfoCom.AutoSize = true;
            this.labelInfoCom.Location = new System.Drawing.Point(7, 22);
            this.labelInfoCom.Name = "labelInfoCom";
            this.labelInfoCom.Size = new System.Drawing.Size(29, 13);
            this.labelInfoCom.TabIndex = 0;
            this.labelInfoCom.Text = "Port:";
            // 
            // tabPageScan
            // 
            this.tabPageScan.Controls.Add(this.buttonScan);
            this.tabPageScan.Controls.Add(this.listScanCards);
            this.tabPageScan.Controls.Add(this.comboScanCom);
            this.tabPageScan.Controls.Add(this.labelScanCom);
            this.tabPageScan.Location = new System.Drawing.Point(4, 22);
            this.tabPageScan.Name = "tabPageScan";
            this.tabPageScan.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageScan.Size = new System.Drawing.Size(442, 300);
            this.tabPageScan.TabIndex = 1;
            this.tabPageScan.Text = "Scan";
            this.tabPageScan.UseVisualStyleBackColor = true;
            // 
            // labelInfoSerialNr
            // 
            this.labelInfoSerialNr.AutoSize = true;
            this.labelInfoSerialNr.Location = new System.Drawing.Point(10, 48);
            this.labelInfoSerialNr.Name = "labelInfoSerialNr";
            this.labelInfoSerialNr.Size = new System.Drawing.Size(51, 13);
            this.labelInfoSerialNr.TabIndex = 2;
            this.labelInfoSerialNr.Text = "Serial nr.:";
            // 
            // labelInfoReaderType
            // 
            this.labelInfoReaderType.AutoSize = true;
            this.labelInfoReaderType.Location = new System.Drawing.Point(10, 73);
            this.labelInfoReaderType.Name = "labelInfoReaderType";
            this.labelInfoReaderType.Size = new System.Drawing.Size(68, 13);
            this.labelInfoReaderType.TabIndex = 3;
            this.labelInfoReaderType.Text = "Reader type:";
            // 
            // textInfoSerial
            // 
            this.textInfoSerial.Location = new System.Drawing.Point(91, 45);
            this.textInfoSerial.Name = "textInfoSerial";
            this.textInfoSerial.ReadOnly = true;
            this.textInfoSerial.Size = new System.Drawing.Size(121, 20);
            this.textInfoSerial.TabIndex = 4;
            // 
            // textInfoReaderType
            // 
            this.textInfoReaderType.Location = new System.Drawing.Point(91, 70);
            this.textInfoReaderType.Name = "textInfoReaderType";
            this.textInfoReaderType.ReadOnly = true;
            this.textInfoReaderType.Size = new System.Drawing.Size(121, 20);
            this.textInfoReaderType.TabIndex = 5;
            // 
            // buttonInfoGetInfo
            // 
            this.buttonInfoGetInfo.Location = new System.Drawing.Point(137, 171);
            this.buttonInfoGetInfo.Name = "buttonInfoGetInfo";
            this.buttonInfoGetInfo.Size = new System.Drawing.Size(75, 23);
            this.buttonInfoGetInfo.TabIndex = 6;
            this.buttonInfoGetInfo.Text = "Get Info";
            this.buttonInfoGetInfo.UseVisualStyleBackColor = true;
            this.buttonInfoGetInfo.Click += new System.EventHandler(this.buttonInfoGetInfo_Click);
            // 
            // labelInfoHardwareRev
            // 
            this.labelInfoHardwareRev.AutoSize = true;
            this.labelInfoHardwareRev.Location = new System.Drawing.Point(10, 98);
            this.labelInfoHardwareRev.Name = "labelInfoHardwareRev";
            this.labelInfoHardwareRev.Size = new System.Drawing.Size(77, 13);
            this.labelInfoHardwareRev.TabIndex = 7;
            this.labelInfoHardwareRev.Text = "Hardware rev.:";
            // 
            // textInfoHardwareRev
            // 
            this.textInfoHardwareRev.Location = new System.Drawing.Point(91, 95);
            this.textInfoHardwareRev.Name = "textInfoHardwareRev";
            this.textInfoHardwareRev.ReadOnly = true;
            this.textInfoHardwareRev.Size = new System.Drawing.Size(121, 20);
            this.textInfoHardwareRev.TabIndex = 8;
            // 
            // labelInfoSoftwareRev
            // 
            this.labelInfoSoftwareRev.AutoSize = true;
            this.labelInfoSoftwareRev.Location = new System.Drawing.Point(10, 123);
            this.labelInfoSoftwareRev.Name = "labelInfoSoftwareRev";
            this.labelInfoSoftwareRev.Size = new System.Drawing.Size(73, 13);
            this.labelInfoSoftwareRev.TabIndex = 9;
            this.labelInfoSoftwareRev.Text = "Software rev.:";
            // 
            // textInfoSoftwareRev
            // 
            this.textInfoSoftwareRev.Location = new System.Drawing.Point(91, 120);
            this.textInfoSoftwareRev.Name = "textInfoSoftwareRev";
            this.textInfoSoftwareRev.ReadOnly = true;
            this.textInfoSoftwareRev.Size = new System.Drawing.Size(121, 20);
            this.textInfoSoftwareRev.TabIndex = 10;
            // 
            // labelInfoCurrentState
            // 
            this.labelInfoCurrentState.AutoSize = true;
            this.labelInfoCurrentState.Location = new System.Drawing.Point(13, 148);
            this.labelInfoCurrentState.Name = "labelInfoCurrentState";
            this.labelInfoCurrentState.Size = new System.Drawing.Size(70, 13);
            this.labelInfoCurrentState.TabIndex = 11;
            this.labelInfoCurrentState.Text = "Current state:";
            // 
            // textInfoCurrentState
            // 
            this.textInfoCurrentState.Location = new System.Drawing.Point(91, 145);
            this.textInfoCurrentState.Name = "textInfoCurrentState";
            this.textInfoCurrentState.ReadOnly = true;
            this.textInfoCurrentState.Size = new System.Drawing.Size(121, 20);
            this.textInfoCurrentState.TabIndex = 12;
            // 
            // groupInfoAttenuation
            // 
            this.groupInfoAttenuation.Controls.Add(this.buttonInfoAttenuation);
            this.groupInfoAttenuation.Controls.Add(this.textInfoAttenuation);
            this.groupInfoAttenuation.Location = new System.Drawing.Point(218, 19);
            this.groupInfoAttenuation.Name = "groupInfoAttenuation";
            this.groupInfoAttenuation.Size = new System.Drawing.Size(200, 53);
            this.groupInfoAttenuation.TabIndex = 13;
            this.groupInfoAttenuation.TabStop = false;
            this.groupInfoAttenuation.Text = "Attenuation";
            // 
            // textInfoAttenuation
            // 
            this.textInfoAttenuation.Location = new System.Drawing.Point(17, 21);
            this.textInfoAttenuation.Name = "textInfoAttenuation";
            this.textInfoAttenuation.Size = new System.Drawing.Size(88, 20);
            this.textInfoAttenuation.TabIndex = 0;
            // 
            // buttonInfoAttenuation
            // 
            this.buttonInfoAttenuation.Location = new System.Drawing.Point(119, 19);
            this.buttonInfoAttenuation.Name = "buttonInfoAttenuation";
            this.buttonInfoAttenuation.Size = new System.Drawing.Size(75, 23);
            this.buttonInfoAttenuation.TabIndex = 1;
            this.buttonInfoAttenuation.Text = "Set";
            this.buttonInfoAttenuation.UseVisualStyleBackColor = true;
            this.buttonInfoAttenuation.Click += new System.EventHandler(this.buttonInfoAttenuation_Click);
            // 
            // groupBoxInfoFrequency
            // 
            this.groupBoxInfoFrequency.Controls.Add(this.buttonInfoFrequency);
            this.groupBoxInfoFrequency.Controls.Add(this.comboInfoFrequency);
            this.groupBoxInfoFrequency.Location = new System.Drawing.Point(219, 73);
            this.groupBoxInfoFrequency.Name = "groupBoxInfoFrequency";
            this.groupBoxInfoFrequency.Size = new System.Drawing.Size(200, 49);
            this.groupBoxInfoFrequency.TabIndex = 14;
            this.groupBoxInfoFrequency.TabStop = false;
            this.groupBoxInfoFrequency.Text = "Frequency";
            // 
            // comboInfoFrequency
            // 
            this.comboInfoFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInfoFrequency.FormattingEnabled = true;
            this.comboInfoFrequency.Location = new System.Drawing.Point(16, 16);
            this.comboInfoFrequency.Name = "comboInfoFrequency";
            this.comboInfoFrequency.Size = new System.Drawing.Size(88, 21);
            this.comboInfoFrequency.TabIndex = 0;
            // 
            // buttonInfoFrequency
            // 
            this.buttonInfoFrequency.Location = new System.Drawing.Point(118, 15);
            this.buttonInfoFrequency.Name = "buttonInfoFrequency";
            this.buttonInfoFrequency.Size = new System.Drawing.Size(75, 23);
            this.buttonInfoFrequency.TabIndex = 1;
            this.buttonInfoFrequency.Text = "Set";
            this.buttonInfoFrequency.UseVisualStyleBackColor = true;
            this.buttonInfoFrequency.Click += new System.EventHandler(this.buttonInfoFrequency_Click);
            // 
            // groupBoxInfoSensisivity
            // 
            this.groupBoxInfoSensisivity.Controls.Add(this.buttonInfoSensivity);
            this.groupBoxInfoSensisivity.Controls.Add(this.textInfoSensivity);
            this.groupBoxInfoSensisivity.Location = new System.Drawing.Point(219, 123);
            this.groupBoxInfoSensisivity.Name = "groupBoxInfoSensisivity";
            this.groupBoxInfoSensisivity.Size = new System.Drawing.Size(200, 51);
            this.groupBoxInfoSensisivity.TabIndex = 15;
            this.groupBoxInfoSensisivity.TabStop = false;
            this.groupBoxInfoSensisivity.Text = "Sensisivity";
            // 
            // textInfoSensivity
            // 
            this.textInfoSensivity.Location = new System.Drawing.Point(16, 18);
            this.textInfoSensivity.Name = "textInfoSensivity";
            this.textInfoSensivity.Size = new System.Drawing.Size(88, 20);
            this.textInfoSensivity.TabIndex = 0;
            // 
            // buttonInfoSensivity
            // 
            this.buttonInfoSensivity.Location = new System.Drawing.Point(118, 18);
            this.buttonInfoSensivity.Name = "buttonInfoSensivity";
            this.buttonInfoSensivity.Size = new System.Drawing.Size(75, 23);
            this.buttonInfoSensivity.TabIndex = 1;
            this.buttonInfoSensivity.Text = "Set";
            this.buttonInfoSensivity.UseVisualStyleBackColor = true;
            this.buttonInfoSensivity.Click += new System.EventHandler(this.buttonInfoSensivity_Click);
            // 
            // comboScanCom
            // 
            this.comboScanCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboScanCom.FormattingEnabled = true;
            this.comboScanCom.Location = new System.Drawing.Point(91, 19);
            this.comboScanCom.Name = "comboScanCom";
            this.comboScanCom.Size = new System.Drawing.Size(121, 21);
            this.comboScanCom.TabIndex = 3;
            // 
            // labelScanCom
            // 
            this.labelScanCom.AutoSize = true;
            this.labelScanCom.Location = new System.Drawing.Point(7, 22);
            this.labelScanCom.Name = "labelScanCom";
            this.labelScanCom.Size = new System.Drawing.Size(29, 13);
            this.labelScanCom.TabIndex = 2;
            this.labelScanCom.Text = "Port:";
            // 
            // listScanCards
            // 
            this.listScanCards.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCardType,
            this.columnCardID});
            this.listScanCards.Location = new System.Drawing.Point(10, 62);
            this.listScanCards.Name = "listScanCards";
            this.listScanCards.Size = new System.Drawing.Size(300, 134);
            this.listScanCards.SmallImageList = this.imageListScan;
            this.listScanCards.TabIndex = 4;
            this.listScanCards.UseCompatibleStateImageBehavior = false;
            this.listScanCards.View = System.Windows.Forms.View.Details;
            // 
            // buttonScan
            // 
            this.buttonScan.Location = new System.Drawing.Point(199, 202);
            this.buttonScan.Name = "buttonScan";
            this.buttonScan.Size = new System.Drawing.Size(75, 23);
            this.buttonScan.TabIndex = 5;
            this.buttonScan.Text = "Scan";
            this.buttonScan.UseVisualStyleBackColor = true;
            this.buttonScan.Click += new System.EventHandler(this.buttonScan_Click);
            // 
            // imageListScan
            // 
            this.imageListScan.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListScan.ImageStream")));
            this.imageListScan.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListScan.Images.SetKeyName(0, "card.ICO");
            // 
            // columnCardType
            // 
            this.columnCardType.Text = "Card Type";
            this.columnCardType.Width = 90;
            // 
            // columnCardID
            // 
            this.columnCardID.Text = "Card ID";
            this.columnCardID.Width = 201;
            // 
            // tabPageRW
            // 
            this.tabPageRW.Controls.Add(this.groupWRLock);
            this.tabPageRW.Controls.Add(this.textRWData);
            this.tabPageRW.Controls.Add(this.labelRWData);
            this.tabPageRW.Controls.Add(this.buttonRWKillTag);
            this.tabPageRW.Controls.Add(this.buttonRWWrite);
            this.tabPageRW.Controls.Add(this.buttonRWRead);
            this.tabPageRW.Controls.Add(this.comboRWBank);
            this.tabPageRW.Controls.Add(this.labelRWBank);
            this.tabPageRW.Controls.Add(this.textRWPass);
            this.tabPageRW.Controls.Add(this.labelRWPass);
            this.tabPageRW.Controls.Add(this.textRWNrBytes);
            this.tabPageRW.Controls.Add(this.labelRWNrBytes);
            this.tabPageRW.Controls.Add(this.textRWAddress);
            this.tabPageRW.Controls.Add(this.labelRWAddress);
            this.tabPageRW.Controls.Add(this.buttonRWScan);
            this.tabPageRW.Controls.Add(this.comboRWCardID);
            this.tabPageRW.Controls.Add(this.labelRWCardID);
            this.tabPageRW.Controls.Add(this.comboRWCom);
            this.tabPageRW.Controls.Add(this.labelRWCom);
            this.tabPageRW.Location = new System.Drawing.Point(4, 22);
            this.tabPageRW.Name = "tabPageRW";
            this.tabPageRW.Size = new System.Drawing.Size(442, 300);
            this.tabPageRW.TabIndex = 2;
            this.tabPageRW.Text = "Read/Write";
            this.tabPageRW.UseVisualStyleBackColor = true;
            // 
            // comboRWCom
            // 
            this.comboRWCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRWCom.FormattingEnabled = true;
            this.comboRWCom.Location = new System.Drawing.Point(91, 19);
            this.comboRWCom.Name = "comboRWCom";
            this.comboRWCom.Size = new System.Drawing.Size(121, 21);
            this.comboRWCom.TabIndex = 5;
            // 
            // labelRWCom
            // 
            this.labelRWCom.AutoSize = true;
            this.labelRWCom.Location = new System.Drawing.Point(7, 22);
            this.labelRWCom.Name = "labelRWCom";
            this.labelRWCom.Size = new System.Drawing.Size(29, 13);
            this.labelRWCom.TabIndex = 4;
            this.labelRWCom.Text = "Port:";
            // 
            // labelRWCardID
            // 
            this.labelRWCardID.AutoSize = true;
            this.labelRWCardID.Location = new System.Drawing.Point(7, 50);
            this.labelRWCardID.Name = "labelRWCardID";
            this.labelRWCardID.Size = new System.Drawing.Size(46, 13);
            this.labelRWCardID.TabIndex = 6;
            this.labelRWCardID.Text = "Card ID:";
            // 
            // comboRWCardID
            // 
            this.comboRWCardID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRWCardID.FormattingEnabled = true;
            this.comboRWCardID.Location = new System.Drawing.Point(91, 50);
            this.comboRWCardID.Name = "comboRWCardID";
            this.comboRWCardID.Size = new System.Drawing.Size(207, 21);
            this.comboRWCardID.TabIndex = 7;
            // 
            // buttonRWScan
            // 
            this.buttonRWScan.Location = new System.Drawing.Point(331, 47);
            this.buttonRWScan.Name = "buttonRWScan";
            this.buttonRWScan.Size = new System.Drawing.Size(75, 23);
            this.buttonRWScan.TabIndex = 8;
            this.buttonRWScan.Text = "Scan";
            this.buttonRWScan.UseVisualStyleBackColor = true;
            this.buttonRWScan.Click += new System.EventHandler(this.buttonRWScan_Click);
            // 
            // buttonInfoReboot
            // 
            this.buttonInfoReboot.Location = new System.Drawing.Point(340, 200);
            this.buttonInfoReboot.Name = "buttonInfoReboot";
            this.buttonInfoReboot.Size = new System.Drawing.Size(75, 23);
            this.buttonInfoReboot.TabIndex = 16;
            this.buttonInfoReboot.Text = "Reboot";
            this.buttonInfoReboot.UseVisualStyleBackColor = true;
            this.buttonInfoReboot.Click += new System.EventHandler(this.buttonInfoReboot_Click);
            // 
            // buttonInfoRest
            // 
            this.buttonInfoRest.Location = new System.Drawing.Point(261, 199);
            this.buttonInfoRest.Name = "buttonInfoRest";
            this.buttonInfoRest.Size = new System.Drawing.Size(75, 23);
            this.buttonInfoRest.TabIndex = 17;
            this.buttonInfoRest.Text = "Restore set.";
            this.buttonInfoRest.UseVisualStyleBackColor = true;
            this.buttonInfoRest.Click += new System.EventHandler(this.buttonInfoRest_Click);
            // 
            // buttonInfoSaveSet
            // 
            this.buttonInfoSaveSet.Location = new System.Drawing.Point(182, 199);
            this.buttonInfoSaveSet.Name = "buttonInfoSaveSet";
            this.buttonInfoSaveSet.Size = new System.Drawing.Size(75, 23);
            this.buttonInfoSaveSet.TabIndex = 18;
            this.buttonInfoSaveSet.Text = "Save set.";
            this.buttonInfoSaveSet.UseVisualStyleBackColor = true;
            this.buttonInfoSaveSet.Click += new System.EventHandler(this.buttonInfoSaveSet_Click);
            // 
            // labelRWAddress
            // 
            this.labelRWAddress.AutoSize = true;
            this.labelRWAddress.Location = new System.Drawing.Point(7, 86);
            this.labelRWAddress.Name = "labelRWAddress";
            this.labelRWAddress.Size = new System.Drawing.Size(48, 13);
            this.labelRWAddress.TabIndex = 9;
            this.labelRWAddress.Text = "Address:";
            // 
            // textRWAddress
            // 
            this.textRWAddress.Location = new System.Drawing.Point(91, 83);
            this.textRWAddress.Name = "textRWAddress";
            this.textRWAddress.Size = new System.Drawing.Size(89, 20);
            this.textRWAddress.TabIndex = 10;
            // 
            // labelRWNrBytes
            // 
            this.labelRWNrBytes.AutoSize = true;
            this.labelRWNrBytes.Location = new System.Drawing.Point(186, 86);
            this.labelRWNrBytes.Name = "labelRWNrBytes";
            this.labelRWNrBytes.Size = new System.Drawing.Size(49, 13);
            this.labelRWNrBytes.TabIndex = 11;
            this.labelRWNrBytes.Text = "Nr bytes:";
            // 
            // textRWNrBytes
            // 
            this.textRWNrBytes.Location = new System.Drawing.Point(242, 86);
            this.textRWNrBytes.Name = "textRWNrBytes";
            this.textRWNrBytes.Size = new System.Drawing.Size(100, 20);
            this.textRWNrBytes.TabIndex = 12;
            // 
            // labelRWPass
            // 
            this.labelRWPass.AutoSize = true;
            this.labelRWPass.Location = new System.Drawing.Point(7, 117);
            this.labelRWPass.Name = "labelRWPass";
            this.labelRWPass.Size = new System.Drawing.Size(33, 13);
            this.labelRWPass.TabIndex = 13;
            this.labelRWPass.Text = "Pass:";
            // 
            // textRWPass
            // 
            this.textRWPass.Location = new System.Drawing.Point(91, 110);
            this.textRWPass.Name = "textRWPass";
            this.textRWPass.Size = new System.Drawing.Size(89, 20);
            this.textRWPass.TabIndex = 14;
            // 
            // labelRWBank
            // 
            this.labelRWBank.AutoSize = true;
            this.labelRWBank.Location = new System.Drawing.Point(186, 117);
            this.labelRWBank.Name = "labelRWBank";
            this.labelRWBank.Size = new System.Drawing.Size(35, 13);
            this.labelRWBank.TabIndex = 15;
            this.labelRWBank.Text = "Bank:";
            // 
            // comboRWBank
            // 
            this.comboRWBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRWBank.FormattingEnabled = true;
            this.comboRWBank.Location = new System.Drawing.Point(242, 112);
            this.comboRWBank.Name = "comboRWBank";
            this.comboRWBank.Size = new System.Drawing.Size(100, 21);
            this.comboRWBank.TabIndex = 16;
            // 
            // buttonRWRead
            // 
            this.buttonRWRead.Location = new System.Drawing.Point(364, 81);
            this.buttonRWRead.Name = "buttonRWRead";
            this.buttonRWRead.Size = new System.Drawing.Size(75, 23);
            this.buttonRWRead.TabIndex = 17;
            this.buttonRWRead.Text = "Read";
            this.buttonRWRead.UseVisualStyleBackColor = true;
            this.buttonRWRead.Click += new System.EventHandler(this.buttonRWRead_Click);
            // 
            // buttonRWWrite
            // 
            this.buttonRWWrite.Location = new System.Drawing.Point(364, 107);
            this.buttonRWWrite.Name = "buttonRWWrite";
            this.buttonRWWrite.Size = new System.Drawing.Size(75, 23);
            this.buttonRWWrite.TabIndex = 18;
            this.buttonRWWrite.Text = "Write";
            this.buttonRWWrite.UseVisualStyleBackColor = true;
            this.buttonRWWrite.Click += new System.EventHandler(this.buttonRWWrite_Click);
            // 
            // buttonRWKillTag
            // 
            this.buttonRWKillTag.Location = new System.Drawing.Point(364, 134);
            this.buttonRWKillTag.Name = "buttonRWKillTag";
            this.buttonRWKillTag.Size = new System.Drawing.Size(75, 23);
            this.buttonRWKillTag.TabIndex = 19;
            this.buttonRWKillTag.Text = "Kill tag";
            this.buttonRWKillTag.UseVisualStyleBackColor = true;
            this.buttonRWKillTag.Click += new System.EventHandler(this.buttonRWKillTag_Click);
            // 
            // labelRWData
            // 
            this.labelRWData.AutoSize = true;
            this.labelRWData.Location = new System.Drawing.Point(10, 143);
            this.labelRWData.Name = "labelRWData";
            this.labelRWData.Size = new System.Drawing.Size(33, 13);
            this.labelRWData.TabIndex = 20;
            this.labelRWData.Text = "Data:";
            // 
            // textRWData
            // 
            this.textRWData.Location = new System.Drawing.Point(91, 143);
            this.textRWData.Name = "textRWData";
            this.textRWData.Size = new System.Drawing.Size(251, 20);
            this.textRWData.TabIndex = 21;
            // 
            // groupWRLock
            // 
            this.groupWRLock.Controls.Add(this.buttonRWLock);
            this.groupWRLock.Controls.Add(this.comboRWLock);
            this.groupWRLock.Controls.Add(this.labelRWLockType);
            this.groupWRLock.Controls.Add(this.comboRWLockBank);
            this.groupWRLock.Controls.Add(this.labelRWLockBank);
            this.groupWRLock.Location = new System.Drawing.Point(13, 169);
            this.groupWRLock.Name = "groupWRLock";
            this.groupWRLock.Size = new System.Drawing.Size(342, 100);
            this.groupWRLock.TabIndex = 22;
            this.groupWRLock.TabStop = false;
            this.groupWRLock.Text = "Lock";
            // 
            // labelRWLockBank
            // 
            this.labelRWLockBank.AutoSize = true;
            this.labelRWLockBank.Location = new System.Drawing.Point(7, 16);
            this.labelRWLockBank.Name = "labelRWLockBank";
            this.labelRWLockBank.Size = new System.Drawing.Size(35, 13);
            this.labelRWLockBank.TabIndex = 0;
            this.labelRWLockBank.Text = "Bank:";
            // 
            // comboRWLockBank
            // 
            this.comboRWLockBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRWLockBank.FormattingEnabled = true;
            this.comboRWLockBank.Location = new System.Drawing.Point(78, 15);
            this.comboRWLockBank.Name = "comboRWLockBank";
            this.comboRWLockBank.Size = new System.Drawing.Size(89, 21);
            this.comboRWLockBank.TabIndex = 1;
            // 
            // labelRWLockType
            // 
            this.labelRWLockType.AutoSize = true;
            this.labelRWLockType.Location = new System.Drawing.Point(7, 44);
            this.labelRWLockType.Name = "labelRWLockType";
            this.labelRWLockType.Size = new System.Drawing.Size(57, 13);
            this.labelRWLockType.TabIndex = 2;
            this.labelRWLockType.Text = "Lock type:";
            // 
            // comboRWLock
            // 
            this.comboRWLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboRWLock.FormattingEnabled = true;
            this.comboRWLock.Location = new System.Drawing.Point(78, 41);
            this.comboRWLock.Name = "comboRWLock";
            this.comboRWLock.Size = new System.Drawing.Size(89, 21);
            this.comboRWLock.TabIndex = 3;
            // 
            // buttonRWLock
            // 
            this.buttonRWLock.Location = new System.Drawing.Point(176, 28);
            this.buttonRWLock.Name = "buttonRWLock";
            this.buttonRWLock.Size = new System.Drawing.Size(75, 23);
            this.buttonRWLock.TabIndex = 4;
            this.buttonRWLock.Text = "Lock";
            this.buttonRWLock.UseVisualStyleBackColor = true;
            this.buttonRWLock.Click += new System.EventHandler(this.buttonRWLock_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 350);
            this.Controls.Add(this.tabControlMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Main";
            this.Text = "Main";
            this.Load += new System.EventHandler(this.Main_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageInfo.PerformLayout();
            this.tabPageScan.ResumeLayout(false);
            this.tabPageScan.PerformLayout();
            this.groupInfoAttenuation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textInfoAttenuation)).EndInit();
            this.groupBoxInfoFrequency.ResumeLayout(false);
            this.groupBoxInfoSensisivity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textInfoSensivity)).EndInit();
            this.tabPageRW.ResumeLayout(false);
            this.tabPageRW.PerformLayout();
            this.groupWRLock.ResumeLayout(false);
            this.groupWRLock.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.TabPage tabPageScan;
        private System.Windows.Forms.ComboBox comboInfoCom;
        private System.Windows.Forms.Label labelInfoCom;
        private System.Windows.Forms.TextBox textInfoSerial;
        private System.Windows.Forms.Label labelInfoReaderType;
        private System.Windows.Forms.Label labelInfoSerialNr;
        private System.Windows.Forms.TextBox textInfoReaderType;
        private System.Windows.Forms.Button buttonInfoGetInfo;
        private System.Windows.Forms.Label labelInfoHardwareRev;
        private System.Windows.Forms.TextBox textInfoHardwareRev;
        private System.Windows.Forms.TextBox textInfoSoftwareRev;
        private System.Windows.Forms.Label labelInfoSoftwareRev;
        private System.Windows.Forms.TextBox textInfoCurrentState;
        private System.Windows.Forms.Label labelInfoCurrentState;
        private System.Windows.Forms.GroupBox groupInfoAttenuation;
        private System.Windows.Forms.Button buttonInfoAttenuation;
        private System.Windows.Forms.NumericUpDown textInfoAttenuation;
        private System.Windows.Forms.GroupBox groupBoxInfoFrequency;
        private System.Windows.Forms.Button buttonInfoFrequency;
        private System.Windows.Forms.ComboBox comboInfoFrequency;
        private System.Windows.Forms.GroupBox groupBoxInfoSensisivity;
        private System.Windows.Forms.Button buttonInfoSensivity;
        private System.Windows.Forms.NumericUpDown textInfoSensivity;
        private System.Windows.Forms.ComboBox comboScanCom;
        private System.Windows.Forms.Label labelScanCom;
        private System.Windows.Forms.ListView listScanCards;
        private System.Windows.Forms.Button buttonScan;
        private System.Windows.Forms.ImageList imageListScan;
        private System.Windows.Forms.ColumnHeader columnCardType;
        private System.Windows.Forms.ColumnHeader columnCardID;
        private System.Windows.Forms.TabPage tabPageRW;
        private System.Windows.Forms.ComboBox comboRWCom;
        private System.Windows.Forms.Label labelRWCom;
        private System.Windows.Forms.Label labelRWCardID;
        private System.Windows.Forms.ComboBox comboRWCardID;
        private System.Windows.Forms.Button buttonRWScan;
        private System.Windows.Forms.Button buttonInfoReboot;
        private System.Windows.Forms.Button buttonInfoRest;
        private System.Windows.Forms.Button buttonInfoSaveSet;
        private System.Windows.Forms.TextBox textRWNrBytes;
        private System.Windows.Forms.Label labelRWNrBytes;
        private System.Windows.Forms.TextBox textRWAddress;
        private System.Windows.Forms.Label labelRWAddress;
        private System.Windows.Forms.Label labelRWPass;
        private System.Windows.Forms.TextBox textRWPass;
        private System.Windows.Forms.Label labelRWBank;
        private System.Windows.Forms.ComboBox comboRWBank;
        private System.Windows.Forms.Button buttonRWRead;
        private System.Windows.Forms.Button buttonRWKillTag;
        private System.Windows.Forms.Button buttonRWWrite;
        private System.Windows.Forms.TextBox textRWData;
        private System.Windows.Forms.Label labelRWData;
        private System.Windows.Forms.GroupBox groupWRLock;
        private System.Windows.Forms.ComboBox comboRWLockBank;
        private System.Windows.Forms.Label labelRWLockBank;
        private System.Windows.Forms.Button buttonRWLock;
        private System.Windows.Forms.ComboBox comboRWLock;
        private System.Windows.Forms.Label labelRWLockType;
    }
}
