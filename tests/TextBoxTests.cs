/*
 * Checks the validating text boxes: the hint of an empty RequiredTextBox inside a shown editor,
 * and the accepted ranges of IPTextBox, RangeTextBox and PortTextBox built on their own.
 */
using System.Drawing;
using System.Windows.Forms;
using SSOAgentUI.Extensions;
using Xunit;

namespace SSOAgentUI.Tests
{
    public class TextBoxTests
    {
        [Fact]
        public void Hint_ShowsWhileEmptyAndUnfocused_AndIsNeverInput()
        {
            UCExchangeServerEditor editor = new UCExchangeServerEditor(UCExchangeServerEditor.ADD);
            // The editor sits on a shown form so that Focus takes effect. DoEvents after each
            // focus change lets the enter and leave handling run before the asserts.
            using (Form form = UI.Show(editor))
            {
                RequiredTextBox name = UI.Get<RequiredTextBox>(editor, "tbFriendlyName");
                IPTextBox ip = UI.Get<IPTextBox>(editor, "tbIP");

                // The gray hint shows while Text stays empty, so the box still counts as empty: it
                // is invalid and shows "Input Required!".
                Assert.Equal("", name.Text);
                Assert.Equal(Color.Gray, name.ForeColor);
                Assert.False(name.IsValid);
                Assert.Equal("Input Required!", UI.Error(name));

                name.Focus();
                Application.DoEvents();
                Assert.Equal("", name.Text);
                Assert.NotEqual(Color.Gray, name.ForeColor);

                name.Text = "Mail";
                ip.Focus();
                Application.DoEvents();
                Assert.Equal("Mail", name.Text);
                Assert.NotEqual(Color.Gray, name.ForeColor);
                Assert.True(name.IsValid);
                Assert.Equal("", UI.Error(name));

                name.Focus();
                // Emptying the box and leaving it brings the gray hint back.
                name.Text = "";
                ip.Focus();
                Application.DoEvents();
                Assert.Equal("", name.Text);
                Assert.Equal(Color.Gray, name.ForeColor);
            }
        }
        [Theory]
        [InlineData("192.168.0.255", true)]
        [InlineData(" 0.0.0.0 ", true)]
        [InlineData("10.0.0", false)]
        [InlineData("10.0.0.256", false)]
        [InlineData("10.0.-1.1", false)]
        [InlineData("10..0.1", false)]
        public void IPTextBox_TakesFourNumbersFrom0To255(string text, bool valid)
        {
            Assert.Equal(valid, new IPTextBox { Text = text }.IsValid);
        }

        /// <summary>
        /// The bounds are inclusive: 1800 and 21600 pass, one past either bound fails, and a
        /// decimal fails.
        /// </summary>
        [Theory]
        [InlineData("1800", true)]
        [InlineData("21600", true)]
        [InlineData("1799", false)]
        [InlineData("21601", false)]
        [InlineData("2000.5", false)]
        public void RangeTextBox_TakesWholeNumbersFromMinToMax(string text, bool valid)
        {
            Assert.Equal(valid, new RangeTextBox { MinValue = 1800, MaxValue = 21600, Text = text }.IsValid);
        }

        [Theory]
        [InlineData("1", true)]
        [InlineData("65535", true)]
        [InlineData("0", false)]
        [InlineData("65536", false)]
        public void PortTextBox_TakesPortsFrom1To65535(string text, bool valid)
        {
            Assert.Equal(valid, new PortTextBox { Text = text }.IsValid);
        }
    }
}
