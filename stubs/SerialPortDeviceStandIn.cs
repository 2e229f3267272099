// Stand-in for the torque meter behind the serial port: the device can't be had here. It keeps the
// meter's state, answers the commands that UART_Port writes and sends the data sheet block and the
// records as the meter does (see the state field layout in SystemState). No error injection and no
// timing precision.
using System;
using System.Globalization;
using System.IO.Ports;
using System.Text;
using CalnoNix.Code.DataHandlers;

namespace CalnoNix.Code.SerialPorts
{
  public class SerialPortDeviceStandIn : SerialPortBase
  {
    private const int readBufferSize = 50000;
    /// <summary>
    /// The torque offset of each simulation digit of the B command, in percent.
    /// </summary>
    private static readonly int[] simulationPercent = { 0, -100, -50, 0, 50, 100 };

    private static readonly string dataSheet =
      DataHandler.hdr_Begin + "\r\n" +
      "Serial: 06235\r\n" +
      "Firmw. Rotor: 01.09\r\n" +
      "Firmw. Stator: 01.04\r\n" +
      "Rated Torque [Nm]: 00020\r\n" +
      "Sens.-Pos. [Hz/Nm]: 01000.8000\r\n" +
      "Sens.-Neg. [Hz/Nm]: 01001.6000\r\n" +
      "Vs-Rotor [digit]: 0364\r\n" +
      "Temp. [digit]: 0640\r\n" +
      "Temp.-Max [digit]: 1877\r\n" +
      "Temp.-Fault [digit]: 0\r\n" +
      "EEPROM-Fault [digit]: 0\r\n" +
      "DAC-Value [digit]: 48924\r\n" +
      "Comp.-Value [digit]: 39107\r\n" +
      DataHandler.hdr_End + "\r\n" +
      "\r\n" +
      DataHandler.titleRow_new + "\r\n";

    private SerialDataReceivedEventHandler evt_DataRcv;
    private System.Windows.Forms.Timer trigger;
    private bool is_Open;
    private bool sending;
    private readonly StringBuilder output = new StringBuilder();
    private long sampleCount;

    // the meter's state, as the digits of its commands
    private char samplingRate = '3';
    private char simulationValue = '0';
    private char dacRange = '0';
    private bool testSignal;
    private bool shortCircuit;
    private DateTime zeroingUntil = DateTime.MinValue;
    private DateTime alertUntil = DateTime.MinValue;
    /// <summary>
    /// Ticks left of a data sheet transfer requested by "S": the block goes out in the middle one.
    /// </summary>
    private int dataSheetTicks;

    public SerialPortDeviceStandIn()
      : base("Meter stand-in", 921600, 8, Parity.None, StopBits.One, Handshake.None, 500, 500)
    {
      trigger = new System.Windows.Forms.Timer();
      trigger.Interval = 100;  // milliseconds
      trigger.Tick += new EventHandler(handleTriggerTick);
    }

    protected override void init(int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake, int readTimeout, int writeTimeout) { }

    public override void setReadDataEvent(SerialDataReceivedEventHandler eventHandler)
    {
      evt_DataRcv = eventHandler;
    }

    /// <summary>
    /// The handler is dropped, so this stub never reports a port error, whereas
    /// System.IO.Ports.SerialPort raises ErrorReceived on framing, overrun or parity errors.
    /// </summary>
    public override void setErrorEvent(SerialErrorReceivedEventHandler eventHandler) { }

    /// <summary>
    /// Opening always succeeds here and the port name is ignored, whereas SerialPort.Open throws
    /// when the named port does not exist or is already in use.
    /// </summary>
    public override void Open()
    {
      is_Open = true;
      trigger.Enabled = true;
    }

    public override void Close()
    {
      trigger.Enabled = false;
      is_Open = false;
      sending = false;
      output.Clear();
    }

    public override bool IsOpen() { return is_Open; }

    public override void setPortName(string portName) { }

    public override string readExisting()
    {
      string text = output.ToString();
      output.Clear();
      return text;
    }

    public override void clearInBuffer() { output.Clear(); }

    public override int getBytesToRead() { return output.Length; }
    public override int getReadBufferSize() { return readBufferSize; }

    public override void writeLine(string line)
    {
      char digit = line.Length > 1 ? line[1] : ' ';
      switch (line.Length > 0 ? line[0] : ' ')
      {
        case 'N': sending = true; output.Append(dataSheet); break;
        case '*': sending = false; output.Clear(); break;
        case 'S': dataSheetTicks = 3; break;
        case 'Z': zeroingUntil = DateTime.Now.AddSeconds(1); break;
        case 'A': alertUntil = DateTime.Now.AddSeconds(2); break;
        case 'K': testSignal = true; break;
        case 'L': testSignal = false; break;
        case 'Q': shortCircuit = true; break;
        case 'W': shortCircuit = false; break;
        case 'B': if ("012345".IndexOf(digit) >= 0) simulationValue = digit; break;
        case 'T': if (char.IsDigit(digit)) samplingRate = digit; break;
        case 'U': if ("023459".IndexOf(digit) >= 0) dacRange = digit; break;
      }
    }

    private static char flag(bool active)
    {
      return active ? '1' : '0';
    }

    private string stateField()
    {
      DateTime now = DateTime.Now;
      return new string(new char[] {
        samplingRate, flag(now < zeroingUntil), flag(testSignal), flag(shortCircuit), '0',
        flag(dataSheetTicks > 0), '0', '0', simulationValue, dacRange, flag(now < alertUntil), '0', '0', '0' });
    }

    private void handleTriggerTick(object sender, EventArgs e)
    {
      if (!sending || evt_DataRcv == null)
        return;
      if (dataSheetTicks == 2)
        output.Append(dataSheet);

      string state = stateField();
      SystemState decoded = new SystemState();
      decoded.updateSystemState(state);
      double gateTime = decoded.getGateTime() / 1000.0;
      int count = Math.Max(1, (int)(trigger.Interval / 1000.0 / gateTime));
      for (int i = 0; i < count; i++, sampleCount++)
      {
        double t = sampleCount * gateTime;
        double torque = simulationValue == '0'
          ? 60000.0 + 1000.0 * Math.Sin(2.0 * Math.PI * t / 10.0)
          : 60000.0 + simulationPercent[simulationValue - '0'] * 200.0;
        double speed = (t * 10.0) % 500.0;
        output.Append(DataHandler.csi_main_prefix + (sampleCount % 10) + ";"
          + torque.ToString("F1", CultureInfo.InvariantCulture) + ";"
          + speed.ToString("00000.0", CultureInfo.InvariantCulture) + ";" + state
          + DataHandler.csi_main_suffix + "\r\n");
      }
      if (dataSheetTicks > 0)
        dataSheetTicks--;
      evt_DataRcv(null, null);
    }
  }
}
