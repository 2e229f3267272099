using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;

namespace CalnoNix
{
    public partial class MainForm
    {
        private IContainer components = null;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ComboBox cbxComPort;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.Timer ttUpdate;
        private System.Windows.Forms.TextBox tbReceiveLine;
        private System.Windows.Forms.Label lbALVEROInfo;
        private System.Windows.Forms.Panel panALVEROInfo;
        private System.Windows.Forms.Label lbSerialValue;
        private System.Windows.Forms.Label lbSerialText;
        private System.Windows.Forms.Label lbRatedTorqueValue;
        private System.Windows.Forms.Label lbRatedTorqueText;
        private System.Windows.Forms.Label lbFirmwareStatorValue;
        private System.Windows.Forms.Label lbFirmwareStatorText;
        private System.Windows.Forms.Label lbFirmwaraeRotorValue;
        private System.Windows.Forms.Label lbFirmwaraeRotorText;
        private System.Windows.Forms.Label lbSensitivityCWValue;
        private System.Windows.Forms.Label lbSensitivityCWText;
        private System.Windows.Forms.Panel panBottom;
        private Chart chartMain;
        private System.Windows.Forms.Label lbDatasheetCompleteValue;
        private System.Windows.Forms.Label lbVsRotorValue;
        private System.Windows.Forms.Label lbVsRotorText;
        private System.Windows.Forms.Label lbEepromFaultText;
        private System.Windows.Forms.Label lbFaultTempText;
        private System.Windows.Forms.Label lbMaxTempValue;
        private System.Windows.Forms.Label lbMaxTempText;
        private System.Windows.Forms.Label lbSclTempValue;
        private System.Windows.Forms.Label lbSclTempText;
        private System.Windows.Forms.Label lbCompensationValue;
        private System.Windows.Forms.Label lbCompensationText;
        private System.Windows.Forms.Label lbDacValue;
        private System.Windows.Forms.Label lbDacText;
        private System.Windows.Forms.Label lbLastReceiveLine;
        private System.Windows.Forms.Button btnTriggerZeroing;
        private System.Windows.Forms.Button btnRequestProductInformation;
        private System.Windows.Forms.Label lbComPortSelectText;
        private System.Windows.Forms.Button btnTriggerAlert;
        private System.Windows.Forms.ToolStripStatusLabel toolStripProgramVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripSerialPortType;
        private System.Windows.Forms.ToolStripStatusLabel toolStripRamBufferRate;
        private System.Windows.Forms.StatusStrip mainStrip;
        private System.Windows.Forms.PictureBox pbRALRENEXlogo;
        private System.Windows.Forms.Panel panLiveValues;
        private System.Windows.Forms.Label lbSpeedValueText;
        private System.Windows.Forms.Label lbTorqueValueText;
        private System.Windows.Forms.Label lbTorqueValueNmValue;
        private System.Windows.Forms.Label lbSpeedValueValue;
        private System.Windows.Forms.Button btnTraceStart;
        private System.Windows.Forms.Button btnTraceStop;
        private System.Windows.Forms.ListView listViewLog;
        private System.Windows.Forms.ColumnHeader colTime;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colText;
        private System.Windows.Forms.PictureBox pbLEDOn_Zeroing;
        private System.Windows.Forms.Label lbZeroingStateText;
        private System.Windows.Forms.PictureBox pbLEDOff_Zeroing;
        private System.Windows.Forms.PictureBox pbLEDOff_TestSignal;
        private System.Windows.Forms.PictureBox pbLEDOn_TestSignal;
        private System.Windows.Forms.Label lbTestSignalStateText;
        private System.Windows.Forms.Label lbShortCircuitStateText;
        private System.Windows.Forms.PictureBox pbLEDOff_ShortCircuit;
        private System.Windows.Forms.PictureBox pbLEDOn_ShortCircuit;
        private System.Windows.Forms.PictureBox pbLEDOn_ValueAdjustment;
        private System.Windows.Forms.Label lbValueAdjustmentStateText;
        private System.Windows.Forms.PictureBox pbLEDOff_ValueAdjustment;
        private System.Windows.Forms.PictureBox pbLEDOff_Datasheet;
        private System.Windows.Forms.Label lbDatasheetTransferStateText;
        private System.Windows.Forms.PictureBox pbLEDOn_Datasheet;
        private System.Windows.Forms.PictureBox pbLEDOn_TransferStatus;
        private System.Windows.Forms.Label lbTransferStatus;
        private System.Windows.Forms.PictureBox pbLEDOff_TransferStatus;
        private System.Windows.Forms.PictureBox pbLEDErr_TransferStatus;
        private System.Windows.Forms.ToolStripStatusLabel toolStripSerialBufferRate;
        private System.Windows.Forms.ImageList ilLog;
        private System.Windows.Forms.Button btnSimulationOff;
        private System.Windows.Forms.Button btnSimulationMinus100;
        private System.Windows.Forms.Button btnSimulationMinus50;
        private System.Windows.Forms.Button btnSimulationPlus100;
        private System.Windows.Forms.Button btnSimulationPlus50;
        private System.Windows.Forms.Button btnSimulationZero;
        private System.Windows.Forms.PictureBox pbLEDOn_Clipping;
        private System.Windows.Forms.Label lbClippingActive;
        private System.Windows.Forms.PictureBox pbLEDOff_Clipping;
        private System.Windows.Forms.PictureBox pbLEDOff_Overload;
        private System.Windows.Forms.Label lbOverloadPresent;
        private System.Windows.Forms.PictureBox pbLEDOn_Overload;
        private System.Windows.Forms.Label lbSimulationValues;
        private System.Windows.Forms.Button btnTriggerSending;
        private System.Windows.Forms.PictureBox pbLEDEepromOK;
        private System.Windows.Forms.PictureBox pbLEDTempOK;
        private System.Windows.Forms.PictureBox pbLEDEepromUnknown;
        private System.Windows.Forms.PictureBox pbLEDTempUnknown;
        private System.Windows.Forms.PictureBox pbLEDEepromFault;
        private System.Windows.Forms.PictureBox pbLEDTempFault;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem miFile;
        private System.Windows.Forms.ToolStripMenuItem miSettings;
        private System.Windows.Forms.ToolStripMenuItem miALVEROSettings;
        private System.Windows.Forms.ToolStripMenuItem miProgramSettings;
        private System.Windows.Forms.ToolStripMenuItem miClose;
        private System.Windows.Forms.Panel panClient;
        private System.Windows.Forms.Panel panHeader;
        private System.Windows.Forms.ToolStripMenuItem miChangePassword;
        private System.Windows.Forms.ToolStripMenuItem miChangeSetupPwd;
        private System.Windows.Forms.ToolStripMenuItem miChangeExpertPwd;
        private System.Windows.Forms.ToolStripMenuItem miInfo;
        private System.Windows.Forms.ToolStripMenuItem miContactInformation;
        private System.Windows.Forms.Label lbDataSheetUpdateTime;
        private System.Windows.Forms.GroupBox gbRestrictedToSetup;
        private System.Windows.Forms.GroupBox gbRestrictedToExperts;
        private System.Windows.Forms.PictureBox pbLockOpen_Expert;
        private System.Windows.Forms.PictureBox pbLockClosed_Expert;
        private System.Windows.Forms.PictureBox pbLockOpen_Setup;
        private System.Windows.Forms.PictureBox pbLockClosed_Setup;
        private System.Windows.Forms.Button btnStrainGaugeShortCircuitOff;
        private System.Windows.Forms.Button btnStrainGaugeShortCircuitOn;
        private System.Windows.Forms.Button btnTestSignalOn;
        private System.Windows.Forms.Button btnTestSignalOff;
        private System.Windows.Forms.Button btnReinitCOMPortList;
        private System.Windows.Forms.ToolStripMenuItem miShowExpertFunctions;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgress;
        private System.Windows.Forms.Label lbSensitivityCCWValue;
        private System.Windows.Forms.Label lbSensitivityCCWText;
        private System.Windows.Forms.PictureBox pbLEDOff_WrongSerialNumber;
        private System.Windows.Forms.PictureBox pbLEDOn_WrongSerialNumber;
        private System.Windows.Forms.Label lbWrongSerialNumber;
        private System.Windows.Forms.Label lbTorqueValueHzValue;

