/*
 * Simulated serial port that replays canned text lines through the data-received handler.
 * Subclasses fill data_hdr and data_loop in initData; Open resets the indices and starts a UI
 * timer. Each tick advances one entry and calls the handler, and readExisting returns the entry
 * that tick selected. Header lines are played once per Open and loop lines repeat without end,
 * while writes, buffer clears, the port name and error handlers are ignored.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using CalnoNix.Code.DataHandlers;

namespace CalnoNix.Code.SerialPorts
{
  public abstract class SerialPortSimulationBase : SerialPortBase
  {
    private bool is_Open;
    bool hdr_done;
    int idx_hdr;
    int idx_loop;
    private SerialDataReceivedEventHandler evt_DataRcv;
    protected readonly List<string> data_hdr;
    protected readonly List<string> data_loop;
    /// <summary>
    /// A WinForms timer ticks on the UI thread, so the handler runs there too, every 100 ms, about
    /// ten packages a second.
    /// </summary>
    System.Windows.Forms.Timer trigger;

    protected abstract void initData();

    protected SerialPortSimulationBase(string portName)
      : base(portName, 921600, 8, Parity.None, StopBits.One, Handshake.None, 500, 500)
    {
      is_Open = false;
      data_hdr = new List<string>();
      data_loop = new List<string>();
      hdr_done = false;
      idx_hdr = -1;
      idx_loop = -1;
      // use trigger, not a separate thread
      trigger = new System.Windows.Forms.Timer();
      trigger.Interval = 100;  // milliseconds
      trigger.Tick += new EventHandler(handleTriggerTick);
      // Called last, after both lists exist, because subclasses add to them here.
      initData();
    }

    protected override void init(int baudRate, int dataBits, Parity parity, StopBits stopBits, Handshake handshake, int readTimeout, int writeTimeout) { }

    public override void setReadDataEvent(SerialDataReceivedEventHandler eventHandler)
    {
      evt_DataRcv = eventHandler;
    }

    public override void setErrorEvent(SerialErrorReceivedEventHandler eventHandler) { }

    public override void Open()
    {
      hdr_done = false;
      idx_hdr = -1;
      idx_loop = -1;
      is_Open = true;
      trigger.Enabled = true;
    }

    public override void Close()
    {
      trigger.Enabled = false;
      is_Open = false;
    }

    public override bool IsOpen() { return is_Open; }

    public override void setPortName(string portName) { }

    public override string readExisting()
    {
      if (!hdr_done)
      {
        return data_hdr[idx_hdr];
      } else
      {
        return data_loop[idx_loop];
      }
    }

    public override void writeLine(string line) { }

    public override void clearInBuffer() { }

    /// <summary>
    /// Fixed counts, not tied to the length of the entry readExisting returns.
    /// </summary>
    public override int getBytesToRead() { return 10; }
    public override int getReadBufferSize() { return 100; }

    private void handleTriggerTick(object sender, EventArgs e)
    {
      triggerNextPackage();
    }

    private void triggerNextPackage()
    {
      if (evt_DataRcv == null)
      {
        return;
      }
      // maybe we still get some header data
      if (!hdr_done)
      {
        idx_hdr++;
        if (idx_hdr < data_hdr.Count)
        {
          // Called with null sender and arguments, so handlers must not rely on either.
          evt_DataRcv(null, null);
          return;
        }
        // Example with two header lines: ticks one and two select data_hdr[0] and [1]; on tick
        // three idx_hdr reaches 2, the header is done and the same tick selects data_loop[0].
        hdr_done = true;
      }
      // now loop the "data_loop"
      idx_loop++;
      if (idx_loop >= data_loop.Count)
      {
        idx_loop = 0;
      }
      evt_DataRcv(null, null);
    }

    /// <summary>
    /// Each line gets DataHandler's main prefix and suffix plus CRLF unless a flag turns that part
    /// off.
    /// </summary>
    protected void addLine(List<string> dataList, string line, bool addPrefix = true, bool addSuffix = true, bool addDelimiter = true)
    {
      string newLine = line;
      if (addPrefix)
      {
        newLine = DataHandler.csi_main_prefix + newLine;
      }
      if (addSuffix)
      {
        newLine += DataHandler.csi_main_suffix;
      }
      if (addDelimiter)
      {
        newLine += "\r\n";
      }
      dataList.Add(newLine);
    }

    /// <summary>
    /// Adds 90 loop lines covering one sine period in 4 degree steps, values 60000 ± 20000.
    /// Example: i = 0 gives "2;60000.0;00000.0;30000000000000"; i = 22 (88 degrees) gives 79988
    /// with first field 4.
    /// </summary>
    protected void addSine()
    {
      for (int i = 0; i < 90; i++)
      {
        int value = (int)Math.Round(60000.0 + 20000 * Math.Sin(i * 4.0 / 180.0 * Math.PI));
        addLine(data_loop, ((i + 2) % 10) + ";" + value.ToString("D") + ".0;00000.0;30000000000000");
      }
    }
  }
}
