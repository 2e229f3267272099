/*
 * Serial port backed by System.IO.Ports.SerialPort, with each SerialPortBase member forwarded to
 * it. The port object is built and configured in init, which the base constructor calls, so it
 * exists before any other member is used.
 */
using System.IO.Ports;

namespace CalnoNix.Code.SerialPorts
{
  public class SerialPortMicrosoft : SerialPortBase
  {
    private SerialPort UART_Intf;

    public SerialPortMicrosoft(int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake, int readTimeout, int writeTimeout)
      : base("MS Serial Port", baudRate, dataBits, parity, stopBits, handshake, readTimeout, writeTimeout)
    {
    }

    protected override void init(int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake, int readTimeout, int writeTimeout)
    {
      // Created here rather than in a constructor body because init runs first, from the base
      // constructor.
      UART_Intf = new SerialPort();
      UART_Intf.BaudRate = baudRate;
      UART_Intf.DataBits = dataBits;
      UART_Intf.Parity = parity;
      UART_Intf.StopBits = stopBits;
      UART_Intf.Handshake = handshake;
      UART_Intf.ReadTimeout = readTimeout;
      UART_Intf.WriteTimeout = writeTimeout;
      // Buffer size must be set while the port is closed; SerialPort refuses to change it once
      // open.
      UART_Intf.ReadBufferSize = 50000;
      UART_Intf.DtrEnable = false;
      UART_Intf.RtsEnable = false;
      // Null bytes received from the line are dropped before they reach readExisting.
      UART_Intf.DiscardNull = true;
    }

    public override void setReadDataEvent(SerialDataReceivedEventHandler eventHandler)
    {
      // Adds rather than replaces, so calling this twice registers both handlers.
      UART_Intf.DataReceived += eventHandler;
    }

    public override void setErrorEvent(SerialErrorReceivedEventHandler eventHandler)
    {
      UART_Intf.ErrorReceived += eventHandler;
    }

    public override void Open() { UART_Intf.Open(); }
    public override void Close() { UART_Intf.Close(); }
    public override bool IsOpen() { return UART_Intf.IsOpen; }
    public override void setPortName(string portName) { UART_Intf.PortName = portName; }
    public override string readExisting() { return UART_Intf.ReadExisting(); }
    public override void writeLine(string line) { UART_Intf.WriteLine(line); }
    public override void clearInBuffer() { UART_Intf.DiscardInBuffer(); }
    public override int getBytesToRead() { return UART_Intf.BytesToRead; }
    public override int getReadBufferSize() { return UART_Intf.ReadBufferSize; }

  } // end of "SerialPortMicrosoft"
}