        //  Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //  Required method for Designer support - do not modify
        //  the contents of this method with the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataVisualization.Charting.VerticalLineAnnotation verticalLineAnnotation1 = new System.Windows.Forms.DataVisualization.Charting.VerticalLineAnnotation();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
            this.ttUpdate = new System.Windows.Forms.Timer(this.components);
            this.panBottom = new System.Windows.Forms.Panel();
            this.listViewLog = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colText = new System.Windows.Forms.ColumnHeader();
            this.ilLog = new System.Windows.Forms.ImageList(this.components);
            this.mainStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgramVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSerialPortType = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripRamBufferRate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSerialBufferRate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.miFile = new System.Windows.Forms.ToolStripMenuItem();
            this.miClose = new System.Windows.Forms.ToolStripMenuItem();
            this.miSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.miALVEROSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.miProgramSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.miChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.miChangeSetupPwd = new System.Windows.Forms.ToolStripMenuItem();
            this.miChangeExpertPwd = new System.Windows.Forms.ToolStripMenuItem();
            this.miShowExpertFunctions = new System.Windows.Forms.ToolStripMenuItem();
            this.miInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.miContactInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.panClient = new System.Windows.Forms.Panel();
            this.chartMain = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panLiveValues = new System.Windows.Forms.Panel();
            this.lbTorqueValueHzValue = new System.Windows.Forms.Label();
            this.pbLEDOn_WrongSerialNumber = new System.Windows.Forms.PictureBox();
            this.lbWrongSerialNumber = new System.Windows.Forms.Label();
            this.pbLEDOn_Overload = new System.Windows.Forms.PictureBox();
            this.pbLEDOff_Overload = new System.Windows.Forms.PictureBox();
            this.lbOverloadPresent = new System.Windows.Forms.Label();
            this.pbLEDOn_Clipping = new System.Windows.Forms.PictureBox();
            this.lbClippingActive = new System.Windows.Forms.Label();
            this.pbLEDErr_TransferStatus = new System.Windows.Forms.PictureBox();
            this.pbLEDOff_TransferStatus = new System.Windows.Forms.PictureBox();
            this.pbLEDOn_TransferStatus = new System.Windows.Forms.PictureBox();
            this.lbTransferStatus = new System.Windows.Forms.Label();
            this.pbLEDOn_Datasheet = new System.Windows.Forms.PictureBox();
            this.pbLEDOff_Datasheet = new System.Windows.Forms.PictureBox();
            this.lbDatasheetTransferStateText = new System.Windows.Forms.Label();
            this.pbLEDOn_ValueAdjustment = new System.Windows.Forms.PictureBox();
            this.lbValueAdjustmentStateText = new System.Windows.Forms.Label();
            this.pbLEDOn_ShortCircuit = new System.Windows.Forms.PictureBox();
            this.lbShortCircuitStateText = new System.Windows.Forms.Label();
            this.pbLEDOff_ShortCircuit = new System.Windows.Forms.PictureBox();
            this.lbTestSignalStateText = new System.Windows.Forms.Label();
            this.pbLEDOn_TestSignal = new System.Windows.Forms.PictureBox();
            this.pbLEDOff_TestSignal = new System.Windows.Forms.PictureBox();
            this.lbZeroingStateText = new System.Windows.Forms.Label();
            this.pbLEDOn_Zeroing = new System.Windows.Forms.PictureBox();
            this.lbTorqueValueNmValue = new System.Windows.Forms.Label();
            this.lbSpeedValueValue = new System.Windows.Forms.Label();
            this.lbSpeedValueText = new System.Windows.Forms.Label();
            this.lbTorqueValueText = new System.Windows.Forms.Label();
            this.pbLEDOff_Clipping = new System.Windows.Forms.PictureBox();
            this.pbLEDOff_ValueAdjustment = new System.Windows.Forms.PictureBox();
            this.pbLEDOff_Zeroing = new System.Windows.Forms.PictureBox();
            this.pbLEDOff_WrongSerialNumber = new System.Windows.Forms.PictureBox();
            this.panHeader = new System.Windows.Forms.Panel();
            this.btnReinitCOMPortList = new System.Windows.Forms.Button();
            this.btnTestSignalOff = new System.Windows.Forms.Button();
            this.btnTestSignalOn = new System.Windows.Forms.Button();
            this.gbRestrictedToExperts = new System.Windows.Forms.GroupBox();
            this.btnStrainGaugeShortCircuitOff = new System.Windows.Forms.Button();
            this.btnStrainGaugeShortCircuitOn = new System.Windows.Forms.Button();
            this.pbLockOpen_Expert = new System.Windows.Forms.PictureBox();
            this.pbLockClosed_Expert = new System.Windows.Forms.PictureBox();
            this.gbRestrictedToSetup = new System.Windows.Forms.GroupBox();
            this.pbLockOpen_Setup = new System.Windows.Forms.PictureBox();
            this.pbLockClosed_Setup = new System.Windows.Forms.PictureBox();
            this.lbSimulationValues = new System.Windows.Forms.Label();
            this.btnSimulationZero = new System.Windows.Forms.Button();
            this.btnSimulationPlus50 = new System.Windows.Forms.Button();
            this.btnSimulationPlus100 = new System.Windows.Forms.Button();
            this.btnSimulationMinus50 = new System.Windows.Forms.Button();
            this.btnSimulationMinus100 = new System.Windows.Forms.Button();
            this.btnSimulationOff = new System.Windows.Forms.Button();
            this.btnTriggerAlert = new System.Windows.Forms.Button();
            this.btnRequestProductInformation = new System.Windows.Forms.Button();
            this.btnTriggerZeroing = new System.Windows.Forms.Button();
            this.pbRALRENEXlogo = new System.Windows.Forms.PictureBox();
            this.btnTraceStart = new System.Windows.Forms.Button();
            this.btnTriggerSending = new System.Windows.Forms.Button();
            this.btnTraceStop = new System.Windows.Forms.Button();
            this.lbComPortSelectText = new System.Windows.Forms.Label();
            this.lbLastReceiveLine = new System.Windows.Forms.Label();
            this.panALVEROInfo = new System.Windows.Forms.Panel();
            this.lbSensitivityCCWValue = new System.Windows.Forms.Label();
            this.lbSensitivityCCWText = new System.Windows.Forms.Label();
            this.lbDataSheetUpdateTime = new System.Windows.Forms.Label();
            this.pbLEDEepromUnknown = new System.Windows.Forms.PictureBox();
            this.pbLEDTempUnknown = new System.Windows.Forms.PictureBox();
            this.pbLEDEepromFault = new System.Windows.Forms.PictureBox();
            this.pbLEDTempFault = new System.Windows.Forms.PictureBox();
            this.pbLEDEepromOK = new System.Windows.Forms.PictureBox();
            this.pbLEDTempOK = new System.Windows.Forms.PictureBox();
            this.lbCompensationValue = new System.Windows.Forms.Label();
            this.lbCompensationText = new System.Windows.Forms.Label();
            this.lbDacValue = new System.Windows.Forms.Label();
            this.lbDacText = new System.Windows.Forms.Label();
            this.lbEepromFaultText = new System.Windows.Forms.Label();
            this.lbFaultTempText = new System.Windows.Forms.Label();
            this.lbMaxTempValue = new System.Windows.Forms.Label();
            this.lbMaxTempText = new System.Windows.Forms.Label();
            this.lbSclTempValue = new System.Windows.Forms.Label();
            this.lbSclTempText = new System.Windows.Forms.Label();
            this.lbVsRotorValue = new System.Windows.Forms.Label();
            this.lbVsRotorText = new System.Windows.Forms.Label();
            this.lbDatasheetCompleteValue = new System.Windows.Forms.Label();
            this.lbSensitivityCWValue = new System.Windows.Forms.Label();
            this.lbSensitivityCWText = new System.Windows.Forms.Label();
            this.lbFirmwareStatorValue = new System.Windows.Forms.Label();
            this.lbFirmwareStatorText = new System.Windows.Forms.Label();
            this.lbFirmwaraeRotorValue = new System.Windows.Forms.Label();
            this.lbFirmwaraeRotorText = new System.Windows.Forms.Label();
            this.lbRatedTorqueValue = new System.Windows.Forms.Label();
            this.lbRatedTorqueText = new System.Windows.Forms.Label();
            this.lbSerialValue = new System.Windows.Forms.Label();
            this.lbSerialText = new System.Windows.Forms.Label();
            this.lbALVEROInfo = new System.Windows.Forms.Label();
            this.tbReceiveLine = new System.Windows.Forms.TextBox();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.cbxComPort = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.panBottom.SuspendLayout();
            this.mainStrip.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.panClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartMain)).BeginInit();
            this.panLiveValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_WrongSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_Overload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_Overload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_Clipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDErr_TransferStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_TransferStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_TransferStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_Datasheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_Datasheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_ValueAdjustment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_ShortCircuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_ShortCircuit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_TestSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_TestSignal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_Zeroing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_Clipping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_ValueAdjustment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_Zeroing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_WrongSerialNumber)).BeginInit();
            this.panHeader.SuspendLayout();
            this.gbRestrictedToExperts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockOpen_Expert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockClosed_Expert)).BeginInit();
            this.gbRestrictedToSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockOpen_Setup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockClosed_Setup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRALRENEXlogo)).BeginInit();
            this.panALVEROInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDEepromUnknown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDTempUnknown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDEepromFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDTempFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDEepromOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDTempOK)).BeginInit();
            this.SuspendLayout();
            // 
            // panBottom
            // 
            this.panBottom.BackColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.panBottom.Controls.Add(this.listViewLog);
            this.panBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panBottom.Location = new System.Drawing.Point(0, 715);
            this.panBottom.Name = "panBottom";
            this.panBottom.Size = new System.Drawing.Size(1008, 102);
            this.panBottom.TabIndex = 9;
            // 
            // listViewLog
            // 
            this.listViewLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colType,
            this.colText});
            this.listViewLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewLog.FullRowSelect = true;
            this.listViewLog.Location = new System.Drawing.Point(0, 0);
            this.listViewLog.MultiSelect = false;
            this.listViewLog.Name = "listViewLog";
            this.listViewLog.Size = new System.Drawing.Size(1008, 102);
            this.listViewLog.SmallImageList = this.ilLog;
            this.listViewLog.TabIndex = 0;
            this.listViewLog.UseCompatibleStateImageBehavior = false;
            this.listViewLog.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "Time";
            this.colTime.Width = 85;
            // 
            // colType
            // 
            this.colType.Text = "Log type";
            this.colType.Width = 85;
            // 
            // colText
            // 
            this.colText.Text = "Message";
            this.colText.Width = 200;
            // 
            // ilLog
            // 
            this.ilLog.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilLog.ImageStream")));
            this.ilLog.TransparentColor = System.Drawing.Color.Transparent;
            this.ilLog.Images.SetKeyName(0, "information.png");
            this.ilLog.Images.SetKeyName(1, "error.png");
            this.ilLog.Images.SetKeyName(2, "sign_warning.png");
            // 
            // mainStrip
            // 
            this.mainStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgramVersion,
            this.toolStripSerialPortType,
            this.toolStripRamBufferRate,
            this.toolStripSerialBufferRate,
            this.toolStripProgress});
            this.mainStrip.Location = new System.Drawing.Point(0, 0);
            this.mainStrip.Name = "mainStrip";
            this.mainStrip.Size = new System.Drawing.Size(200, 22);
            this.mainStrip.TabIndex = 0;
            this.mainStrip.Text = "statusStrip1";
            // 
            // toolStripProgramVersion
            // 
            this.toolStripProgramVersion.AutoSize = false;
            this.toolStripProgramVersion.Name = "toolStripProgramVersion";
            this.toolStripProgramVersion.Size = new System.Drawing.Size(120, 17);
            this.toolStripProgramVersion.Text = "toolStripStatusLabel1";
            this.toolStripProgramVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripProgramVersion.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripSerialPortType
            // 
            this.toolStripSerialPortType.AutoSize = false;
            this.toolStripSerialPortType.Name = "toolStripSerialPortType";
            this.toolStripSerialPortType.Size = new System.Drawing.Size(120, 17);
            this.toolStripSerialPortType.Text = "toolStripStatusLabel1";
            // 
            // toolStripRamBufferRate
            // 
            this.toolStripRamBufferRate.AutoSize = false;
            this.toolStripRamBufferRate.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripRamBufferRate.Name = "toolStripRamBufferRate";
            this.toolStripRamBufferRate.Size = new System.Drawing.Size(130, 15);
            this.toolStripRamBufferRate.Text = "toolStripStatusLabel1";
            // 
            // toolStripSerialBufferRate
            // 
            this.toolStripSerialBufferRate.Name = "toolStripSerialBufferRate";
            this.toolStripSerialBufferRate.Size = new System.Drawing.Size(118, 15);
            this.toolStripSerialBufferRate.Text = "toolStripStatusLabel1";
            // 
            // toolStripProgress
            // 
            this.toolStripProgress.Name = "toolStripProgress";
            this.toolStripProgress.Size = new System.Drawing.Size(100, 15);
            this.toolStripProgress.Step = 1;
            this.toolStripProgress.Visible = false;
            // 
            // mainMenu
            // 
            this.mainMenu.BackColor = System.Drawing.Color.White;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miFile,
            this.miSettings,
            this.miInfo});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(200, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "menuStrip";
            // 
            // miFile
            // 
            this.miFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miClose});
            this.miFile.Name = "miFile";
            this.miFile.Size = new System.Drawing.Size(37, 20);
            this.miFile.Text = "File";
            // 
            // miClose
            // 
            this.miClose.Name = "miClose";
            this.miClose.Size = new System.Drawing.Size(103, 22);
            this.miClose.Text = "Close";
            // 
            // miSettings
            // 
            this.miSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miALVEROSettings,
            this.miProgramSettings,
            this.miChangePassword,
            this.miShowExpertFunctions});
            this.miSettings.Name = "miSettings";
            this.miSettings.Size = new System.Drawing.Size(61, 20);
            this.miSettings.Text = "Settings";
            // 
            // miALVEROSettings
            // 
            this.miALVEROSettings.Image = ((System.Drawing.Image)(resources.GetObject("miALVEROSettings.Image")));
            this.miALVEROSettings.Name = "miALVEROSettings";
            this.miALVEROSettings.Size = new System.Drawing.Size(192, 22);
            this.miALVEROSettings.Text = "ALVERO...";
            // 
            // miProgramSettings
            // 
            this.miProgramSettings.Image = ((System.Drawing.Image)(resources.GetObject("miProgramSettings.Image")));
            this.miProgramSettings.Name = "miProgramSettings";
            this.miProgramSettings.Size = new System.Drawing.Size(192, 22);
            this.miProgramSettings.Text = "Program...";
            // 
            // miChangePassword
            // 
            this.miChangePassword.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miChangeSetupPwd,
            this.miChangeExpertPwd});
            this.miChangePassword.Image = ((System.Drawing.Image)(resources.GetObject("miChangePassword.Image")));
            this.miChangePassword.Name = "miChangePassword";
            this.miChangePassword.Size = new System.Drawing.Size(192, 22);
            this.miChangePassword.Text = "Change password";
            // 
            // miChangeSetupPwd
            // 
            this.miChangeSetupPwd.Image = ((System.Drawing.Image)(resources.GetObject("miChangeSetupPwd.Image")));
            this.miChangeSetupPwd.Name = "miChangeSetupPwd";
            this.miChangeSetupPwd.Size = new System.Drawing.Size(116, 22);
            this.miChangeSetupPwd.Text = "Setup...";
            // 
            // miChangeExpertPwd
            // 
            this.miChangeExpertPwd.Image = ((System.Drawing.Image)(resources.GetObject("miChangeExpertPwd.Image")));
            this.miChangeExpertPwd.Name = "miChangeExpertPwd";
            this.miChangeExpertPwd.Size = new System.Drawing.Size(116, 22);
            this.miChangeExpertPwd.Text = "Expert...";
            // 
            // miShowExpertFunctions
            // 
            this.miShowExpertFunctions.CheckOnClick = true;
            this.miShowExpertFunctions.Name = "miShowExpertFunctions";
            this.miShowExpertFunctions.Size = new System.Drawing.Size(192, 22);
            this.miShowExpertFunctions.Text = "Show expert functions";
            // 
            // miInfo
            // 
            this.miInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miContactInformation});
            this.miInfo.Name = "miInfo";
            this.miInfo.Size = new System.Drawing.Size(40, 20);
            this.miInfo.Text = "Info";
            // 
            // miContactInformation
            // 
            this.miContactInformation.Image = ((System.Drawing.Image)(resources.GetObject("miContactInformation.Image")));
            this.miContactInformation.Name = "miContactInformation";
            this.miContactInformation.Size = new System.Drawing.Size(191, 22);
            this.miContactInformation.Text = "Contact information...";
            // 
            // panClient
            // 
            this.panClient.Controls.Add(this.chartMain);
            this.panClient.Controls.Add(this.panLiveValues);
            this.panClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panClient.Location = new System.Drawing.Point(0, 313);
            this.panClient.Name = "panClient";
            this.panClient.Size = new System.Drawing.Size(1008, 402);
            this.panClient.TabIndex = 29;
            // 
            // chartMain
            // 
            verticalLineAnnotation1.AxisXName = "ChartArea1\\rX";
            verticalLineAnnotation1.ClipToChartArea = "ChartArea1";
            verticalLineAnnotation1.IsInfinitive = true;
            verticalLineAnnotation1.Name = "VerticalLineAnnotation1";
            verticalLineAnnotation1.StartCap = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.Arrow;
            verticalLineAnnotation1.X = 200D;
            verticalLineAnnotation1.Y = 50D;
            verticalLineAnnotation1.YAxisName = "ChartArea1\\rY";
            this.chartMain.Annotations.Add(verticalLineAnnotation1);
            this.chartMain.BorderlineColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(36)))), ((int)(((byte)(84)))));
            this.chartMain.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.AxisX.Maximum = 2000D;
            chartArea1.AxisX.Title = "Package index";
            chartArea1.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(36)))), ((int)(((byte)(84)))));
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.Title = "Torque [Hz]";
            chartArea1.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(132)))));
            chartArea1.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea1.AxisY2.Title = "Speed [rpm]";
            chartArea1.Name = "ChartArea1";
            this.chartMain.ChartAreas.Add(chartArea1);
            this.chartMain.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            legend1.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend1.Name = "LegendMain";
            this.chartMain.Legends.Add(legend1);
            this.chartMain.Location = new System.Drawing.Point(0, 0);
            this.chartMain.Name = "chartMain";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(36)))), ((int)(((byte)(84)))));
            series1.Legend = "LegendMain";
            series1.LegendText = "Torque [Hz]";
            series1.Name = "SeriesTorque";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(132)))));
            series2.Legend = "LegendMain";
            series2.LegendText = "Speed [rpm]";
            series2.Name = "SeriesSpeed";
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            this.chartMain.Series.Add(series1);
            this.chartMain.Series.Add(series2);
            this.chartMain.Size = new System.Drawing.Size(797, 402);
            this.chartMain.TabIndex = 0;
            this.chartMain.Text = "chart1";
            title1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title1.Name = "Title1";
            title1.Text = "Real time torque and speed";
            this.chartMain.Titles.Add(title1);
            // 
            // panLiveValues
            // 
            this.panLiveValues.AutoScroll = true;
            this.panLiveValues.Controls.Add(this.lbTorqueValueHzValue);
            this.panLiveValues.Controls.Add(this.pbLEDOn_WrongSerialNumber);
            this.panLiveValues.Controls.Add(this.lbWrongSerialNumber);
            this.panLiveValues.Controls.Add(this.pbLEDOn_Overload);
            this.panLiveValues.Controls.Add(this.pbLEDOff_Overload);
            this.panLiveValues.Controls.Add(this.lbOverloadPresent);
            this.panLiveValues.Controls.Add(this.pbLEDOn_Clipping);
            this.panLiveValues.Controls.Add(this.lbClippingActive);
            this.panLiveValues.Controls.Add(this.pbLEDErr_TransferStatus);
            this.panLiveValues.Controls.Add(this.pbLEDOff_TransferStatus);
            this.panLiveValues.Controls.Add(this.pbLEDOn_TransferStatus);
            this.panLiveValues.Controls.Add(this.lbTransferStatus);
            this.panLiveValues.Controls.Add(this.pbLEDOn_Datasheet);
            this.panLiveValues.Controls.Add(this.pbLEDOff_Datasheet);
            this.panLiveValues.Controls.Add(this.lbDatasheetTransferStateText);
            this.panLiveValues.Controls.Add(this.pbLEDOn_ValueAdjustment);
            this.panLiveValues.Controls.Add(this.lbValueAdjustmentStateText);
            this.panLiveValues.Controls.Add(this.pbLEDOn_ShortCircuit);
            this.panLiveValues.Controls.Add(this.lbShortCircuitStateText);
            this.panLiveValues.Controls.Add(this.pbLEDOff_ShortCircuit);
            this.panLiveValues.Controls.Add(this.lbTestSignalStateText);
            this.panLiveValues.Controls.Add(this.pbLEDOn_TestSignal);
            this.panLiveValues.Controls.Add(this.pbLEDOff_TestSignal);
            this.panLiveValues.Controls.Add(this.lbZeroingStateText);
            this.panLiveValues.Controls.Add(this.pbLEDOn_Zeroing);
            this.panLiveValues.Controls.Add(this.lbTorqueValueNmValue);
            this.panLiveValues.Controls.Add(this.lbSpeedValueValue);
            this.panLiveValues.Controls.Add(this.lbSpeedValueText);
            this.panLiveValues.Controls.Add(this.lbTorqueValueText);
            this.panLiveValues.Controls.Add(this.pbLEDOff_Clipping);
            this.panLiveValues.Controls.Add(this.pbLEDOff_ValueAdjustment);
            this.panLiveValues.Controls.Add(this.pbLEDOff_Zeroing);
            this.panLiveValues.Controls.Add(this.pbLEDOff_WrongSerialNumber);
            this.panLiveValues.Dock = System.Windows.Forms.DockStyle.Right;
            this.panLiveValues.Location = new System.Drawing.Point(797, 0);
            this.panLiveValues.Name = "panLiveValues";
            this.panLiveValues.Size = new System.Drawing.Size(211, 402);
            this.panLiveValues.TabIndex = 1;
            // 
            // lbTorqueValueHzValue
            // 
            this.lbTorqueValueHzValue.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTorqueValueHzValue.Location = new System.Drawing.Point(6, 50);
            this.lbTorqueValueHzValue.Name = "lbTorqueValueHzValue";
            this.lbTorqueValueHzValue.Size = new System.Drawing.Size(159, 23);
            this.lbTorqueValueHzValue.TabIndex = 73;
            this.lbTorqueValueHzValue.Text = "lbTorqueValueValue";
            this.lbTorqueValueHzValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pbLEDOn_WrongSerialNumber
            // 
            this.pbLEDOn_WrongSerialNumber.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_WrongSerialNumber.Image")));
            this.pbLEDOn_WrongSerialNumber.Location = new System.Drawing.Point(19, 332);
            this.pbLEDOn_WrongSerialNumber.Name = "pbLEDOn_WrongSerialNumber";
            this.pbLEDOn_WrongSerialNumber.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_WrongSerialNumber.TabIndex = 71;
            this.pbLEDOn_WrongSerialNumber.TabStop = false;
            this.pbLEDOn_WrongSerialNumber.Visible = false;
            // 
            // lbWrongSerialNumber
            // 
            this.lbWrongSerialNumber.Location = new System.Drawing.Point(37, 334);
            this.lbWrongSerialNumber.Name = "lbWrongSerialNumber";
            this.lbWrongSerialNumber.Size = new System.Drawing.Size(131, 16);
            this.lbWrongSerialNumber.TabIndex = 70;
            this.lbWrongSerialNumber.Text = "Serial Number mismatch";
            // 
            // pbLEDOn_Overload
            // 
            this.pbLEDOn_Overload.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_Overload.Image")));
            this.pbLEDOn_Overload.Location = new System.Drawing.Point(19, 308);
            this.pbLEDOn_Overload.Name = "pbLEDOn_Overload";
            this.pbLEDOn_Overload.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_Overload.TabIndex = 69;
            this.pbLEDOn_Overload.TabStop = false;
            this.pbLEDOn_Overload.Visible = false;
            // 
            // pbLEDOff_Overload
            // 
            this.pbLEDOff_Overload.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_Overload.Image")));
            this.pbLEDOff_Overload.Location = new System.Drawing.Point(19, 308);
            this.pbLEDOff_Overload.Name = "pbLEDOff_Overload";
            this.pbLEDOff_Overload.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_Overload.TabIndex = 68;
            this.pbLEDOff_Overload.TabStop = false;
            // 
            // lbOverloadPresent
            // 
            this.lbOverloadPresent.Location = new System.Drawing.Point(37, 310);
            this.lbOverloadPresent.Name = "lbOverloadPresent";
            this.lbOverloadPresent.Size = new System.Drawing.Size(91, 16);
            this.lbOverloadPresent.TabIndex = 67;
            this.lbOverloadPresent.Text = "Overload";
            // 
            // pbLEDOn_Clipping
            // 
            this.pbLEDOn_Clipping.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_Clipping.Image")));
            this.pbLEDOn_Clipping.Location = new System.Drawing.Point(19, 284);
            this.pbLEDOn_Clipping.Name = "pbLEDOn_Clipping";
            this.pbLEDOn_Clipping.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_Clipping.TabIndex = 65;
            this.pbLEDOn_Clipping.TabStop = false;
            this.pbLEDOn_Clipping.Visible = false;
            // 
            // lbClippingActive
            // 
            this.lbClippingActive.Location = new System.Drawing.Point(37, 286);
            this.lbClippingActive.Name = "lbClippingActive";
            this.lbClippingActive.Size = new System.Drawing.Size(91, 16);
            this.lbClippingActive.TabIndex = 64;
            this.lbClippingActive.Text = "Clipping";
            // 
            // pbLEDErr_TransferStatus
            // 
            this.pbLEDErr_TransferStatus.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDErr_TransferStatus.Image")));
            this.pbLEDErr_TransferStatus.Location = new System.Drawing.Point(19, 260);
            this.pbLEDErr_TransferStatus.Name = "pbLEDErr_TransferStatus";
            this.pbLEDErr_TransferStatus.Size = new System.Drawing.Size(16, 16);
            this.pbLEDErr_TransferStatus.TabIndex = 63;
            this.pbLEDErr_TransferStatus.TabStop = false;
            this.pbLEDErr_TransferStatus.Visible = false;
            // 
            // pbLEDOff_TransferStatus
            // 
            this.pbLEDOff_TransferStatus.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_TransferStatus.Image")));
            this.pbLEDOff_TransferStatus.Location = new System.Drawing.Point(19, 260);
            this.pbLEDOff_TransferStatus.Name = "pbLEDOff_TransferStatus";
            this.pbLEDOff_TransferStatus.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_TransferStatus.TabIndex = 62;
            this.pbLEDOff_TransferStatus.TabStop = false;
            // 
            // pbLEDOn_TransferStatus
            // 
            this.pbLEDOn_TransferStatus.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_TransferStatus.Image")));
            this.pbLEDOn_TransferStatus.Location = new System.Drawing.Point(19, 260);
            this.pbLEDOn_TransferStatus.Name = "pbLEDOn_TransferStatus";
            this.pbLEDOn_TransferStatus.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_TransferStatus.TabIndex = 61;
            this.pbLEDOn_TransferStatus.TabStop = false;
            this.pbLEDOn_TransferStatus.Visible = false;
            // 
            // lbTransferStatus
            // 
            this.lbTransferStatus.Location = new System.Drawing.Point(37, 262);
            this.lbTransferStatus.Name = "lbTransferStatus";
            this.lbTransferStatus.Size = new System.Drawing.Size(120, 17);
            this.lbTransferStatus.TabIndex = 60;
            this.lbTransferStatus.Text = "Data transfer state";
            // 
            // pbLEDOn_Datasheet
            // 
            this.pbLEDOn_Datasheet.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_Datasheet.Image")));
            this.pbLEDOn_Datasheet.Location = new System.Drawing.Point(19, 236);
            this.pbLEDOn_Datasheet.Name = "pbLEDOn_Datasheet";
            this.pbLEDOn_Datasheet.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_Datasheet.TabIndex = 59;
            this.pbLEDOn_Datasheet.TabStop = false;
            this.pbLEDOn_Datasheet.Visible = false;
            // 
            // pbLEDOff_Datasheet
            // 
            this.pbLEDOff_Datasheet.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_Datasheet.Image")));
            this.pbLEDOff_Datasheet.Location = new System.Drawing.Point(19, 236);
            this.pbLEDOff_Datasheet.Name = "pbLEDOff_Datasheet";
            this.pbLEDOff_Datasheet.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_Datasheet.TabIndex = 58;
            this.pbLEDOff_Datasheet.TabStop = false;
            // 
            // lbDatasheetTransferStateText
            // 
            this.lbDatasheetTransferStateText.Location = new System.Drawing.Point(37, 238);
            this.lbDatasheetTransferStateText.Name = "lbDatasheetTransferStateText";
            this.lbDatasheetTransferStateText.Size = new System.Drawing.Size(120, 17);
            this.lbDatasheetTransferStateText.TabIndex = 57;
            this.lbDatasheetTransferStateText.Text = "Data sheet transfer";
            // 
            // pbLEDOn_ValueAdjustment
            // 
            this.pbLEDOn_ValueAdjustment.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_ValueAdjustment.Image")));
            this.pbLEDOn_ValueAdjustment.Location = new System.Drawing.Point(19, 212);
            this.pbLEDOn_ValueAdjustment.Name = "pbLEDOn_ValueAdjustment";
            this.pbLEDOn_ValueAdjustment.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_ValueAdjustment.TabIndex = 55;
            this.pbLEDOn_ValueAdjustment.TabStop = false;
            this.pbLEDOn_ValueAdjustment.Visible = false;
            // 
            // lbValueAdjustmentStateText
            // 
            this.lbValueAdjustmentStateText.Location = new System.Drawing.Point(37, 214);
            this.lbValueAdjustmentStateText.Name = "lbValueAdjustmentStateText";
            this.lbValueAdjustmentStateText.Size = new System.Drawing.Size(120, 17);
            this.lbValueAdjustmentStateText.TabIndex = 54;
            this.lbValueAdjustmentStateText.Text = "Nominal value adjustm.";
            // 
            // pbLEDOn_ShortCircuit
            // 
            this.pbLEDOn_ShortCircuit.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_ShortCircuit.Image")));
            this.pbLEDOn_ShortCircuit.Location = new System.Drawing.Point(19, 188);
            this.pbLEDOn_ShortCircuit.Name = "pbLEDOn_ShortCircuit";
            this.pbLEDOn_ShortCircuit.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_ShortCircuit.TabIndex = 53;
            this.pbLEDOn_ShortCircuit.TabStop = false;
            this.pbLEDOn_ShortCircuit.Visible = false;
            // 
            // lbShortCircuitStateText
            // 
            this.lbShortCircuitStateText.Location = new System.Drawing.Point(37, 190);
            this.lbShortCircuitStateText.Name = "lbShortCircuitStateText";
            this.lbShortCircuitStateText.Size = new System.Drawing.Size(100, 17);
            this.lbShortCircuitStateText.TabIndex = 52;
            this.lbShortCircuitStateText.Text = "Short circuit";
            // 
            // pbLEDOff_ShortCircuit
            // 
            this.pbLEDOff_ShortCircuit.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_ShortCircuit.Image")));
            this.pbLEDOff_ShortCircuit.Location = new System.Drawing.Point(19, 188);
            this.pbLEDOff_ShortCircuit.Name = "pbLEDOff_ShortCircuit";
            this.pbLEDOff_ShortCircuit.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_ShortCircuit.TabIndex = 51;
            this.pbLEDOff_ShortCircuit.TabStop = false;
            // 
            // lbTestSignalStateText
            // 
            this.lbTestSignalStateText.Location = new System.Drawing.Point(37, 166);
            this.lbTestSignalStateText.Name = "lbTestSignalStateText";
            this.lbTestSignalStateText.Size = new System.Drawing.Size(100, 17);
            this.lbTestSignalStateText.TabIndex = 50;
            this.lbTestSignalStateText.Text = "Test signal";
            // 
            // pbLEDOn_TestSignal
            // 
            this.pbLEDOn_TestSignal.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_TestSignal.Image")));
            this.pbLEDOn_TestSignal.Location = new System.Drawing.Point(19, 164);
            this.pbLEDOn_TestSignal.Name = "pbLEDOn_TestSignal";
            this.pbLEDOn_TestSignal.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_TestSignal.TabIndex = 49;
            this.pbLEDOn_TestSignal.TabStop = false;
            this.pbLEDOn_TestSignal.Visible = false;
            // 
            // pbLEDOff_TestSignal
            // 
            this.pbLEDOff_TestSignal.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_TestSignal.Image")));
            this.pbLEDOff_TestSignal.Location = new System.Drawing.Point(19, 164);
            this.pbLEDOff_TestSignal.Name = "pbLEDOff_TestSignal";
            this.pbLEDOff_TestSignal.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_TestSignal.TabIndex = 48;
            this.pbLEDOff_TestSignal.TabStop = false;
            // 
            // lbZeroingStateText
            // 
            this.lbZeroingStateText.Location = new System.Drawing.Point(37, 142);
            this.lbZeroingStateText.Name = "lbZeroingStateText";
            this.lbZeroingStateText.Size = new System.Drawing.Size(100, 17);
            this.lbZeroingStateText.TabIndex = 46;
            this.lbZeroingStateText.Text = "Zeroing";
            // 
            // pbLEDOn_Zeroing
            // 
            this.pbLEDOn_Zeroing.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOn_Zeroing.Image")));
            this.pbLEDOn_Zeroing.Location = new System.Drawing.Point(19, 140);
            this.pbLEDOn_Zeroing.Name = "pbLEDOn_Zeroing";
            this.pbLEDOn_Zeroing.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOn_Zeroing.TabIndex = 45;
            this.pbLEDOn_Zeroing.TabStop = false;
            this.pbLEDOn_Zeroing.Visible = false;
            // 
            // lbTorqueValueNmValue
            // 
            this.lbTorqueValueNmValue.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTorqueValueNmValue.Location = new System.Drawing.Point(6, 27);
            this.lbTorqueValueNmValue.Name = "lbTorqueValueNmValue";
            this.lbTorqueValueNmValue.Size = new System.Drawing.Size(159, 23);
            this.lbTorqueValueNmValue.TabIndex = 26;
            this.lbTorqueValueNmValue.Text = "lbTorqueValueValue";
            this.lbTorqueValueNmValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbSpeedValueValue
            // 
            this.lbSpeedValueValue.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSpeedValueValue.Location = new System.Drawing.Point(6, 107);
            this.lbSpeedValueValue.Name = "lbSpeedValueValue";
            this.lbSpeedValueValue.Size = new System.Drawing.Size(159, 23);
            this.lbSpeedValueValue.TabIndex = 25;
            this.lbSpeedValueValue.Text = "lbSpeedValueValue";
            this.lbSpeedValueValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbSpeedValueText
            // 
            this.lbSpeedValueText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(132)))));
            this.lbSpeedValueText.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSpeedValueText.ForeColor = System.Drawing.Color.White;
            this.lbSpeedValueText.Location = new System.Drawing.Point(6, 84);
            this.lbSpeedValueText.Name = "lbSpeedValueText";
            this.lbSpeedValueText.Size = new System.Drawing.Size(180, 23);
            this.lbSpeedValueText.TabIndex = 24;
            this.lbSpeedValueText.Text = "Speed:";
            // 
            // lbTorqueValueText
            // 
            this.lbTorqueValueText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(132)))));
            this.lbTorqueValueText.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTorqueValueText.ForeColor = System.Drawing.Color.White;
            this.lbTorqueValueText.Location = new System.Drawing.Point(6, 4);
            this.lbTorqueValueText.Name = "lbTorqueValueText";
            this.lbTorqueValueText.Size = new System.Drawing.Size(180, 23);
            this.lbTorqueValueText.TabIndex = 23;
            this.lbTorqueValueText.Text = "Torque:";
            // 
            // pbLEDOff_Clipping
            // 
            this.pbLEDOff_Clipping.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_Clipping.Image")));
            this.pbLEDOff_Clipping.Location = new System.Drawing.Point(19, 284);
            this.pbLEDOff_Clipping.Name = "pbLEDOff_Clipping";
            this.pbLEDOff_Clipping.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_Clipping.TabIndex = 66;
            this.pbLEDOff_Clipping.TabStop = false;
            // 
            // pbLEDOff_ValueAdjustment
            // 
            this.pbLEDOff_ValueAdjustment.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_ValueAdjustment.Image")));
            this.pbLEDOff_ValueAdjustment.Location = new System.Drawing.Point(19, 212);
            this.pbLEDOff_ValueAdjustment.Name = "pbLEDOff_ValueAdjustment";
            this.pbLEDOff_ValueAdjustment.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_ValueAdjustment.TabIndex = 56;
            this.pbLEDOff_ValueAdjustment.TabStop = false;
            // 
            // pbLEDOff_Zeroing
            // 
            this.pbLEDOff_Zeroing.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_Zeroing.Image")));
            this.pbLEDOff_Zeroing.Location = new System.Drawing.Point(19, 140);
            this.pbLEDOff_Zeroing.Name = "pbLEDOff_Zeroing";
            this.pbLEDOff_Zeroing.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_Zeroing.TabIndex = 47;
            this.pbLEDOff_Zeroing.TabStop = false;
            // 
            // pbLEDOff_WrongSerialNumber
            // 
            this.pbLEDOff_WrongSerialNumber.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDOff_WrongSerialNumber.Image")));
            this.pbLEDOff_WrongSerialNumber.Location = new System.Drawing.Point(19, 332);
            this.pbLEDOff_WrongSerialNumber.Name = "pbLEDOff_WrongSerialNumber";
            this.pbLEDOff_WrongSerialNumber.Size = new System.Drawing.Size(16, 16);
            this.pbLEDOff_WrongSerialNumber.TabIndex = 72;
            this.pbLEDOff_WrongSerialNumber.TabStop = false;
            // 
            // panHeader
            // 
            this.panHeader.Controls.Add(this.btnReinitCOMPortList);
            this.panHeader.Controls.Add(this.btnTestSignalOff);
            this.panHeader.Controls.Add(this.btnTestSignalOn);
            this.panHeader.Controls.Add(this.gbRestrictedToExperts);
            this.panHeader.Controls.Add(this.gbRestrictedToSetup);
            this.panHeader.Controls.Add(this.pbRALRENEXlogo);
            this.panHeader.Controls.Add(this.btnTraceStart);
            this.panHeader.Controls.Add(this.btnTriggerSending);
            this.panHeader.Controls.Add(this.btnTraceStop);
            this.panHeader.Controls.Add(this.lbComPortSelectText);
            this.panHeader.Controls.Add(this.lbLastReceiveLine);
            this.panHeader.Controls.Add(this.panALVEROInfo);
            this.panHeader.Controls.Add(this.lbALVEROInfo);
            this.panHeader.Controls.Add(this.tbReceiveLine);
            this.panHeader.Controls.Add(this.btnDisconnect);
            this.panHeader.Controls.Add(this.cbxComPort);
            this.panHeader.Controls.Add(this.btnConnect);
            this.panHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panHeader.Location = new System.Drawing.Point(0, 0);
            this.panHeader.Name = "panHeader";
            this.panHeader.Size = new System.Drawing.Size(1008, 313);
            this.panHeader.TabIndex = 1;
            // 
            // btnReinitCOMPortList
            // 
            this.btnReinitCOMPortList.Image = ((System.Drawing.Image)(resources.GetObject("btnReinitCOMPortList.Image")));
            this.btnReinitCOMPortList.Location = new System.Drawing.Point(124, 69);
            this.btnReinitCOMPortList.Name = "btnReinitCOMPortList";
            this.btnReinitCOMPortList.Size = new System.Drawing.Size(23, 23);
            this.btnReinitCOMPortList.TabIndex = 1;
            this.btnReinitCOMPortList.UseVisualStyleBackColor = true;
            // 
            // btnTestSignalOff
            // 
            this.btnTestSignalOff.Location = new System.Drawing.Point(150, 99);
            this.btnTestSignalOff.Name = "btnTestSignalOff";
            this.btnTestSignalOff.Size = new System.Drawing.Size(140, 23);
            this.btnTestSignalOff.TabIndex = 11;
            this.btnTestSignalOff.Text = "Test signal OFF";
            this.btnTestSignalOff.UseVisualStyleBackColor = true;
            // 
            // btnTestSignalOn
            // 
            this.btnTestSignalOn.Location = new System.Drawing.Point(149, 99);
            this.btnTestSignalOn.Name = "btnTestSignalOn";
            this.btnTestSignalOn.Size = new System.Drawing.Size(140, 23);
            this.btnTestSignalOn.TabIndex = 65;
            this.btnTestSignalOn.Text = "Test signal ON";
            this.btnTestSignalOn.UseVisualStyleBackColor = true;
            // 
            // gbRestrictedToExperts
            // 
            this.gbRestrictedToExperts.Controls.Add(this.btnStrainGaugeShortCircuitOff);
            this.gbRestrictedToExperts.Controls.Add(this.btnStrainGaugeShortCircuitOn);
            this.gbRestrictedToExperts.Controls.Add(this.pbLockOpen_Expert);
            this.gbRestrictedToExperts.Controls.Add(this.pbLockClosed_Expert);
            this.gbRestrictedToExperts.Location = new System.Drawing.Point(328, 170);
            this.gbRestrictedToExperts.Name = "gbRestrictedToExperts";
            this.gbRestrictedToExperts.Size = new System.Drawing.Size(200, 133);
            this.gbRestrictedToExperts.TabIndex = 13;
            this.gbRestrictedToExperts.TabStop = false;
            this.gbRestrictedToExperts.Text = "Controls for experts";
            // 
            // btnStrainGaugeShortCircuitOff
            // 
            this.btnStrainGaugeShortCircuitOff.Location = new System.Drawing.Point(6, 36);
            this.btnStrainGaugeShortCircuitOff.Name = "btnStrainGaugeShortCircuitOff";
            this.btnStrainGaugeShortCircuitOff.Size = new System.Drawing.Size(167, 23);
            this.btnStrainGaugeShortCircuitOff.TabIndex = 2;
            this.btnStrainGaugeShortCircuitOff.Text = "Strain gauge short circuit OFF";
            this.btnStrainGaugeShortCircuitOff.UseVisualStyleBackColor = true;
            // 
            // btnStrainGaugeShortCircuitOn
            // 
            this.btnStrainGaugeShortCircuitOn.Location = new System.Drawing.Point(6, 36);
            this.btnStrainGaugeShortCircuitOn.Name = "btnStrainGaugeShortCircuitOn";
            this.btnStrainGaugeShortCircuitOn.Size = new System.Drawing.Size(167, 23);
            this.btnStrainGaugeShortCircuitOn.TabIndex = 63;
            this.btnStrainGaugeShortCircuitOn.Text = "Strain gauge short circuit ON";
            this.btnStrainGaugeShortCircuitOn.UseVisualStyleBackColor = true;
            // 
            // pbLockOpen_Expert
            // 
            this.pbLockOpen_Expert.Image = ((System.Drawing.Image)(resources.GetObject("pbLockOpen_Expert.Image")));
            this.pbLockOpen_Expert.Location = new System.Drawing.Point(6, 15);
            this.pbLockOpen_Expert.Name = "pbLockOpen_Expert";
            this.pbLockOpen_Expert.Size = new System.Drawing.Size(16, 16);
            this.pbLockOpen_Expert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLockOpen_Expert.TabIndex = 62;
            this.pbLockOpen_Expert.TabStop = false;
            // 
            // pbLockClosed_Expert
            // 
            this.pbLockClosed_Expert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLockClosed_Expert.Image = ((System.Drawing.Image)(resources.GetObject("pbLockClosed_Expert.Image")));
            this.pbLockClosed_Expert.Location = new System.Drawing.Point(6, 15);
            this.pbLockClosed_Expert.Name = "pbLockClosed_Expert";
            this.pbLockClosed_Expert.Size = new System.Drawing.Size(16, 16);
            this.pbLockClosed_Expert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLockClosed_Expert.TabIndex = 61;
            this.pbLockClosed_Expert.TabStop = false;
            // 
            // gbRestrictedToSetup
            // 
            this.gbRestrictedToSetup.Controls.Add(this.pbLockOpen_Setup);
            this.gbRestrictedToSetup.Controls.Add(this.pbLockClosed_Setup);
            this.gbRestrictedToSetup.Controls.Add(this.lbSimulationValues);
            this.gbRestrictedToSetup.Controls.Add(this.btnSimulationZero);
            this.gbRestrictedToSetup.Controls.Add(this.btnSimulationPlus50);
            this.gbRestrictedToSetup.Controls.Add(this.btnSimulationPlus100);
            this.gbRestrictedToSetup.Controls.Add(this.btnSimulationMinus50);
            this.gbRestrictedToSetup.Controls.Add(this.btnSimulationMinus100);
            this.gbRestrictedToSetup.Controls.Add(this.btnSimulationOff);
            this.gbRestrictedToSetup.Controls.Add(this.btnTriggerAlert);
            this.gbRestrictedToSetup.Controls.Add(this.btnRequestProductInformation);
            this.gbRestrictedToSetup.Controls.Add(this.btnTriggerZeroing);
            this.gbRestrictedToSetup.Location = new System.Drawing.Point(12, 170);
            this.gbRestrictedToSetup.Name = "gbRestrictedToSetup";
            this.gbRestrictedToSetup.Size = new System.Drawing.Size(310, 133);
            this.gbRestrictedToSetup.TabIndex = 12;
            this.gbRestrictedToSetup.TabStop = false;
            this.gbRestrictedToSetup.Text = "Controls for setup";
            // 
            // pbLockOpen_Setup
            // 
            this.pbLockOpen_Setup.Image = ((System.Drawing.Image)(resources.GetObject("pbLockOpen_Setup.Image")));
            this.pbLockOpen_Setup.Location = new System.Drawing.Point(6, 15);
            this.pbLockOpen_Setup.Name = "pbLockOpen_Setup";
            this.pbLockOpen_Setup.Size = new System.Drawing.Size(16, 16);
            this.pbLockOpen_Setup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLockOpen_Setup.TabIndex = 61;
            this.pbLockOpen_Setup.TabStop = false;
            // 
            // pbLockClosed_Setup
            // 
            this.pbLockClosed_Setup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbLockClosed_Setup.Image = ((System.Drawing.Image)(resources.GetObject("pbLockClosed_Setup.Image")));
            this.pbLockClosed_Setup.Location = new System.Drawing.Point(6, 15);
            this.pbLockClosed_Setup.Name = "pbLockClosed_Setup";
            this.pbLockClosed_Setup.Size = new System.Drawing.Size(16, 16);
            this.pbLockClosed_Setup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbLockClosed_Setup.TabIndex = 60;
            this.pbLockClosed_Setup.TabStop = false;
            // 
            // lbSimulationValues
            // 
            this.lbSimulationValues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(101)))), ((int)(((byte)(108)))));
            this.lbSimulationValues.ForeColor = System.Drawing.Color.White;
            this.lbSimulationValues.Location = new System.Drawing.Point(194, 13);
            this.lbSimulationValues.Name = "lbSimulationValues";
            this.lbSimulationValues.Size = new System.Drawing.Size(108, 18);
            this.lbSimulationValues.TabIndex = 53;
            this.lbSimulationValues.Text = "Simulation values:";
            this.lbSimulationValues.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSimulationZero
            // 
            this.btnSimulationZero.Location = new System.Drawing.Point(251, 37);
            this.btnSimulationZero.Name = "btnSimulationZero";
            this.btnSimulationZero.Size = new System.Drawing.Size(51, 23);
            this.btnSimulationZero.TabIndex = 4;
            this.btnSimulationZero.Text = "0%";
            this.btnSimulationZero.UseVisualStyleBackColor = true;
            // 
            // btnSimulationPlus50
            // 
            this.btnSimulationPlus50.Location = new System.Drawing.Point(194, 65);
            this.btnSimulationPlus50.Name = "btnSimulationPlus50";
            this.btnSimulationPlus50.Size = new System.Drawing.Size(51, 23);
            this.btnSimulationPlus50.TabIndex = 5;
            this.btnSimulationPlus50.Text = "50%";
            this.btnSimulationPlus50.UseVisualStyleBackColor = true;
            // 
            // btnSimulationPlus100
            // 
            this.btnSimulationPlus100.Location = new System.Drawing.Point(251, 65);
            this.btnSimulationPlus100.Name = "btnSimulationPlus100";
            this.btnSimulationPlus100.Size = new System.Drawing.Size(51, 23);
            this.btnSimulationPlus100.TabIndex = 6;
            this.btnSimulationPlus100.Text = "100%";
            this.btnSimulationPlus100.UseVisualStyleBackColor = true;
            // 
            // btnSimulationMinus50
            // 
            this.btnSimulationMinus50.Location = new System.Drawing.Point(194, 94);
            this.btnSimulationMinus50.Name = "btnSimulationMinus50";
            this.btnSimulationMinus50.Size = new System.Drawing.Size(51, 23);
            this.btnSimulationMinus50.TabIndex = 7;
            this.btnSimulationMinus50.Text = "-50%";
            this.btnSimulationMinus50.UseVisualStyleBackColor = true;
            // 
            // btnSimulationMinus100
            // 
            this.btnSimulationMinus100.Location = new System.Drawing.Point(251, 94);
            this.btnSimulationMinus100.Name = "btnSimulationMinus100";
            this.btnSimulationMinus100.Size = new System.Drawing.Size(51, 23);
            this.btnSimulationMinus100.TabIndex = 8;
            this.btnSimulationMinus100.Text = "-100%";
            this.btnSimulationMinus100.UseVisualStyleBackColor = true;
            // 
            // btnSimulationOff
            // 
            this.btnSimulationOff.Location = new System.Drawing.Point(194, 36);
            this.btnSimulationOff.Name = "btnSimulationOff";
            this.btnSimulationOff.Size = new System.Drawing.Size(51, 23);
            this.btnSimulationOff.TabIndex = 3;
            this.btnSimulationOff.Text = "OFF";
            this.btnSimulationOff.UseVisualStyleBackColor = true;
            // 
            // btnTriggerAlert
            // 
            this.btnTriggerAlert.Location = new System.Drawing.Point(6, 65);
            this.btnTriggerAlert.Name = "btnTriggerAlert";
            this.btnTriggerAlert.Size = new System.Drawing.Size(167, 23);
            this.btnTriggerAlert.TabIndex = 1;
            this.btnTriggerAlert.Text = "Simulate alert";
            this.btnTriggerAlert.UseVisualStyleBackColor = true;
            // 
            // btnRequestProductInformation
            // 
            this.btnRequestProductInformation.Location = new System.Drawing.Point(6, 94);
            this.btnRequestProductInformation.Name = "btnRequestProductInformation";
            this.btnRequestProductInformation.Size = new System.Drawing.Size(167, 23);
            this.btnRequestProductInformation.TabIndex = 2;
            this.btnRequestProductInformation.Text = "Read parameter from rotor";
            this.btnRequestProductInformation.UseVisualStyleBackColor = true;
            // 
            // btnTriggerZeroing
            // 
            this.btnTriggerZeroing.Location = new System.Drawing.Point(6, 37);
            this.btnTriggerZeroing.Name = "btnTriggerZeroing";
            this.btnTriggerZeroing.Size = new System.Drawing.Size(167, 23);
            this.btnTriggerZeroing.TabIndex = 0;
            this.btnTriggerZeroing.Text = "Set torque output = 0";
            this.btnTriggerZeroing.UseVisualStyleBackColor = true;
            // 
            // pbRALRENEXlogo
            // 
            this.pbRALRENEXlogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pbRALRENEXlogo.Image = ((System.Drawing.Image)(resources.GetObject("pbRALRENEXlogo.Image")));
            this.pbRALRENEXlogo.Location = new System.Drawing.Point(0, 0);
            this.pbRALRENEXlogo.Name = "pbRALRENEXlogo";
            this.pbRALRENEXlogo.Size = new System.Drawing.Size(1008, 53);
            this.pbRALRENEXlogo.TabIndex = 56;
            this.pbRALRENEXlogo.TabStop = false;
            // 
            // btnTraceStart
            // 
            this.btnTraceStart.Image = ((System.Drawing.Image)(resources.GetObject("btnTraceStart.Image")));
            this.btnTraceStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraceStart.Location = new System.Drawing.Point(296, 99);
            this.btnTraceStart.Name = "btnTraceStart";
            this.btnTraceStart.Size = new System.Drawing.Size(292, 23);
            this.btnTraceStart.TabIndex = 7;
            this.btnTraceStart.Text = "Start trace";
            this.btnTraceStart.UseVisualStyleBackColor = true;
            // 
            // btnTriggerSending
            // 
            this.btnTriggerSending.Location = new System.Drawing.Point(7, 99);
            this.btnTriggerSending.Name = "btnTriggerSending";
            this.btnTriggerSending.Size = new System.Drawing.Size(140, 23);
            this.btnTriggerSending.TabIndex = 9;
            this.btnTriggerSending.Text = "Trigger Data Transfer";
            this.btnTriggerSending.UseVisualStyleBackColor = true;
            // 
            // btnTraceStop
            // 
            this.btnTraceStop.Image = ((System.Drawing.Image)(resources.GetObject("btnTraceStop.Image")));
            this.btnTraceStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTraceStop.Location = new System.Drawing.Point(296, 99);
            this.btnTraceStop.Name = "btnTraceStop";
            this.btnTraceStop.Size = new System.Drawing.Size(292, 23);
            this.btnTraceStop.TabIndex = 8;
            this.btnTraceStop.Text = "Stop trace";
            this.btnTraceStop.UseVisualStyleBackColor = true;
            // 
            // lbComPortSelectText
            // 
            this.lbComPortSelectText.Location = new System.Drawing.Point(2, 75);
            this.lbComPortSelectText.Name = "lbComPortSelectText";
            this.lbComPortSelectText.Size = new System.Drawing.Size(134, 18);
            this.lbComPortSelectText.TabIndex = 0;
            this.lbComPortSelectText.Text = "Select COM port of ALVERO:";
            // 
            // lbLastReceiveLine
            // 
            this.lbLastReceiveLine.Location = new System.Drawing.Point(7, 131);
            this.lbLastReceiveLine.Name = "lbLastReceiveLine";
            this.lbLastReceiveLine.Size = new System.Drawing.Size(88, 18);
            this.lbLastReceiveLine.TabIndex = 5;
            this.lbLastReceiveLine.Text = "Last UART line:";
            // 
            // panALVEROInfo
            // 
            this.panALVEROInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panALVEROInfo.Controls.Add(this.lbSensitivityCCWValue);
            this.panALVEROInfo.Controls.Add(this.lbSensitivityCCWText);
            this.panALVEROInfo.Controls.Add(this.lbDataSheetUpdateTime);
            this.panALVEROInfo.Controls.Add(this.pbLEDEepromUnknown);
            this.panALVEROInfo.Controls.Add(this.pbLEDTempUnknown);
            this.panALVEROInfo.Controls.Add(this.pbLEDEepromFault);
            this.panALVEROInfo.Controls.Add(this.pbLEDTempFault);
            this.panALVEROInfo.Controls.Add(this.pbLEDEepromOK);
            this.panALVEROInfo.Controls.Add(this.pbLEDTempOK);
            this.panALVEROInfo.Controls.Add(this.lbCompensationValue);
            this.panALVEROInfo.Controls.Add(this.lbCompensationText);
            this.panALVEROInfo.Controls.Add(this.lbDacValue);
            this.panALVEROInfo.Controls.Add(this.lbDacText);
            this.panALVEROInfo.Controls.Add(this.lbEepromFaultText);
            this.panALVEROInfo.Controls.Add(this.lbFaultTempText);
            this.panALVEROInfo.Controls.Add(this.lbMaxTempValue);
            this.panALVEROInfo.Controls.Add(this.lbMaxTempText);
            this.panALVEROInfo.Controls.Add(this.lbSclTempValue);
            this.panALVEROInfo.Controls.Add(this.lbSclTempText);
            this.panALVEROInfo.Controls.Add(this.lbVsRotorValue);
            this.panALVEROInfo.Controls.Add(this.lbVsRotorText);
            this.panALVEROInfo.Controls.Add(this.lbDatasheetCompleteValue);
            this.panALVEROInfo.Controls.Add(this.lbSensitivityCWValue);
            this.panALVEROInfo.Controls.Add(this.lbSensitivityCWText);
            this.panALVEROInfo.Controls.Add(this.lbFirmwareStatorValue);
            this.panALVEROInfo.Controls.Add(this.lbFirmwareStatorText);
            this.panALVEROInfo.Controls.Add(this.lbFirmwaraeRotorValue);
            this.panALVEROInfo.Controls.Add(this.lbFirmwaraeRotorText);
            this.panALVEROInfo.Controls.Add(this.lbRatedTorqueValue);
            this.panALVEROInfo.Controls.Add(this.lbRatedTorqueText);
            this.panALVEROInfo.Controls.Add(this.lbSerialValue);
            this.panALVEROInfo.Controls.Add(this.lbSerialText);
            this.panALVEROInfo.Location = new System.Drawing.Point(601, 95);
            this.panALVEROInfo.Name = "panALVEROInfo";
            this.panALVEROInfo.Size = new System.Drawing.Size(401, 209);
            this.panALVEROInfo.TabIndex = 15;
            // 
            // lbSensitivityCCWValue
            // 
            this.lbSensitivityCCWValue.Location = new System.Drawing.Point(143, 147);
            this.lbSensitivityCCWValue.Name = "lbSensitivityCCWValue";
            this.lbSensitivityCCWValue.Size = new System.Drawing.Size(67, 23);
            this.lbSensitivityCCWValue.TabIndex = 70;
            this.lbSensitivityCCWValue.Text = "<>";
            this.lbSensitivityCCWValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbSensitivityCCWText
            // 
            this.lbSensitivityCCWText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSensitivityCCWText.Location = new System.Drawing.Point(3, 147);
            this.lbSensitivityCCWText.Name = "lbSensitivityCCWText";
            this.lbSensitivityCCWText.Size = new System.Drawing.Size(142, 23);
            this.lbSensitivityCCWText.TabIndex = 69;
            this.lbSensitivityCCWText.Text = "Sensitivity CCW [Hz/Nm]:";
            // 
            // lbDataSheetUpdateTime
            // 
            this.lbDataSheetUpdateTime.Location = new System.Drawing.Point(211, 4);
            this.lbDataSheetUpdateTime.Name = "lbDataSheetUpdateTime";
            this.lbDataSheetUpdateTime.Size = new System.Drawing.Size(100, 23);
            this.lbDataSheetUpdateTime.TabIndex = 68;
            this.lbDataSheetUpdateTime.Text = "<no update time>";
            // 
            // pbLEDEepromUnknown
            // 
            this.pbLEDEepromUnknown.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDEepromUnknown.Image")));
            this.pbLEDEepromUnknown.Location = new System.Drawing.Point(333, 123);
            this.pbLEDEepromUnknown.Name = "pbLEDEepromUnknown";
            this.pbLEDEepromUnknown.Size = new System.Drawing.Size(16, 16);
            this.pbLEDEepromUnknown.TabIndex = 67;
            this.pbLEDEepromUnknown.TabStop = false;
            this.pbLEDEepromUnknown.Visible = false;
            // 
            // pbLEDTempUnknown
            // 
            this.pbLEDTempUnknown.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDTempUnknown.Image")));
            this.pbLEDTempUnknown.Location = new System.Drawing.Point(333, 100);
            this.pbLEDTempUnknown.Name = "pbLEDTempUnknown";
            this.pbLEDTempUnknown.Size = new System.Drawing.Size(16, 16);
            this.pbLEDTempUnknown.TabIndex = 66;
            this.pbLEDTempUnknown.TabStop = false;
            this.pbLEDTempUnknown.Visible = false;
            // 
            // pbLEDEepromFault
            // 
            this.pbLEDEepromFault.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDEepromFault.Image")));
            this.pbLEDEepromFault.Location = new System.Drawing.Point(333, 123);
            this.pbLEDEepromFault.Name = "pbLEDEepromFault";
            this.pbLEDEepromFault.Size = new System.Drawing.Size(16, 16);
            this.pbLEDEepromFault.TabIndex = 65;
            this.pbLEDEepromFault.TabStop = false;
            this.pbLEDEepromFault.Visible = false;
            // 
            // pbLEDTempFault
            // 
            this.pbLEDTempFault.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDTempFault.Image")));
            this.pbLEDTempFault.Location = new System.Drawing.Point(333, 100);
            this.pbLEDTempFault.Name = "pbLEDTempFault";
            this.pbLEDTempFault.Size = new System.Drawing.Size(16, 16);
            this.pbLEDTempFault.TabIndex = 64;
            this.pbLEDTempFault.TabStop = false;
            this.pbLEDTempFault.Visible = false;
            // 
            // pbLEDEepromOK
            // 
            this.pbLEDEepromOK.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDEepromOK.Image")));
            this.pbLEDEepromOK.Location = new System.Drawing.Point(333, 123);
            this.pbLEDEepromOK.Name = "pbLEDEepromOK";
            this.pbLEDEepromOK.Size = new System.Drawing.Size(16, 16);
            this.pbLEDEepromOK.TabIndex = 47;
            this.pbLEDEepromOK.TabStop = false;
            this.pbLEDEepromOK.Visible = false;
            // 
            // pbLEDTempOK
            // 
            this.pbLEDTempOK.Image = ((System.Drawing.Image)(resources.GetObject("pbLEDTempOK.Image")));
            this.pbLEDTempOK.Location = new System.Drawing.Point(333, 100);
            this.pbLEDTempOK.Name = "pbLEDTempOK";
            this.pbLEDTempOK.Size = new System.Drawing.Size(16, 16);
            this.pbLEDTempOK.TabIndex = 46;
            this.pbLEDTempOK.TabStop = false;
            this.pbLEDTempOK.Visible = false;
            // 
            // lbCompensationValue
            // 
            this.lbCompensationValue.Location = new System.Drawing.Point(333, 170);
            this.lbCompensationValue.Name = "lbCompensationValue";
            this.lbCompensationValue.Size = new System.Drawing.Size(65, 23);
            this.lbCompensationValue.TabIndex = 24;
            this.lbCompensationValue.Text = "<>";
            // 
            // lbCompensationText
            // 
            this.lbCompensationText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbCompensationText.Location = new System.Drawing.Point(211, 169);
            this.lbCompensationText.Name = "lbCompensationText";
            this.lbCompensationText.Size = new System.Drawing.Size(116, 23);
            this.lbCompensationText.TabIndex = 23;
            this.lbCompensationText.Text = "Comp. value [digit]:";
            // 
            // lbDacValue
            // 
            this.lbDacValue.Location = new System.Drawing.Point(333, 147);
            this.lbDacValue.Name = "lbDacValue";
            this.lbDacValue.Size = new System.Drawing.Size(65, 23);
            this.lbDacValue.TabIndex = 22;
            this.lbDacValue.Text = "<>";
            // 
            // lbDacText
            // 
            this.lbDacText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDacText.Location = new System.Drawing.Point(211, 146);
            this.lbDacText.Name = "lbDacText";
            this.lbDacText.Size = new System.Drawing.Size(116, 23);
            this.lbDacText.TabIndex = 21;
            this.lbDacText.Text = "DAC value [digit]:";
            // 
            // lbEepromFaultText
            // 
            this.lbEepromFaultText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEepromFaultText.Location = new System.Drawing.Point(211, 123);
            this.lbEepromFaultText.Name = "lbEepromFaultText";
            this.lbEepromFaultText.Size = new System.Drawing.Size(116, 23);
            this.lbEepromFaultText.TabIndex = 19;
            this.lbEepromFaultText.Text = "EEPROM fault:";
            // 
            // lbFaultTempText
            // 
            this.lbFaultTempText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFaultTempText.Location = new System.Drawing.Point(211, 100);
            this.lbFaultTempText.Name = "lbFaultTempText";
            this.lbFaultTempText.Size = new System.Drawing.Size(116, 23);
            this.lbFaultTempText.TabIndex = 17;
            this.lbFaultTempText.Text = "Temp. fault:";
            // 
            // lbMaxTempValue
            // 
            this.lbMaxTempValue.Location = new System.Drawing.Point(333, 78);
            this.lbMaxTempValue.Name = "lbMaxTempValue";
            this.lbMaxTempValue.Size = new System.Drawing.Size(65, 23);
            this.lbMaxTempValue.TabIndex = 16;
            this.lbMaxTempValue.Text = "<>";
            // 
            // lbMaxTempText
            // 
            this.lbMaxTempText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMaxTempText.Location = new System.Drawing.Point(211, 77);
            this.lbMaxTempText.Name = "lbMaxTempText";
            this.lbMaxTempText.Size = new System.Drawing.Size(116, 23);
            this.lbMaxTempText.TabIndex = 15;
            this.lbMaxTempText.Text = "Temp. max [°C]:";
            // 
            // lbSclTempValue
            // 
            this.lbSclTempValue.Location = new System.Drawing.Point(333, 54);
            this.lbSclTempValue.Name = "lbSclTempValue";
            this.lbSclTempValue.Size = new System.Drawing.Size(65, 23);
            this.lbSclTempValue.TabIndex = 14;
            this.lbSclTempValue.Text = "<>";
            // 
            // lbSclTempText
            // 
            this.lbSclTempText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSclTempText.Location = new System.Drawing.Point(211, 53);
            this.lbSclTempText.Name = "lbSclTempText";
            this.lbSclTempText.Size = new System.Drawing.Size(116, 23);
            this.lbSclTempText.TabIndex = 13;
            this.lbSclTempText.Text = "Temp. [°C]:";
            // 
            // lbVsRotorValue
            // 
            this.lbVsRotorValue.Location = new System.Drawing.Point(333, 31);
            this.lbVsRotorValue.Name = "lbVsRotorValue";
            this.lbVsRotorValue.Size = new System.Drawing.Size(65, 23);
            this.lbVsRotorValue.TabIndex = 12;
            this.lbVsRotorValue.Text = "<>";
            // 
            // lbVsRotorText
            // 
            this.lbVsRotorText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVsRotorText.Location = new System.Drawing.Point(211, 30);
            this.lbVsRotorText.Name = "lbVsRotorText";
            this.lbVsRotorText.Size = new System.Drawing.Size(116, 23);
            this.lbVsRotorText.TabIndex = 11;
            this.lbVsRotorText.Text = "Vsupply rotor [V]:";
            // 
            // lbDatasheetCompleteValue
            // 
            this.lbDatasheetCompleteValue.Location = new System.Drawing.Point(3, 4);
            this.lbDatasheetCompleteValue.Name = "lbDatasheetCompleteValue";
            this.lbDatasheetCompleteValue.Size = new System.Drawing.Size(253, 23);
            this.lbDatasheetCompleteValue.TabIndex = 0;
            this.lbDatasheetCompleteValue.Text = "lbDatasheetCompleteValue";
            // 
            // lbSensitivityCWValue
            // 
            this.lbSensitivityCWValue.Location = new System.Drawing.Point(143, 123);
            this.lbSensitivityCWValue.Name = "lbSensitivityCWValue";
            this.lbSensitivityCWValue.Size = new System.Drawing.Size(67, 23);
            this.lbSensitivityCWValue.TabIndex = 9;
            this.lbSensitivityCWValue.Text = "<>";
            this.lbSensitivityCWValue.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbSensitivityCWText
            // 
            this.lbSensitivityCWText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSensitivityCWText.Location = new System.Drawing.Point(3, 123);
            this.lbSensitivityCWText.Name = "lbSensitivityCWText";
            this.lbSensitivityCWText.Size = new System.Drawing.Size(142, 23);
            this.lbSensitivityCWText.TabIndex = 8;
            this.lbSensitivityCWText.Text = "Sensitivity CW [Hz/Nm]:";
            // 
            // lbFirmwareStatorValue
            // 
            this.lbFirmwareStatorValue.Location = new System.Drawing.Point(125, 100);
            this.lbFirmwareStatorValue.Name = "lbFirmwareStatorValue";
            this.lbFirmwareStatorValue.Size = new System.Drawing.Size(100, 23);
            this.lbFirmwareStatorValue.TabIndex = 7;
            this.lbFirmwareStatorValue.Text = "<>";
            // 
            // lbFirmwareStatorText
            // 
            this.lbFirmwareStatorText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFirmwareStatorText.Location = new System.Drawing.Point(3, 100);
            this.lbFirmwareStatorText.Name = "lbFirmwareStatorText";
            this.lbFirmwareStatorText.Size = new System.Drawing.Size(116, 23);
            this.lbFirmwareStatorText.TabIndex = 6;
            this.lbFirmwareStatorText.Text = "Firmware stator:";
            // 
            // lbFirmwaraeRotorValue
            // 
            this.lbFirmwaraeRotorValue.Location = new System.Drawing.Point(125, 77);
            this.lbFirmwaraeRotorValue.Name = "lbFirmwaraeRotorValue";
            this.lbFirmwaraeRotorValue.Size = new System.Drawing.Size(68, 23);
            this.lbFirmwaraeRotorValue.TabIndex = 5;
            this.lbFirmwaraeRotorValue.Text = "<>";
            // 
            // lbFirmwaraeRotorText
            // 
            this.lbFirmwaraeRotorText.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFirmwaraeRotorText.Location = new System.Drawing.Point(3, 77);
            this.lbFirmwaraeRotorText.Name = "lbFirmwaraeRotorText";
            this.lbFirmwaraeRotorText.Size = new System.Drawing.Size(116, 23);
            this.lbFirmwaraeRotorText.TabIndex = 4;
            this.lbFirmwaraeRotorText.Text = "Firmware rotor:";
            // 
            // lbRatedTorqueValue
            // 
            this.lbRatedTorqueValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRatedTorqueValue.Location = new System.Drawing.Point(125, 54);
            this.lbRatedTorqueValue.Name = "lbRatedTorqueValue";
            this.lbRatedTorqueValue.Size = new System.Drawing.Size(68, 23);
            this.lbRatedTorqueValue.TabIndex = 3;
            this.lbRatedTorqueValue.Text = "<>";
            // 
            // lbRatedTorqueText
            // 
            this.lbRatedTorqueText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRatedTorqueText.Location = new System.Drawing.Point(3, 54);
            this.lbRatedTorqueText.Name = "lbRatedTorqueText";
            this.lbRatedTorqueText.Size = new System.Drawing.Size(120, 23);
            this.lbRatedTorqueText.TabIndex = 2;
            this.lbRatedTorqueText.Text = "Rated Torque [Nm]:";
            // 
            // lbSerialValue
            // 
            this.lbSerialValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSerialValue.Location = new System.Drawing.Point(125, 31);
            this.lbSerialValue.Name = "lbSerialValue";
            this.lbSerialValue.Size = new System.Drawing.Size(68, 23);
            this.lbSerialValue.TabIndex = 1;
            this.lbSerialValue.Text = "<>";
            // 
            // lbSerialText
            // 
            this.lbSerialText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSerialText.Location = new System.Drawing.Point(3, 31);
            this.lbSerialText.Name = "lbSerialText";
            this.lbSerialText.Size = new System.Drawing.Size(76, 23);
            this.lbSerialText.TabIndex = 0;
            this.lbSerialText.Text = "Serial:";
            // 
            // lbALVEROInfo
            // 
            this.lbALVEROInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbALVEROInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(135)))), ((int)(((byte)(132)))));
            this.lbALVEROInfo.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbALVEROInfo.ForeColor = System.Drawing.Color.White;
            this.lbALVEROInfo.Location = new System.Drawing.Point(601, 69);
            this.lbALVEROInfo.Name = "lbALVEROInfo";
            this.lbALVEROInfo.Size = new System.Drawing.Size(401, 23);
            this.lbALVEROInfo.TabIndex = 14;
            this.lbALVEROInfo.Text = "ALVERO product information (rotor parameter)";
            // 
            // tbReceiveLine
            // 
            this.tbReceiveLine.Location = new System.Drawing.Point(96, 128);
            this.tbReceiveLine.Name = "tbReceiveLine";
            this.tbReceiveLine.ReadOnly = true;
            this.tbReceiveLine.Size = new System.Drawing.Size(194, 20);
            this.tbReceiveLine.TabIndex = 6;
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Image = ((System.Drawing.Image)(resources.GetObject("btnDisconnect.Image")));
            this.btnDisconnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDisconnect.Location = new System.Drawing.Point(445, 70);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(143, 23);
            this.btnDisconnect.TabIndex = 4;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            // 
            // cbxComPort
            // 
            this.cbxComPort.FormattingEnabled = true;
            this.cbxComPort.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6"});
            this.cbxComPort.Location = new System.Drawing.Point(149, 70);
            this.cbxComPort.Name = "cbxComPort";
            this.cbxComPort.Size = new System.Drawing.Size(141, 21);
            this.cbxComPort.TabIndex = 2;
            // 
            // btnConnect
            // 
            this.btnConnect.Image = ((System.Drawing.Image)(resources.GetObject("btnConnect.Image")));
            this.btnConnect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConnect.Location = new System.Drawing.Point(296, 70);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(143, 23);
            this.btnConnect.TabIndex = 3;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1008, 817);
            this.Controls.Add(this.panClient);
            this.Controls.Add(this.panHeader);
            this.Controls.Add(this.panBottom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1050, 1024);
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CalnoNix";
            this.panBottom.ResumeLayout(false);
            this.mainStrip.ResumeLayout(false);
            this.mainStrip.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.panClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartMain)).EndInit();
            this.panLiveValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_WrongSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_Overload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_Overload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_Clipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDErr_TransferStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_TransferStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_TransferStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_Datasheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_Datasheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_ValueAdjustment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_ShortCircuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_ShortCircuit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_TestSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_TestSignal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOn_Zeroing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_Clipping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_ValueAdjustment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_Zeroing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDOff_WrongSerialNumber)).EndInit();
            this.panHeader.ResumeLayout(false);
            this.panHeader.PerformLayout();
            this.gbRestrictedToExperts.ResumeLayout(false);
            this.gbRestrictedToExperts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockOpen_Expert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockClosed_Expert)).EndInit();
            this.gbRestrictedToSetup.ResumeLayout(false);
            this.gbRestrictedToSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockOpen_Setup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockClosed_Setup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRALRENEXlogo)).EndInit();
            this.panALVEROInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDEepromUnknown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDTempUnknown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDEepromFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDTempFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDEepromOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLEDTempOK)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
