/*
 * Holds one parsed sample: watchdog counter, torque, speed and system state text. All fields are
 * set once in the constructor and only read afterwards. The data handler builds these from
 * four-field lines, and the recorder reads them back when exporting.
 */
namespace CalnoNix.Code.DataHandlers
{
    /// <summary>
    /// Representing one sample record of the speed sensor unit ssu.
    /// </summary>
    public class DataSet
    {
        private readonly int watchdog;
        private readonly double torque;
        private readonly double speed;
        private readonly string systemState;

        public DataSet(int watchdog, double torque, double speed, string systemState)
        {
            this.watchdog = watchdog;
            this.torque = torque;
            this.speed = speed;
            this.systemState = systemState;
        }

        public int getWatchdog()
        {
            return watchdog;
        }

        public double getTorque()
        {
            return torque;
        }

        public double getSpeed()
        {
            return speed;
        }

        public string getSystemState()
        {
            return systemState;
        }

    }
}
