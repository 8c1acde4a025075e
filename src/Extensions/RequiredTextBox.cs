using System.Drawing;
using System.Windows.Forms;

namespace SSOAgentUI.Extensions
{
    /// <summary>
    /// A text box that shows a grey hint while it is empty and unfocused, and that is valid
    /// when it holds some non-blank text. The other validating boxes derive from it.
    /// </summary>
    public class RequiredTextBox : TextBox
    {
        private string hint = "";
        private bool hintShown;
        private ErrorProvider errorProvider = new ErrorProvider();

        public string ErrorMessage { get; set; }

        public string Hint
        {
            get { return hint; }
            set
            {
                hint = value ?? "";
                if (hintShown || base.Text == "")
                {
                    HideHint();
                    ShowHint();
                }
            }
        }

        /// <summary>
        /// The text typed or set from code. While the hint shows, this is empty.
        /// </summary>
        public override string Text
        {
            get { return hintShown ? "" : base.Text; }
            set
            {
                HideHint();
                base.Text = value;
                if (!Focused)
                {
                    ShowHint();
                }
            }
        }

        /// <summary>
        /// Checks the text, and shows ErrorMessage beside the box when it is invalid or clears it
        /// when it is valid.
        /// </summary>
        public bool IsValid
        {
            get
            {
                bool valid = CheckText(Text);
                errorProvider.SetError(this, valid ? "" : ErrorMessage);
                return valid;
            }
        }

        protected virtual bool CheckText(string text)
        {
            return text.Trim() != "";
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            HideHint();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(System.EventArgs e)
        {
            base.OnLostFocus(e);
            ShowHint();
        }

        private void ShowHint()
        {
            if (!hintShown && base.Text == "" && hint != "")
            {
                hintShown = true;
                base.ForeColor = Color.Gray;
                base.Text = hint;
            }
        }

        private void HideHint()
        {
            if (hintShown)
            {
                hintShown = false;
                base.Text = "";
            }
            base.ForeColor = SystemColors.WindowText;
        }
    }
}
