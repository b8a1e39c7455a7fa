/*
 * Event handlers for a settings form whose combo boxes and check boxes enable, disable, clear or
 * clamp related inputs. Load sets the controls to fixed defaults. The selection handlers then keep
 * dependent controls in step. cb3GSwitch_SelectedIndexChanged gates the whole group of network
 * controls and re-derives each sub-group's state from the current text of its switch. Several
 * check boxes disable a paired input while checked. Export first triggers button2's click, then
 * copies Parameter.cfg into a folder the user picks.
 */
using System;
using System.Windows.Forms;

namespace GarlaLix
{
    public partial class Form40 : Form
    {
        /// <summary>
        /// The numbers are positions in each combo box's item list, so these defaults depend on the
        /// item order defined for the form. The tooltip is created locally and not kept in a field.
        /// </summary>
        private void Form40_Load(object sender, EventArgs e)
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
            cbTransPhoto.SelectedIndex = 1;
            cbTransVideo.SelectedIndex = 0;
            cbGPS.SelectedIndex = 0;
            cbCameraMode.SelectedIndex = 0;
            cbImageSize.SelectedIndex = 2;
            cbMultiShot.SelectedIndex = 0;
            cbDigitalZoom.SelectedIndex = 0;
            cbVideoSize.SelectedIndex = 1;
            cbVideoFrame.SelectedIndex = 0;
            cbFrequency.SelectedIndex = 0;
            cbPIRSwitch.SelectedIndex = 1;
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
            // Only PCBit0 starts checked, which matches cbMultiShot index 0, where
            // cbMultiShot_SelectedIndexChanged leaves only PCBit0 enabled.
            cbMMSMax.Checked = true;
            PCBit0.Checked = true;
            PCBit1.Checked = false;
            PCBit2.Checked = false;
            PCBit3.Checked = false;
            PCBit4.Checked = false;
            cbDailyReport.Checked = true;
            cbTimeLapse.Checked = true;
            cbDelay.Checked = true;
            cbTimer.Checked = true;
            cbTimer2.Checked = true;
            cbCameraID.Checked = true;
            cbPassword.Checked = true;
            cbDateTime.Checked = true;
            cbTZSwitch.Checked = false;
            cbTimeZone.SelectedIndex = 25;
            rbEncrypt0.Checked = true;
            ToolTip toolTip1 = new ToolTip();
            toolTip1.ToolTipTitle = "";
            toolTip1.SetToolTip(this.button1, "Load");
            toolTip1.SetToolTip(this.button2, "Save");
            toolTip1.SetToolTip(this.button3, "Export");
            toolTip1.IsBalloon = true;
        }

        /// <summary>
        /// Index 0 turns the whole network side off at once. Any other index first enables the base
        /// controls, then recomputes each dependent group from its own switch. Turning 3G back on
        /// therefore restores what the individual handlers would show rather than enabling
        /// everything.
        /// </summary>
        private void cb3GSwitch_SelectedIndexChanged(object sender, EventArgs e)
        { 
                if (cb3GSwitch.SelectedIndex == 0)
                {
                    // Chained assignment: every control in the chain receives the rightmost value,
                    // false.
                    groupBox6.Enabled = 
                    cbSIMAutoMatch.Enabled = 
                    cbCountry.Enabled = 
                    cbOperators.Enabled = groupBox2.Enabled = groupBox3.Enabled = groupBox4.Enabled = groupBox5.Enabled = 
                    cbMMSSwitch.Enabled = 
                    cbSMTPSwitch.Enabled = 
                    cbFTPSwitch.Enabled = 
                    cbPicSize.Enabled = 
                    cbTransPhoto.Enabled = 
                    cbTransVideo.Enabled = 
                    cbSMSCtrl.Enabled = 
                    cbMMSMax.Enabled =
                    cbGPS.Enabled = nudMMSMax.Enabled = cbDailyReport.Enabled = dtpDailyReport.Enabled = false;
                }
                else
                {
                    cbSIMAutoMatch.Enabled =
                    cbMMSSwitch.Enabled =
                    cbSMTPSwitch.Enabled =
                    cbFTPSwitch.Enabled =
                    cbPicSize.Enabled =
                    cbTransPhoto.Enabled =
                    cbTransVideo.Enabled =
                    cbSMSCtrl.Enabled =
                    cbMMSMax.Enabled =
                    nudMMSMax.Enabled =
                    cbDailyReport.Enabled =
                    cbGPS.Enabled =
                    dtpDailyReport.Enabled = true;

                    groupBox6.Enabled = true;

                    //Auto Match SIM
                    if (cbSIMAutoMatch.Text == "Manual")
                    {
                        cbCountry.Enabled =
                        cbOperators.Enabled = groupBox2.Enabled = groupBox3.Enabled = true;
                    }
                    // These checks compare displayed text, not SelectedIndex as
                    // cbSIMAutoMatch_SelectedIndexChanged does. If the text matches neither
                    // string, cbCountry, cbOperators, groupBox2 and groupBox3 keep their previous
                    // state, which after an earlier index-0 pass is disabled.
                    if (cbSIMAutoMatch.Text == "Default")
                    {
                        cbCountry.Enabled =
                        cbOperators.Enabled = groupBox2.Enabled = groupBox3.Enabled =  false;
                    }
                    //SMTP IP Set
                    if (cbSMTPSwitch.Text == "Manual") groupBox4.Enabled = true;
                    // Any other SMTP text leaves groupBox4 as it was.
                    if ((cbSMTPSwitch.Text == "Default") || (cbSMTPSwitch.Text == "OFF")) groupBox4.Enabled = false;
                    //FTP IP Set
                    if (cbFTPSwitch.Text == "ON") groupBox5.Enabled = true;
                    // Any other FTP text leaves groupBox5 as it was.
                    if (cbFTPSwitch.Text == "OFF") groupBox5.Enabled = false;
                    //MMS
                    if (!cbMMSMax.Checked) nudMMSMax.Enabled = true;
                    // The MMS limit and daily report pairs follow the same rule as their
                    // CheckedChanged handlers: a checked box disables its value input.
                    if (cbMMSMax.Checked) nudMMSMax.Enabled = false;

                    //Daily report
                    if (!cbDailyReport.Checked) dtpDailyReport.Enabled = true;
                    if (cbDailyReport.Checked) dtpDailyReport.Enabled = false;
                }
        }

