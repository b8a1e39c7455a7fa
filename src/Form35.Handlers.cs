/*
 * Links the form's controls to each other. Load sets the defaults, and each switch, check box or
 * time handler enables, disables or clamps its linked inputs. cb3GSwitch_SelectedIndexChanged is
 * the master rule: it works out every cellular control's state from the other controls, and
 * button1_Click calls it after loading. Key filters limit what can be typed into the camera ID and
 * password, timer1_Tick keeps tbDateTime current for save to parse, and button3_Click saves and
 * then copies the file.
 */
using System;
using System.Windows.Forms;

namespace GarlaLix
{
    public partial class Form35 : Form
    {
        /// <summary>
        /// Each default is a list position, so reordering a combo's items changes the value it
        /// starts with. A checked box here means its linked input starts disabled.
        /// </summary>
        private void Form35_Load(object sender, EventArgs e)
        {
            cb3GSwitch.SelectedIndex = 1;
            cbSIMAutoMatch.SelectedIndex = 0;
            cbCountry.SelectedIndex = 24;
            cbOperators.SelectedIndex = 0;
            cbSMSCtrl.SelectedIndex = 0;
            cbPicSize.SelectedIndex = 0;
            cbMMSSwitch.SelectedIndex = 0;
            cbSMTPSwitch.SelectedIndex = 0;
            cbFTPSwitch.SelectedIndex = 0;
            cbSMSWarning.SelectedIndex = 0;
            cbSMSWarningMode.SelectedIndex = 0;
            cbCameraMode.SelectedIndex = 0;
            cbImageSize.SelectedIndex = 2;
            cbMultiShot.SelectedIndex = 0;
            cbDigitalZoom.SelectedIndex = 0;
            cbVideoSize.SelectedIndex = 1;
            cbVideoFrame.SelectedIndex = 0;
            cbFrequency.SelectedIndex = 0;
            cbSensitivity.SelectedIndex = 0;
            cbFlashRange.SelectedIndex = 0;
            cbNightMode.SelectedIndex = 1;
            cbTVOut.SelectedIndex = 0;
            cbAudio.SelectedIndex = 1;
            cbStamp.SelectedIndex = 1;
            cbStartuptone.SelectedIndex = 0;
            cbKeyboard.SelectedIndex = 0;
            cbSDCycle.SelectedIndex = 1;
            cbTriggerLogs.SelectedIndex = 0;
            cbLanguage.SelectedIndex = 0;
            cbBattery.SelectedIndex = 0;
            cbMMSMax.Checked = true;
            cbDailyReport.Checked = true;
            cbTimeLapse.Checked = true;
            cbDelay.Checked = true;
            cbTimer.Checked = true;
            cbTimer2.Checked = true;
            cbCameraID.Checked = true;
            cbPassword.Checked = true;
            cbDateTime.Checked = true;
            rbEncrypt0.Checked = true;
            // A new ToolTip is created on every load, and setting IsBalloon after the tips still
            // changes how they are drawn.
            ToolTip toolTip1 = new ToolTip();
            toolTip1.ToolTipTitle = "";
            toolTip1.SetToolTip(this.button1, "Load");
            toolTip1.SetToolTip(this.button2, "Save");
            toolTip1.SetToolTip(this.button3, "Export");
            toolTip1.IsBalloon = true;
        }

