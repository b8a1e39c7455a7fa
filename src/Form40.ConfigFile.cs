/*
 * Saves and restores the form's settings as a fixed 1024-byte file, with one byte holding the five
 * PCBit boxes as bits. Save and load walk the saved* lists in matching order, so a value is known
 * only by its position, and any change to a list shifts every later offset. Load checks the file
 * length and the device-type byte, restores the values, then runs cb3GSwitch_SelectedIndexChanged
 * again so the enabled states follow them.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GarlaLix
{
    public partial class Form40 : Form
    {
        /// <summary>
        /// File order: combos at offsets 2 to 36, checks 37 to 46, encryption 47, numbers 48 and
        /// 49, PCBits 50, times 51 to 71, date 72 to 77, and texts from 78.
        /// </summary>
        private ComboBox[] savedCombos => new[] { cb3GSwitch, cbSIMAutoMatch, cbCountry, cbOperators, cbSMSCtrl, cbPicSize, cbMMSSwitch, cbSMTPSwitch, cbFTPSwitch, cbSMSWarning, cbSMSWarningMode, cbTransPhoto, cbTransVideo, cbGPS, cbCameraMode, cbImageSize, cbMultiShot, cbDigitalZoom, cbVideoSize, cbVideoFrame, cbFrequency, cbPIRSwitch, cbSensitivity, cbFlashRange, cbNightMode, cbTVOut, cbAudio, cbStamp, cbStartuptone, cbKeyboard, cbSDCycle, cbTriggerLogs, cbLanguage, cbBattery, cbTimeZone };
        private CheckBox[] savedChecks => new[] { cbMMSMax, cbDailyReport, cbTimeLapse, cbDelay, cbTimer, cbTimer2, cbCameraID, cbPassword, cbDateTime, cbTZSwitch };
        /// <summary>
        /// Each box is one bit of a single byte, with PCBit0 as the lowest bit.
        /// </summary>
        private CheckBox[] savedBits => new[] { PCBit0, PCBit1, PCBit2, PCBit3, PCBit4 };
        private NumericUpDown[] savedNumbers => new[] { nudMMSMax, nudVideoLength };
        private DateTimePicker[] savedTimes => new[] { dtpDailyReport, dtpTimeLapse, dtpDelay, dtpTimerStart, dtpTimerEnd, dtpTimer2Start, dtpTimer2End };
        private TextBox[] savedTexts => new[] { tGPRSAPN, tGPRSUserName, tGPRSPassword, tMMSC, tMMSAPN, tMMSProxy, tMMSPort, tMMSUserName, tMMSPassword, tSMTPIP, tSMTPPort, tSMTPAccount, tSMTPPassword, tSMTPCamName, tFTPIP, tFTPPort, tFTPAccount, tFTPPassword, tPhone1, tPhone2, tPhone3, tPhone4, tEmail1, tEmail2, tEmail3, tEmail4, tSMSPhone, tbCameraID, tbPassword };

        private void button2_Click(object sender, EventArgs e)
        {
            // 1024 bytes, 0xFF where unset: gMMSVer, gDevType, then a byte per combo index, check box,
            // encryption choice and number, the PCBits byte, hour/minute/second per time, the shown
            // date and time (year - 2000, month, day, hour, minute, second), then each text field
            // in its MaxLength as ASCII.
            byte[] buf = Enumerable.Repeat((byte)0xFF, 1024).ToArray();
            int n = 0;
            buf[n++] = (byte)gMMSVer;
            buf[n++] = (byte)gDevType;
            // A SelectedIndex of -1 is written as 0xFF and read back as -1 through the sbyte cast,
            // and indexes above 127 do not round-trip.
            foreach (ComboBox c in savedCombos) buf[n++] = (byte)c.SelectedIndex;
            foreach (CheckBox c in savedChecks) buf[n++] = (byte)(c.Checked ? 1 : 0);
            buf[n++] = (byte)(rbEncrypt1.Checked ? 1 : rbEncrypt2.Checked ? 2 : 0);
            foreach (NumericUpDown u in savedNumbers) buf[n++] = (byte)u.Value;
            // Each checked box adds 1 shifted left by its position, so PCBit0 and PCBit2 checked
            // give 1 + 4 = 5.
            buf[n++] = (byte)savedBits.Select((c, i) => c.Checked ? 1 << i : 0).Sum();
            foreach (DateTimePicker d in savedTimes)
            {
                buf[n++] = (byte)d.Value.Hour;
                buf[n++] = (byte)d.Value.Minute;
                buf[n++] = (byte)d.Value.Second;
            }
            // Parsed with the current culture, the format timer1_Tick writes; if parsing fails,
            // the six date bytes keep 0xFF.
            if (DateTime.TryParse(tbDateTime.Text, out DateTime shown))
                foreach (int v in new[] { shown.Year - 2000, shown.Month, shown.Day, shown.Hour, shown.Minute, shown.Second }) buf[n++] = (byte)v;
            else n += 6;
            foreach (TextBox t in savedTexts)
            {
                // Text past MaxLength is dropped, and unused slot bytes stay 0xFF, which is where
                // getBufLen stops on load.
                Encoding.ASCII.GetBytes(t.Text, 0, Math.Min(t.Text.Length, t.MaxLength), buf, n);
                n += t.MaxLength;
            }
            File.WriteAllBytes(gHCConfigFile, buf);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (!File.Exists(gHCConfigFile))
            {
                MessageBox.Show(gHCConfigFile + " was not found.");
                return;
            }
            byte[] buf = File.ReadAllBytes(gHCConfigFile);
            // Byte 0 is not compared.
            if (buf.Length != 1024 || buf[1] != gDevType)
            {
                MessageBox.Show(gHCConfigFile + " does not hold the settings of device type " + gDevType + ".");
                return;
            }
            int n = 2;
            foreach (ComboBox c in savedCombos) c.SelectedIndex = (sbyte)buf[n++];
            // Only a byte of exactly 1 checks a box.
            foreach (CheckBox c in savedChecks) c.Checked = buf[n++] == 1;
            (buf[n] == 1 ? rbEncrypt1 : buf[n] == 2 ? rbEncrypt2 : rbEncrypt0).Checked = true;
            n++;
            foreach (NumericUpDown u in savedNumbers) u.Value = buf[n++];
            CheckBox[] bits = savedBits;
            // The << operator binds tighter than &, so this tests bit i. A byte of 5 checks PCBit0
            // and PCBit2, and 0xFF checks all five.
            for (int i = 0; i < bits.Length; i++) bits[i].Checked = (buf[n] & 1 << i) != 0;
            n++;
            foreach (DateTimePicker d in savedTimes)
            {
                // Only hour, minute and second are stored, so the date part is today.
                d.Value = DateTime.Today.Add(new TimeSpan(buf[n], buf[n + 1], buf[n + 2]));
                n += 3;
            }
            // The six date bytes are stepped over and not restored.
            n += 6;
            foreach (TextBox t in savedTexts)
            {
                t.Text = Encoding.ASCII.GetString(buf, n, getBufLen(buf, n, t.MaxLength));
                n += t.MaxLength;
            }
            // Applies the cellular enable rules once, after every value is set.
            cb3GSwitch_SelectedIndexChanged(this, EventArgs.Empty);
        }
    }
}
