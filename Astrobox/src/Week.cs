/*
 * Packs a set of weekdays into one byte mask, from Monday in bit 6 (0x40) down to Sunday in bit 0
 * (0x01), and unpacks it again. USB sends this byte unchanged inside week events.
 */
namespace Astrobox
{
    public class Week
    {
        private byte week;

        public Week(byte week)
        {
            this.week = week;
        }

        /// <summary>
        /// Shifts each day in from the right, so Monday ends up in the highest used bit. For
        /// example, Monday, Wednesday and Sunday step through 1, 2, 5, 10, 20, 40, 80 and 81,
        /// giving 0x51. Bit 7 always stays zero here, whereas the byte constructor keeps whatever
        /// it is given.
        /// </summary>
        public Week(bool mon, bool tue, bool wed, bool thu, bool fri, bool sat, bool sun)
        {
            week = 0;
            if(mon)
                week++;
            week <<= 1;
            if (tue)
                week++;
            week <<= 1;
            if (wed)
                week++;
            week <<= 1;
            if (thu)
                week++;
            week <<= 1;
            if (fri)
                week++;
            week <<= 1;
            if (sat)
                week++;
            week <<= 1;
            if (sun)
                week++;
        }

        public byte GetWeek()
        {
            return week;
        }

        /// <summary>
        /// Each day test masks one bit and returns true when that bit is set, ignoring all other
        /// bits.
        /// </summary>
        public bool Mon()
        {
            if ((week & 0x40)>0)
                return true;
            return false;       
        }
        public bool Tue()
        {
            if ((week & 0x20) > 0)
                return true;
            return false;
        }
        public bool Wed()
        {
            if ((week & 0x10) > 0)
                return true;
            return false;
        }
        public bool Thu()
        {
            if ((week & 0x8) > 0)
                return true;
            return false;
        }
        public bool Fri()
        {
            if ((week & 0x4) > 0)
                return true;
            return false;
        }
        public bool Sat()
        {
            if ((week & 0x2) > 0)
                return true;
            return false;
        }
        public bool Sun()
        {
            if ((week & 0x1) > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Index 0 is Monday and index 6 is Sunday, following the bit order rather than .NET
        /// DayOfWeek, where Sunday is 0.
        /// </summary>
        public bool[] getDays()
        {
            bool[] retVal=new bool[7];
            retVal[0] = Mon();
            retVal[1] = Tue();
            retVal[2] = Wed();
            retVal[3] = Thu();
            retVal[4] = Fri();
            retVal[5] = Sat();
            retVal[6] = Sun();
            return retVal;
        }
    }
}