        /// <summary>
        /// Index 0 disables the country, operator, groupBox2 and groupBox3 inputs. Any other index
        /// enables them, including -1 when nothing is selected.
        /// </summary>
        private void cbSIMAutoMatch_SelectedIndexChanged(object sender, EventArgs e)
        {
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
            // Indexes 0 and 2 disable groupBox4; index 1, any higher index and -1 enable it.
            if ((cbSMTPSwitch.SelectedIndex == 0) || (cbSMTPSwitch.SelectedIndex == 2))
            {
                groupBox4.Enabled = false;
            }
            else groupBox4.Enabled = true;
        }

        private void cbFTPSwitch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 disables groupBox5; every other index enables it.
            if (cbFTPSwitch.SelectedIndex == 1) groupBox5.Enabled = false;
            else groupBox5.Enabled = true;
        }

        private void cbMMSMax_CheckedChanged(object sender, EventArgs e)
        {
            if (cbMMSMax.Checked) nudMMSMax.Enabled = false;
            else nudMMSMax.Enabled = true;
        }

        private void cbTransVideo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Lowering Maximum also lowers a larger current Value, because NumericUpDown clamps
            // Value to the new range. For example, a length of 30 becomes 10 when index 1 is
            // chosen. Switching back raises only the limit, so the value stays at 10.
            if (cbTransVideo.SelectedIndex == 1) nudVideoLength.Maximum = 10;
            else nudVideoLength.Maximum = 59;
        }

        private void cbDailyReport_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDailyReport.Checked) dtpDailyReport.Enabled = false;
            else dtpDailyReport.Enabled = true;
        }

        private void cbSMSWarning_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables tSMSPhone without clearing its text, unlike tbCameraID and
            // tbPassword, which are emptied when disabled.
            if (cbSMSWarning.SelectedIndex == 0) tSMSPhone.Enabled = false;
            else tSMSPhone.Enabled = true;
        }

        /// <summary>
        /// Index n from 0 to 3 enables PCBit0 through PCBitn and disables and unchecks the higher
        /// bits. For example, index 2 leaves PCBit0 to PCBit2 usable and clears PCBit3 and PCBit4.
        /// Index 4 or more, and -1, enable all five. PCBit0 is never disabled, and bits are only
        /// unchecked here, never checked.
        /// </summary>
        private void cbMultiShot_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbMultiShot.SelectedIndex == 0)
            {
                PCBit1.Enabled = PCBit2.Enabled = PCBit3.Enabled =PCBit4.Enabled = false;
                PCBit1.Checked = PCBit2.Checked = PCBit3.Checked = PCBit4.Checked = false;
                PCBit0.Enabled = true;
            }
            else
            {
                if (cbMultiShot.SelectedIndex == 1)
                {
                    PCBit2.Enabled = PCBit3.Enabled = PCBit4.Enabled = false;
                    PCBit2.Checked = PCBit3.Checked = PCBit4.Checked = false;
                    PCBit0.Enabled = PCBit1.Enabled = true;
                }
                else
                {
                    if (cbMultiShot.SelectedIndex == 2)
                    {
                        PCBit3.Enabled = PCBit4.Enabled = false;
                        PCBit3.Checked = PCBit4.Checked = false;
                        PCBit0.Enabled = PCBit1.Enabled = PCBit2.Enabled = true;
                    }
                    else
                    {
                         if (cbMultiShot.SelectedIndex == 3)
                         {
                        PCBit4.Enabled = false;
                        PCBit4.Checked = false;
                        PCBit0.Enabled = PCBit1.Enabled = PCBit2.Enabled = PCBit3.Enabled = true;
                    }
                         else
                         {
                             PCBit0.Enabled = PCBit1.Enabled = PCBit2.Enabled = PCBit3.Enabled = PCBit4.Enabled = true;
                         }
                }
            }
        }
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

        /// <summary>
        /// Keeps the delay at least three seconds; only the minute and second fields are tested.
        /// ParseExact with a time-only format fills in today's date, so the date part of Value
        /// changes too. Assigning Value raises this handler again, but the new value fails the
        /// test, so it stops there.
        /// </summary>
        private void dtpDelay_ValueChanged(object sender, EventArgs e)
        {
            if ((dtpDelay.Value.Minute == 0) && (dtpDelay.Value.Second < 3))
                dtpDelay.Value = DateTime.ParseExact("00:00:03", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Five-second floor for the time-lapse interval, with the hour tested as well: 00:00:04
        /// becomes 00:00:05, while 01:00:04 is kept.
        /// </summary>
        private void dtpTimeLapse_ValueChanged(object sender, EventArgs e)
        {
            if ((dtpTimeLapse.Value.Hour == 0) && (dtpTimeLapse.Value.Minute == 0) && (dtpTimeLapse.Value.Second <5))
                dtpTimeLapse.Value = DateTime.ParseExact("00:00:05", "HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Checked disables both ends of the first timer window; their values are kept.
        /// </summary>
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

        /// <summary>
        /// Same rule for the second timer window.
        /// </summary>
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

        /// <summary>
        /// Checking clears the text as well as disabling the box, so no earlier ID remains in it.
        /// </summary>
        private void cbCameraID_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCameraID.Checked)
            {
                tbCameraID.Enabled = false;
                tbCameraID.Text = "";
            }
            else tbCameraID.Enabled = true;
        }

        /// <summary>
        /// Lets through backspace (8), space (32), digits 0-9 (48-57) and uppercase A-Z (65-90);
        /// setting Handled swallows anything else. Lowercase letters are rejected; for example, 'a'
        /// is 97, above 90.
        /// </summary>
        private void tbCameraID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar != (char)8) && (e.KeyChar != (char)32))//Backspace and space
                if ((e.KeyChar < (char)48) || (e.KeyChar > (char)57 && e.KeyChar < (char)65) || (e.KeyChar > (char)90))//0~9  A~Z
                {
                    e.Handled = true;
                }
        }

        /// <summary>
        /// Each tick overwrites tbDateTime with the local time in the current culture's default
        /// format, whether or not the box is enabled, so typed text is replaced on the next tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            tbDateTime.Text = DateTime.Now.ToString();
        }

        /// <summary>
        /// Same as the camera ID box: checking clears and disables tbPassword.
        /// </summary>
        private void cbPassword_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPassword.Checked)
            {
                tbPassword.Enabled = false;
                tbPassword.Text = "";
            }
            else tbPassword.Enabled = true;
        }

        /// <summary>
        /// Only digits and backspace pass; space, letters and all other characters are rejected.
        /// </summary>
        private void tbPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8)//Backspace)
                if ((e.KeyChar < (char)48) || (e.KeyChar > (char)57))//0~9
                {
                    e.Handled = true;
                }
        }

        /// <summary>
        /// Unchecking enables manual date entry and forces cbTZSwitch on. With
        /// cbTZSwitch_CheckedChanged, unchecking either box checks the other, so these two handlers
        /// do not leave tbDateTime and cbTimeZone enabled together. Checking the other box runs its
        /// checked branch, which writes nothing back, so the pair does not loop.
        /// </summary>
        private void cbDateTime_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDateTime.Checked)
            {
                tbDateTime.Enabled = false;
            }
            else
            {
                tbDateTime.Enabled = true;
                cbTZSwitch.Checked = true;
            }
        }

        /// <summary>
        /// Mirror of cbDateTime_CheckedChanged: unchecking enables cbTimeZone and checks
        /// cbDateTime.
        /// </summary>
        private void cbTZSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (cbTZSwitch.Checked)
            {
                cbTimeZone.Enabled = false;
            }
            else 
            {
                cbTimeZone.Enabled = true;
                cbDateTime.Checked = true;
            }
        }

        /// <summary>
        /// Runs button2's Click handler first, then copies Parameter.cfg from the current working
        /// directory into the chosen folder, overwriting any file of that name. Cancelling the
        /// dialog skips the copy, but the button2 click has already run.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.button2.PerformClick();
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Only IOException is caught; other exceptions from File.Copy, such as
                    // UnauthorizedAccessException, propagate out of the handler.
                    System.IO.File.Copy("Parameter.cfg", folderBrowserDialog1.SelectedPath + "\\Parameter.cfg", true);
                    MessageBox.Show("The file has been copied to:" + folderBrowserDialog1.SelectedPath + "\\Parameter.cfg");
                }
                catch (System.IO.IOException ex)
                {
                    // Under Mono a copy onto the file itself empties it before it fails, so it is saved again.
                    this.button2.PerformClick();
                    MessageBox.Show(ex.Message);
                }
            }
        }

    }
}
