/*
 * A Windows Forms dialog class holding the controls for many device settings, grouped on three tab
 * pages: camera, timing, messaging, FTP, SMTP, GPRS and phone or email targets. The constructor
 * builds the controls through InitializeComponent, then sets two integer fields that the class
 * reads as shared state. Dispose releases the designer's component container before the base Form
 * cleanup. getBufLen is a helper that measures a field inside a byte buffer, where the byte 0xFF
 * marks the end of the field.
 */
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace GarlaLix
{
    public partial class Form40 : Form
    {
        /// <summary>
        /// Designer container for non-control components. It stays null unless something assigns
        /// it, so Dispose checks for null before calling Dispose on it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Label label38;
        private ComboBox cbCameraMode;
        private Label label46;
        private ComboBox cbFlashRange;
        private Label label45;
        private ComboBox cbFrequency;
        private NumericUpDown nudVideoLength;
        private Label label44;
        private Label label43;
        private ComboBox cbVideoFrame;
        private Label label42;
        private ComboBox cbVideoSize;
        private Label label41;
        private ComboBox cbDigitalZoom;
        private Label label40;
        private ComboBox cbMultiShot;
        private Label label39;
        private ComboBox cbImageSize;
        private Label label50;
        private DateTimePicker dtpTimerStart;
        private CheckBox cbTimer;
        private Label label49;
        private DateTimePicker dtpDelay;
        private CheckBox cbDelay;
        private Label label48;
        private DateTimePicker dtpTimeLapse;
        private CheckBox cbTimeLapse;
        private Label label47;
        private Label label53;
        private ComboBox cbSensitivity;
        private DateTimePicker dtpTimer2End;
        private Label label51;
        private DateTimePicker dtpTimer2Start;
        private CheckBox cbTimer2;
        private Label label52;
        private DateTimePicker dtpTimerEnd;
        private Label label54;
        private ComboBox cbLanguage;
        private Label label60;
        private ComboBox cbKeyboard;
        private Label label59;
        private ComboBox cbStartuptone;
        private Label label58;
        private ComboBox cbAudio;
        private Label label57;
        private ComboBox cbTVOut;
        private Label label56;
        private ComboBox cbStamp;
        private Label label55;
        private TextBox tbPassword;
        private CheckBox cbPassword;
        private Label label65;
        private Label label64;
        private ComboBox cbTriggerLogs;
        private Label label63;
        private ComboBox cbBattery;
        private Label label62;
        private ComboBox cbSDCycle;
        private TextBox tbCameraID;
        private CheckBox cbCameraID;
        private Label label61;
        private Button button2;
        private Button button1;
        private Button button3;
        private CheckBox cbDateTime;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label68;
        private ComboBox cbNightMode;
        private Label label72;
        private Label label71;
        private Label label70;
        private TabPage tabPage1;
        private Label label69;
        private ComboBox cbSMSWarning;
        private Label label37;
        private TextBox tPhone1;
        private TextBox tPhone3;
        private TextBox tPhone2;
        private TextBox tPhone4;
        private Label label26;
        private Label label25;
        private Label label27;
        private Label label28;
        private Label label6;
        private ComboBox cbSMTPSwitch;
        private TextBox tSMTPCamName;
        private ComboBox cbPicSize;
        private Label label5;
        private ComboBox cbMMSSwitch;
        private Label label7;
        private ComboBox cbFTPSwitch;
        private ComboBox cb3GSwitch;
        private Label label1;
        private Label label67;
        private Label label3;
        private GroupBox groupBox6;
        private Label label29;
        private Label label30;
        private TextBox tEmail4;
        private TextBox tEmail3;
        private TextBox tEmail2;
        private Label label31;
        private Label label32;
        private TextBox tEmail1;
        private TextBox tSMSPhone;
        private GroupBox groupBox5;
        private TextBox tFTPPassword;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox tFTPAccount;
        private TextBox tFTPPort;
        private TextBox tFTPIP;
        private Label label24;
        private Label label4;
        private GroupBox groupBox4;
        private RadioButton rbEncrypt2;
        private RadioButton rbEncrypt1;
        private RadioButton rbEncrypt0;
        private TextBox tSMTPPassword;
        private Label label20;
        private Label label16;
        private Label label17;
        private TextBox tSMTPAccount;
        private TextBox tSMTPPort;
        private TextBox tSMTPIP;
        private Label label19;
        private Label label2;
        private Label label66;
        private GroupBox groupBox3;
        private Label label14;
        private Label label15;
        private TextBox tGPRSPassword;
        private TextBox tGPRSUserName;
        private TextBox tGPRSAPN;
        private Label label18;
        private GroupBox groupBox2;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private TextBox tMMSPassword;
        private TextBox tMMSUserName;
        private TextBox tMMSPort;
        private TextBox tMMSProxy;
        private TextBox tMMSAPN;
        private Label label9;
        private TextBox tMMSC;
        private Label label8;
        private ComboBox cbSIMAutoMatch;
        private DateTimePicker dtpDailyReport;
        private ComboBox cbCountry;
        private Label label33;
        private CheckBox cbDailyReport;
        private Label label34;
        private ComboBox cbOperators;
        private Label label36;
        private ComboBox cbSMSCtrl;
        private CheckBox cbMMSMax;
        private Label label35;
        private NumericUpDown nudMMSMax;
        private ComboBox cbSMSWarningMode;
        private Label label74;
        private TextBox tbDateTime;
        private System.Windows.Forms.Timer timer1;
        private Label label73;
        private GroupBox groupBox1;
        private Label label75;
        private ComboBox cbTransPhoto;
        private Label label76;
        private ComboBox cbTransVideo;
        private Label label77;
        private ComboBox cbGPS;
        private Label label78;
        private ComboBox cbPIRSwitch;
        private Label label79;
        /// <summary>
        /// Five separate check boxes, named by index 0 to 4. Any bit mapping must keep this index
        /// order.
        /// </summary>
        private CheckBox PCBit0;
        private CheckBox PCBit1;
        private CheckBox PCBit2;
        private CheckBox PCBit3;
        private CheckBox PCBit4;
        private Label label80;
        private CheckBox cbTZSwitch;
        private ComboBox cbTimeZone;
        private OperatorSettings operatorSettings;
        /// <summary>
        /// Starts at 1 in the constructor, after the controls are built.
        /// </summary>
        private int gMMSVer;
        /// <summary>
        /// Starts at 4 in the constructor, next to gMMSVer.
        /// </summary>
        private int gDevType;
        /// <summary>
        /// A bare file name with no directory. If it is opened as a path, it resolves against the
        /// process's current working directory, not the executable's folder.
        /// </summary>
        private string gHCConfigFile = "Parameter.cfg";

        public Form40()
        {
            // Must run before anything touches a control field, since until then every control
            // field is null.
            InitializeComponent();
            gMMSVer = 1;
            gDevType = 4;
        }

        /// <summary>
        /// Standard Form dispose override. disposing is true when called through Dispose() and
        /// false from the finalizer, where managed objects must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed container is released here, and only on the disposing path. This
            // avoids touching other managed objects during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the Form can release its window handle and child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Returns how many bytes, starting at buf[idx], come before the first 0xFF, scanning at
        /// most len bytes. It returns len when no 0xFF appears. For example, buf = {0x41, 0x42,
        /// 0xFF, 0x43}, idx 0, len 4 stops at i = 2 and returns 2. With idx 3 and len 1 it finds no
        /// terminator and returns 1. A zero or negative len returns 0. idx + len must not pass the
        /// end of buf unless an 0xFF comes first; otherwise indexing throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int getBufLen(byte[] buf, int idx, int len)
        {
            // Declared outside the loop so that its value after the break, or after the loop
            // finishes, becomes the returned length.
            int i;

            for (i = 0; i < len; i++)
            {
                // 0xFF is the end marker, so the terminator itself is not counted.
                if (buf[i + idx] == 0xFF)
                { break; }
            }
            return i;
        }
    }
}
