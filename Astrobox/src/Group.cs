/*
 * Pairs an address byte with a lamp byte; USB.AddGroup sends them and USB.GetGroup reads them back
 * as two bytes, address first.
 */
namespace Astrobox
{
    public class Group
    {
        private byte adress;

        public byte Adress
        {
            get { return adress; }
            set { adress = value; }
        }
        private byte lamp;

        public byte Lamp
        {
            get { return lamp; }
            set { lamp = value; }
        }

        public Group(byte adress, byte lamp)
        {
            this.adress = adress;
            this.lamp = lamp;
        }
    }
}
