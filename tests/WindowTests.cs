/*
 * Drives the launcher and both settings windows through their private fields, checking that each
 * launcher button opens its own window and that picking a country, then an operator, fills the
 * settings boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GarlaLix.Tests
{
    public class WindowTests
    {
        [Theory]
        [InlineData("button1", typeof(Form35))]
        [InlineData("button2", typeof(Form40))]
        public void LauncherButtonOpensItsWindow(string button, Type window)
        {
            using (var main = new FormMain())
            {
                main.Show();
                Assert.NotNull(main.Icon);
                Assert.NotNull(Ui.Get<Button>(main, button).BackgroundImage);
                Type opened = null;
                // The answer is queued before the click because a modal window would block
                // PerformClick; the timer records and closes it, so opened is set once the click
                // returns.
                Ui.AnswerNext(f => { opened = f.GetType(); f.Close(); });
                Ui.Get<Button>(main, button).PerformClick();
                Assert.Equal(window, opened);
            }
        }

        [Theory]
        [InlineData(typeof(Form35))]
        [InlineData(typeof(Form40))]
        public void CountryListsOperatorsAndOperatorFillsSettings(Type window)
        {
            using (var form = Ui.Show(window))
            {
                // Setting the country refills cbOperators, so it is read only afterwards.
                Ui.Get<ComboBox>(form, "cbCountry").SelectedIndex = 2;
                var operators = Ui.Get<ComboBox>(form, "cbOperators");
                Assert.Equal(new[] { "China Mobile", "China Unicom" }, operators.Items.Cast<string>());
                operators.SelectedIndex = 1;
                // Compared pairwise with fields in the same order; the user-name box is expected
                // to stay empty.
                var expected = new[] { "3gnet", "http://mmsc.myuni.com.cn", "3gwap", "10.0.0.172", "80", "" };
                var fields = new[] { "tGPRSAPN", "tMMSC", "tMMSAPN", "tMMSProxy", "tMMSPort", "tMMSUserName" };
                Assert.Equal(expected, fields.Select(name => Ui.Get<TextBox>(form, name).Text));
            }
        }
    }
}
