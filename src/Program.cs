using System;
using System.Windows.Forms;
using CalnoNix.Code.SerialPorts;

namespace CalnoNix
{
    static class Program
    {
        /// <summary>
        /// The first argument picks the serial port: none = the real port, "sim101", "sim102",
        /// "sim104" = the replaying simulations, "device" = the meter stand-in.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            SerialPortBase port = null;
            switch (args.Length > 0 ? args[0] : "")
            {
                case "sim101": port = new SerialPortSimulation101(); break;
                case "sim102": port = new SerialPortSimulation102(); break;
                case "sim104": port = new SerialPortSimulation104(); break;
                case "device": port = new SerialPortDeviceStandIn(); break;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm(port));
        }
    }
}
