namespace SSOAgentUI.Extensions
{
    /// <summary>
    /// Valid when it holds a port number, a whole number from 1 to 65535.
    /// </summary>
    public class PortTextBox : RangeTextBox
    {
        public PortTextBox()
        {
            MinValue = 1;
            MaxValue = 65535;
        }
    }
}
