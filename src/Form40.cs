using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GarlaLix
{
    public partial class Form40 : Form
    {
        private System.ComponentModel.IContainer components = null;
        private string gHCConfigFile = "Parameter.cfg";

        public Form40()
        {
            InitializeComponent();
            gMMSVer = 1;
            gDevType = 4;
        }

        private int getBufLen(byte[] buf, int idx, int len)
        {
            int i;

            for (i = 0; i < len; i++)
            {
                if (buf[i + idx] == 0xFF)
                { break; }
            }
            return i;
        }
    }
}
