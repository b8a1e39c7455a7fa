using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarlaLix.Tests
{
    public class FileTests
    {
        // Offsets in Parameter.cfg of cbImageSize, cbMMSMax, the encryption choice, nudMMSMax,
        // dtpTimeLapse, the shown date and time, tGPRSUserName and, in Form40, the PCBits byte.
        [Theory]
        [InlineData(typeof(Form35), 3, new[] { 14, 35, 44, 45, 50, 68, 106 })]
        [InlineData(typeof(Form40), 4, new[] { 17, 37, 47, 48, 54, 72, 110, 50 })]
        public void SaveWritesEveryKindOfSettingAndLoadBringsItBack(Type window, int deviceType, int[] at)
        {
            Ui.InNewFolder();
            using (var form = Ui.Show(window))
            {
                T Get<T>(string name) => Ui.Get<T>(form, name);
                Get<ComboBox>("cbSIMAutoMatch").SelectedIndex = 1;
                Get<ComboBox>("cbCountry").SelectedIndex = 2;
                Get<ComboBox>("cbOperators").SelectedIndex = 1;
                Get<TextBox>("tGPRSUserName").Text = "user";
                Get<ComboBox>("cbImageSize").SelectedIndex = 3;
                Get<CheckBox>("cbMMSMax").Checked = false;
                Get<NumericUpDown>("nudMMSMax").Value = 7;
                Get<RadioButton>("rbEncrypt2").Checked = true;
                Get<DateTimePicker>("dtpTimeLapse").Value = new DateTime(2000, 1, 1, 1, 2, 3);
                Get<TextBox>("tbDateTime").Text = new DateTime(2026, 12, 18, 9, 30, 15).ToString();
                if (window == typeof(Form40))
                {
                    Get<ComboBox>("cbMultiShot").SelectedIndex = 4;
                    Get<CheckBox>("PCBit3").Checked = true;
                }
                Get<ComboBox>("cb3GSwitch").SelectedIndex = 0;
                Get<Button>("button2").PerformClick();

                byte[] file = File.ReadAllBytes("Parameter.cfg");
                Assert.Equal(new byte[] { 1, (byte)deviceType }, file.Take(2));
                Assert.Equal(new byte[] { 3, 0, 2, 7 }, new[] { file[at[0]], file[at[1]], file[at[2]], file[at[3]] });
                Assert.Equal(new byte[] { 1, 2, 3 }, file.Skip(at[4]).Take(3));
                Assert.Equal(new byte[] { 26, 12, 18, 9, 30, 15 }, file.Skip(at[5]).Take(6));
                Assert.Equal(new byte[] { (byte)'u', (byte)'s', (byte)'e', (byte)'r', 0xFF }, file.Skip(at[6]).Take(5));
                if (at.Length > 7)
                {
                    Assert.Equal(0b01001, file[at[7]]);
                }

                Get<ComboBox>("cbSIMAutoMatch").SelectedIndex = 0;
                Get<ComboBox>("cbCountry").SelectedIndex = 0;
                Get<ComboBox>("cbImageSize").SelectedIndex = 0;
                Get<CheckBox>("cbMMSMax").Checked = true;
                Get<NumericUpDown>("nudMMSMax").Value = 1;
                Get<RadioButton>("rbEncrypt0").Checked = true;
                Get<DateTimePicker>("dtpTimeLapse").Value = new DateTime(2000, 1, 1, 0, 0, 30);
                Get<ComboBox>(window == typeof(Form40) ? "cbMultiShot" : "cbSMSCtrl").SelectedIndex = 0;
                Get<Button>("button1").PerformClick();

                Assert.False(Get<ComboBox>("cbCountry").Enabled);
                Assert.False(Get<NumericUpDown>("nudMMSMax").Enabled);
                Assert.Equal(new[] { 0, 1, 2, 1, 3 }, new[] { "cb3GSwitch", "cbSIMAutoMatch", "cbCountry", "cbOperators", "cbImageSize" }.Select(name => Get<ComboBox>(name).SelectedIndex));
                Assert.Equal(new[] { "3gnet", "user", "http://mmsc.myuni.com.cn" }, new[] { "tGPRSAPN", "tGPRSUserName", "tMMSC" }.Select(name => Get<TextBox>(name).Text));
                Assert.False(Get<CheckBox>("cbMMSMax").Checked);
                Assert.Equal(7, Get<NumericUpDown>("nudMMSMax").Value);
                Assert.True(Get<RadioButton>("rbEncrypt2").Checked);
                Assert.Equal(new TimeSpan(1, 2, 3), Get<DateTimePicker>("dtpTimeLapse").Value.TimeOfDay);
                if (window == typeof(Form40))
                {
                    Assert.Equal(new[] { true, false, false, true, false }, Enumerable.Range(0, 5).Select(i => Get<CheckBox>("PCBit" + i).Checked));
                }
            }
        }

        [Fact]
        public void LoadRefusesAnotherDevicesFileAndChangesNothingWithoutAFile()
        {
            Ui.InNewFolder();
            using (var form40 = Ui.Show(typeof(Form40)))
            {
                Ui.Get<Button>(form40, "button2").PerformClick();
            }
            using (var form35 = Ui.Show(typeof(Form35)))
            {
                var imageSize = Ui.Get<ComboBox>(form35, "cbImageSize");
                imageSize.SelectedIndex = 3;
                foreach (bool removeFile in new[] { false, true })
                {
                    if (removeFile)
                    {
                        File.Delete("Parameter.cfg");
                    }
                    bool said = false;
                    Ui.AnswerNext(message => { said = true; message.Close(); });
                    Ui.Get<Button>(form35, "button1").PerformClick();
                    Assert.True(said);
                    Assert.Equal(3, imageSize.SelectedIndex);
                }
            }
        }

        [Theory]
        [InlineData(typeof(Form35))]
        [InlineData(typeof(Form40))]
        public void ExportCopiesTheSavedFileToTheChosenFolder(Type window)
        {
            string target = Path.Combine(Ui.InNewFolder(), "export");
            Directory.CreateDirectory(target);
            using (var form = Ui.Show(window))
            {
                // The clock stays still, so both saves write the same date and time.
                Ui.Get<Timer>(form, "timer1").Stop();
                // The working folder itself is a target that cannot take the copy; the saved file must stay whole.
                foreach (string folder in new[] { target, Environment.CurrentDirectory })
                {
                    Ui.Get<FolderBrowserDialog>(form, "folderBrowserDialog1").SelectedPath = folder;
                    Ui.AnswerNext(dialog =>
                    {
                        Ui.AnswerNext(message => message.Close());
                        dialog.DialogResult = DialogResult.OK;
                    });
                    Ui.Get<Button>(form, "button3").PerformClick();
                    Assert.Equal(File.ReadAllBytes("Parameter.cfg"), File.ReadAllBytes(Path.Combine(target, "Parameter.cfg")));
                }
            }
        }
    }
}
