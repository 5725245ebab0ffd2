/*
 * A TextBox that shows a focus colour while it is editable and, when IsDecimal is set, accepts
 * only digits, backspace and one '.'.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;


namespace pelriRen
{
    public class MyTextBox : TextBox 
    {
        private bool isDecimal;
        public bool IsDecimal
        {
            get { return this.isDecimal; }
            set { this.isDecimal = value; }
        }


        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // Read-only boxes keep their colour, so focus does not look like an editable field.
            if (!this.ReadOnly)
               this.BackColor = AppSettings.BackColorFocusd;
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            if (!this.ReadOnly)
                this.BackColor = AppSettings.BackColorNormal;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            if (this.IsDecimal)
            {
                    // Allows only ASCII 0 to 9, backspace and '.'. The '.' is fixed here and does
                    // not depend on the culture.
                    if ((e.KeyChar < 0x30 || e.KeyChar >0x39 ) && e.KeyChar != 8 && e.KeyChar != '.' )
                        e.Handled = true;

                    if (e.KeyChar == '.')
                    {
                        if (this.Text.IndexOf(".") != -1)
                            e.Handled = true;
                    }
            }

        }


    }
}
