using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GarlaLix.Tests
{
    public class RuleTests
    {
        [Fact]
        public void Form35StartsLikeForm40AndItsClockTicks()
        {
            using (var form35 = Ui.Show(typeof(Form35)))
            using (var form40 = Ui.Show(typeof(Form40)))
            {
                var shared = typeof(Form35).GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => typeof(Control).IsAssignableFrom(f.FieldType) && typeof(Form40).GetField(f.Name, BindingFlags.NonPublic | BindingFlags.Instance) != null);
                foreach (var field in shared)
                {
                    var mine = Ui.Get<Control>(form35, field.Name);
                    var theirs = Ui.Get<Control>(form40, field.Name);
                    Assert.True(mine.Enabled == theirs.Enabled, field.Name + " enabled");
                    Assert.True((mine as ComboBox)?.SelectedIndex == (theirs as ComboBox)?.SelectedIndex, field.Name + " index");
                    Assert.True((mine as CheckBox)?.Checked == (theirs as CheckBox)?.Checked, field.Name + " checked");
                    Assert.True((mine as RadioButton)?.Checked == (theirs as RadioButton)?.Checked, field.Name + " checked");
                }
                var clock = Ui.Get<TextBox>(form35, "tbDateTime");
                var until = DateTime.Now.AddSeconds(3);
                while (clock.Text == "" && DateTime.Now < until)
                {
                    Application.DoEvents();
                }
                Assert.NotEqual("", clock.Text);
            }
        }

        [Theory]
        [InlineData(typeof(Form35))]
        [InlineData(typeof(Form40))]
        public void ThreeGOffDisablesCellularAndOnRestoresWhatTheChoicesAllow(Type window)
        {
            using (var form = Ui.Show(window))
            {
                Ui.Get<ComboBox>(form, "cbSIMAutoMatch").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "cbSMTPSwitch").SelectedIndex = 1;
                Ui.Get<ComboBox>(form, "cbFTPSwitch").SelectedIndex = 1;
                Ui.Get<CheckBox>(form, "cbMMSMax").Checked = false;
                var section = new[] { "cbSIMAutoMatch", "cbCountry", "cbOperators", "groupBox2", "groupBox3", "groupBox4", "groupBox5", "groupBox6", "cbMMSSwitch", "cbSMTPSwitch", "cbFTPSwitch", "cbPicSize", "cbSMSCtrl", "cbMMSMax", "nudMMSMax", "cbDailyReport", "dtpDailyReport" };
                Ui.Get<ComboBox>(form, "cb3GSwitch").SelectedIndex = 0;
                Assert.All(section, name => Assert.False(Ui.Get<Control>(form, name).Enabled, name));
                Ui.Get<ComboBox>(form, "cb3GSwitch").SelectedIndex = 1;
                var off = new[] { "groupBox5", "dtpDailyReport" };
                Assert.All(section, name => Assert.True(Ui.Get<Control>(form, name).Enabled != off.Contains(name), name));
            }
        }

        [Theory]
        [InlineData(typeof(Form35))]
        [InlineData(typeof(Form40))]
        public void DelayAndTimeLapseKeepTheirMinimums(Type window)
        {
            using (var form = Ui.Show(window))
            {
                var delay = Ui.Get<DateTimePicker>(form, "dtpDelay");
                var lapse = Ui.Get<DateTimePicker>(form, "dtpTimeLapse");
                delay.Value = new DateTime(2000, 1, 1, 0, 0, 1);
                lapse.Value = new DateTime(2000, 1, 1, 0, 0, 4);
                Assert.Equal(TimeSpan.FromSeconds(3), delay.Value.TimeOfDay);
                Assert.Equal(TimeSpan.FromSeconds(5), lapse.Value.TimeOfDay);
                delay.Value = new DateTime(2000, 1, 1, 0, 1, 1);
                lapse.Value = new DateTime(2000, 1, 1, 1, 0, 1);
                Assert.Equal(new TimeSpan(0, 1, 1), delay.Value.TimeOfDay);
                Assert.Equal(new TimeSpan(1, 0, 1), lapse.Value.TimeOfDay);
            }
        }

        [Theory]
        [InlineData(typeof(Form35))]
        [InlineData(typeof(Form40))]
        public void CameraIdAndPasswordRefuseOtherKeys(Type window)
        {
            using (var form = Ui.Show(window))
            {
                var cameraId = Ui.Get<TextBox>(form, "tbCameraID");
                var password = Ui.Get<TextBox>(form, "tbPassword");
                Assert.All("09AZ \b", key => Assert.False(Ui.Refuses(cameraId, key), "camera ID " + key));
                Assert.All("az-@[", key => Assert.True(Ui.Refuses(cameraId, key), "camera ID " + key));
                Assert.All("09\b", key => Assert.False(Ui.Refuses(password, key), "password " + key));
                Assert.All("A /:", key => Assert.True(Ui.Refuses(password, key), "password " + key));
            }
        }

        [Fact]
        public void Form40MultiShotLeavesItsShotBitsAndClearsTheRest()
        {
            using (var form = Ui.Show(typeof(Form40)))
            {
                var multiShot = Ui.Get<ComboBox>(form, "cbMultiShot");
                var bits = Enumerable.Range(0, 5).Select(i => Ui.Get<CheckBox>(form, "PCBit" + i)).ToArray();
                multiShot.SelectedIndex = 4;
                Assert.All(bits, bit => { Assert.True(bit.Enabled); bit.Checked = true; });
                for (int n = 3; n >= 0; n--)
                {
                    multiShot.SelectedIndex = n;
                    Assert.Equal(bits.Select((bit, i) => i <= n), bits.Select(bit => bit.Enabled));
                    Assert.Equal(bits.Select((bit, i) => i <= n), bits.Select(bit => bit.Checked));
                }
            }
        }

        [Fact]
        public void Form40TransferVideoCapsTheVideoLength()
        {
            using (var form = Ui.Show(typeof(Form40)))
            {
                var length = Ui.Get<NumericUpDown>(form, "nudVideoLength");
                length.Value = 30;
                Ui.Get<ComboBox>(form, "cbTransVideo").SelectedIndex = 1;
                Assert.Equal(10, length.Maximum);
                Assert.Equal(10, length.Value);
                Ui.Get<ComboBox>(form, "cbTransVideo").SelectedIndex = 0;
                Assert.Equal(59, length.Maximum);
            }
        }

        [Fact]
        public void Form40DateTimeAndTimeZoneAreNeverBothEditable()
        {
            using (var form = Ui.Show(typeof(Form40)))
            {
                var dateTime = Ui.Get<CheckBox>(form, "cbDateTime");
                var timeZone = Ui.Get<CheckBox>(form, "cbTZSwitch");
                dateTime.Checked = false;
                Assert.True(Ui.Get<TextBox>(form, "tbDateTime").Enabled);
                Assert.True(timeZone.Checked);
                Assert.False(Ui.Get<ComboBox>(form, "cbTimeZone").Enabled);
                timeZone.Checked = false;
                Assert.True(Ui.Get<ComboBox>(form, "cbTimeZone").Enabled);
                Assert.True(dateTime.Checked);
                Assert.False(Ui.Get<TextBox>(form, "tbDateTime").Enabled);
            }
        }
    }
}