        /// <summary>
        /// Index 0 disables the whole cellular section. Any other index enables the parent controls
        /// and then checks each dependent group again against its own switch.
        /// </summary>
        private void cb3GSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb3GSwitch.SelectedIndex == 0)
            {
                groupBox6.Enabled =
                cbSIMAutoMatch.Enabled =
                cbCountry.Enabled =
                cbOperators.Enabled = groupBox2.Enabled = groupBox3.Enabled = groupBox4.Enabled = groupBox5.Enabled =
                cbMMSSwitch.Enabled =
                cbSMTPSwitch.Enabled =
                cbFTPSwitch.Enabled =
                cbPicSize.Enabled =
                cbSMSCtrl.Enabled =
                cbMMSMax.Enabled = nudMMSMax.Enabled = cbDailyReport.Enabled = dtpDailyReport.Enabled = false;
            }
            else
            {
                cbSIMAutoMatch.Enabled =
                cbMMSSwitch.Enabled =
                cbSMTPSwitch.Enabled =
                cbFTPSwitch.Enabled =
                cbPicSize.Enabled =
                cbSMSCtrl.Enabled =
                cbMMSMax.Enabled =
                nudMMSMax.Enabled =
                cbDailyReport.Enabled =
                dtpDailyReport.Enabled = true;
                groupBox6.Enabled = true;

                // These tests compare item text, while cbSIMAutoMatch_SelectedIndexChanged
                // compares index 0, so the texts must stay at those positions. When the text
                // matches neither, the country and operator controls keep their current state.
                if (cbSIMAutoMatch.Text == "Manual")
                {
                    cbCountry.Enabled =
                    cbOperators.Enabled = groupBox2.Enabled = groupBox3.Enabled = true;
                }
                if (cbSIMAutoMatch.Text == "Default")
                {
                    cbCountry.Enabled =
                    cbOperators.Enabled = groupBox2.Enabled = groupBox3.Enabled = false;
                }
                // The SMTP handler tests for "Default" and "OFF" at indexes 0 and 2, and the FTP
                // handler tests for "OFF" at index 1, so these texts must stay at those positions.
                if (cbSMTPSwitch.Text == "Manual") groupBox4.Enabled = true;
                if ((cbSMTPSwitch.Text == "Default") || (cbSMTPSwitch.Text == "OFF")) groupBox4.Enabled = false;
                if (cbFTPSwitch.Text == "ON") groupBox5.Enabled = true;
                if (cbFTPSwitch.Text == "OFF") groupBox5.Enabled = false;
                // The blanket enable above turned these inputs on, so a checked box turns its
                // input back off here.
                if (!cbMMSMax.Checked) nudMMSMax.Enabled = true;
                if (cbMMSMax.Checked) nudMMSMax.Enabled = false;
                if (!cbDailyReport.Checked) dtpDailyReport.Enabled = true;
                if (cbDailyReport.Checked) dtpDailyReport.Enabled = false;
            }
        }

        private void cbSIMAutoMatch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means automatic matching, which leaves no manual country or operator to
            // edit.
            if (cbSIMAutoMatch.SelectedIndex == 0)
            {
                cbCountry.Enabled =
                cbOperators.Enabled = groupBox2.Enabled = groupBox3.Enabled = false;
            }
            else
            {
                cbCountry.Enabled =
                cbOperators.Enabled = groupBox2.Enabled = groupBox3.Enabled = true;
            }
        }

        private void cbSMTPSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 and 2 disable the SMTP server group; any other index, including -1,
            // enables it.
            if ((cbSMTPSwitch.SelectedIndex == 0) || (cbSMTPSwitch.SelectedIndex == 2))
            {
                groupBox4.Enabled = false;
            }
            else groupBox4.Enabled = true;
        }

        private void cbFTPSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 disables the FTP group.
            if (cbFTPSwitch.SelectedIndex == 1) groupBox5.Enabled = false;
            else groupBox5.Enabled = true;
        }

        private void cbMMSMax_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box means the linked input is not used, so that input is disabled.
            if (cbMMSMax.Checked) nudMMSMax.Enabled = false;
            else nudMMSMax.Enabled = true;
        }

        private void cbDailyReport_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDailyReport.Checked) dtpDailyReport.Enabled = false;
            else dtpDailyReport.Enabled = true;
        }

        private void cbSMSWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the phone box for SMS warnings, but its text is kept.
            if (cbSMSWarning.SelectedIndex == 0) tSMSPhone.Enabled = false;
            else tSMSPhone.Enabled = true;
        }

        private void cbTimeLapse_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTimeLapse.Checked) dtpTimeLapse.Enabled = false;
            else dtpTimeLapse.Enabled = true;
        }

        private void cbDelay_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDelay.Checked) dtpDelay.Enabled = false;
            else dtpDelay.Enabled = true;
        }

        private void dtpDelay_ValueChanged(object sender, EventArgs e)
        {
            // Raises a delay under 3 seconds to 3. The assignment fires this event again, and that
            // second pass finds 3 seconds and stops. ParseExact gives today's date with that time.
            if ((dtpDelay.Value.Minute == 0) && (dtpDelay.Value.Second < 3))
                dtpDelay.Value = DateTime.ParseExact("00:00:03", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void dtpTimeLapse_ValueChanged(object sender, EventArgs e)
        {
            // The same clamp with a 5-second minimum, applied only when hour and minute are both
            // 0.
            if ((dtpTimeLapse.Value.Hour == 0) && (dtpTimeLapse.Value.Minute == 0) && (dtpTimeLapse.Value.Second < 5))
                dtpTimeLapse.Value = DateTime.ParseExact("00:00:05", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        private void cbTimer_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTimer.Checked)
            {
                dtpTimerStart.Enabled =
                dtpTimerEnd.Enabled = false;
            }
            else
            {
                dtpTimerStart.Enabled =
                dtpTimerEnd.Enabled = true;
            }
        }

        private void cbTimer2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTimer2.Checked)
            {
                dtpTimer2Start.Enabled =
                dtpTimer2End.Enabled = false;
            }
            else
            {
                dtpTimer2Start.Enabled =
                dtpTimer2End.Enabled = true;
            }
        }

        private void cbCameraID_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCameraID.Checked)
            {
                tbCameraID.Enabled = false;
                // Save writes the text even when the box is disabled, so clearing it stops a
                // hidden old ID from being saved.
                tbCameraID.Text = "";
            }
            else tbCameraID.Enabled = true;
        }

        private void tbCameraID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Allows backspace (8), space (32), digits 48 to 57 and uppercase 65 to 90; 'a' is 97,
            // above 90, so it is rejected.
            if ((e.KeyChar != (char)8) && (e.KeyChar != (char)32))
                if ((e.KeyChar < (char)48) || (e.KeyChar > (char)57 && e.KeyChar < (char)65) || (e.KeyChar > (char)90))
                {
                    e.Handled = true;
                }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Uses the current culture's format, which button2_Click parses back with TryParse.
            tbDateTime.Text = DateTime.Now.ToString();
        }

        private void cbPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPassword.Checked)
            {
                tbPassword.Enabled = false;
                // Cleared for the same reason as the camera ID.
                tbPassword.Text = "";
            }
            else tbPassword.Enabled = true;
        }

        private void tbPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace and the digits 0 to 9 are accepted.
            if (e.KeyChar != (char)8)
                if ((e.KeyChar < (char)48) || (e.KeyChar > (char)57))
                {
                    e.Handled = true;
                }
        }

        private void cbDateTime_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDateTime.Checked)
                tbDateTime.Enabled = false;
            else tbDateTime.Enabled = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Saves first so the exported file matches the form; if button2 is disabled,
            // PerformClick does nothing and the last saved file is copied.
            this.button2.PerformClick();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Copies the literal name Parameter.cfg, the value gHCConfigFile starts with,
                    // from the working directory, and overwrites any file already at the target.
                    System.IO.File.Copy("Parameter.cfg", folderBrowserDialog1.SelectedPath + "\\Parameter.cfg", true);
                    MessageBox.Show("The file has been copied to:" + folderBrowserDialog1.SelectedPath + "\\Parameter.cfg");
                }
                catch (System.IO.IOException ex)
                {
                    // Under Mono a copy onto the file itself empties it before it fails, so it is saved again.
                    this.button2.PerformClick();
                    // The message appears after the file is saved again, and only IOException is
                    // caught here.
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
