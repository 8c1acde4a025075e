namespace SSOAgentUI.Extensions
{
    /// <summary>
    /// Valid when it holds a whole number from MinValue to MaxValue.
    /// </summary>
    public class RangeTextBox : RequiredTextBox
    {
        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        protected override bool CheckText(string text)
        {
            int value;
            return int.TryParse(text, out value) && value >= MinValue && value <= MaxValue;
        }
    }
}
