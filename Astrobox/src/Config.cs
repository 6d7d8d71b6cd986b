/*
 * Holds the five device settings that USB.GetConfig reads and USB.SetConfig writes as five bytes
 * in field order: LED, MH and HPS as raw bytes, then the 12to12 mode flag and the DST flag.
 */
namespace Astrobox
{
    public class Config
    {
        private byte led;

        public byte LED
        {
            get { return led; }
            set { led = value; }
        }
        private byte mh;

        public byte MH
        {
            get { return mh; }
            set { mh = value; }
        }
        private byte hps;

        public byte HPS
        {
            get { return hps; }
            set { hps = value; }
        }
        /// <summary>
        /// Sent as 1 when true and 0 when false; on reading, any nonzero byte becomes true.
        /// </summary>
        private bool is12to12mode;

        public bool Is12to12Mode
        {
            get { return is12to12mode; }
            set { is12to12mode = value; }
        }
        private bool dst;

        public bool DST
        {
            get { return dst; }
            set { dst = value; }
        }

        public Config(byte led, byte mh, byte hps, bool is12to12mode, bool dst)
        {
            this.led = led;
            this.mh = mh;
            this.hps = hps;
            this.is12to12mode = is12to12mode;
            this.dst = dst;
        }
    }
}
