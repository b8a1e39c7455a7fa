/*
 * Sets the config file name and the header values that save writes, and measures how much of a
 * 0xFF-padded text slot is used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarlaLix
{
    public partial class Form35 : Form
    {
        private String gHCConfigFile = "Parameter.cfg";

        public Form35()
        {
            InitializeComponent();

            gMMSVer = 1;
            gDevType = 3;
        }

        /// <summary>
        /// Counts bytes from idx up to the first 0xFF, at most len; a 0x00 byte does not stop the
        /// count.
        /// </summary>
        private int getBufLen(byte[] buf, int idx, int len)
        {
            int cnt = 0;
            while (cnt < len && buf[cnt+idx] != 0xFF)
            {
                cnt++;
            }

            return cnt;
        }
    }
}
