/*
 * Abstract serial port wrapper so a real port and a simulated one can be used through the same
 * calls. The constructor stores a display name and then calls the subclass's init with the line
 * settings.
 */
using System.IO.Ports;
using CalnoNix.Code.DataHandlers;

namespace CalnoNix.Code.SerialPorts
{
  public abstract class SerialPortBase
  {
    protected readonly string name;

    protected abstract void init(int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake, int readTimeout, int writeTimeout);
    public abstract void setReadDataEvent(SerialDataReceivedEventHandler eventHandler);
    public abstract void setErrorEvent(SerialErrorReceivedEventHandler eventHandler);

    public abstract void Open();
    public abstract void Close();
    public abstract bool IsOpen();
    public abstract void setPortName(string portName);
    public abstract int getBytesToRead();
    public abstract int getReadBufferSize();
    public abstract string readExisting();
    public abstract void writeLine(string line);
    public abstract void clearInBuffer();

    protected SerialPortBase(string name, int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake, int readTimeout, int writeTimeout)
    {
      this.name = name;
      // Virtual call from the base constructor: init runs before the subclass's constructor body,
      // so it must not depend on state that body sets.
      init(baudRate, dataBits, parity, stopBits, handshake, readTimeout, writeTimeout);
    }

    public string getName()
    {
      return name;
    }

  } // end of "SerialPortBase"
}
