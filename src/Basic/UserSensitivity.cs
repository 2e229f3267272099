/*
 * Holds a user-entered sensitivity pair with a serial number and two dates. Clear resets the
 * values to zero, the serial to empty and both dates to a fixed date. isValid needs a positive
 * clockwise and a negative counter-clockwise value, so a cleared instance is invalid.
 */
using System;

namespace CalnoNix.Code.Basic
{
    public class UserSensitivity
    {
        public double valueCW;
        public double valueCCW;

        public string serialNumber;

        public DateTime changeDate;
        public DateTime calibrationDate;

        public UserSensitivity()
        {
            Clear();
        }

        public void Clear()
        {
            valueCW = 0.0;
            valueCCW = 0.0;
            serialNumber = "";
            changeDate = new DateTime(2000, 1, 1);
            calibrationDate = new DateTime(2000, 1, 1);
        }

        public bool isValid()
        {
            bool valid = true;
            valid = valid && (valueCW > 0.0);
            valid = valid && (valueCCW < 0.0);

            return valid;
        }

        /// <summary>
        /// Fills an existing instance instead of returning a new one.
        /// </summary>
        public void copyTo(UserSensitivity item)
        {
            item.valueCW = valueCW;
            item.valueCCW = valueCCW;
            item.serialNumber = serialNumber;
            item.changeDate = new DateTime(changeDate.Ticks);
            item.calibrationDate = new DateTime(calibrationDate.Ticks);
        }
    }
}
