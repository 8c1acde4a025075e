/*
 * Overrides RequiredTextBox's text check with an IPv4 test that splits the trimmed text on dots
 * and checks each part; the tests read the result through IsValid.
 */
namespace SSOAgentUI.Extensions
{
    /// <summary>
    /// Valid when it holds a dotted IPv4 address: four numbers from 0 to 255.
    /// </summary>
    public class IPTextBox : RequiredTextBox
    {
        protected override bool CheckText(string text)
        {
            string[] parts = text.Trim().Split('.');
            if (parts.Length != 4)
            {
                return false;
            }

            foreach (string part in parts)
            {
                // Limiting each part to one to three digits keeps int.Parse from failing.
                // "10..0.1" stops at its empty part, and "256" parses but is refused at 255.
                if (part.Length == 0 || part.Length > 3)
                {
                    return false;
                }
                foreach (char c in part)
                {
                    if (c < '0' || c > '9')
                    {
                        return false;
                    }
                }
                if (int.Parse(part) > 255)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
