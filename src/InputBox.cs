/*
 * Builds a modal prompt dialog in code with a label, a text box and OK/Cancel buttons, shows it,
 * and returns the dialog result. Whatever is in the text box is copied back through the ref
 * parameter. If a validation delegate is given, closing with OK runs it on the text, and a
 * non-empty result keeps the dialog open and shows that message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RollForInitiative
{
    class InputBox
    {
        public static DialogResult Show(string title, string promptText, ref string value)
        {
            // A null validator means no FormClosing handler is attached, so any close is accepted.
            return Show(title, promptText, ref value, null);
        }

        public static DialogResult Show(string title, string promptText, ref string value, InputBoxValidation validation)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(309, 72, 75, 23);
            buttonCancel.SetBounds(228, 72, 75, 23);

            label.AutoSize = true;
            // Right anchors let the text box stretch and the buttons follow the right edge when
            // the width is changed below.
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // Width is at least 300, or the label's right edge plus 10 if wider; for example a
            // label ending at 381 gives 391.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            if (validation != null) form.FormClosing += delegate (object sender, FormClosingEventArgs e)
            {
                // Cancel, Escape and the title-bar close skip validation.
                if (form.DialogResult == DialogResult.OK)
                {
                    string error = validation(textBox.Text);
                    // The assignment sets e.Cancel. Only an empty string lets the form close; any
                    // other result, including null, keeps it open.
                    if (e.Cancel = (error != ""))
                    {
                        MessageBox.Show(form, error, "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        textBox.Focus();
                    }
                }
            };

            DialogResult dialogResult = form.ShowDialog();
            // Runs on both OK and Cancel, so callers must check the returned result before using
            // value.
            value = textBox.Text;
            form.Dispose();

            return dialogResult;
        }
    }

    /// <summary>
    /// Returns an error message for the text, or an empty string when it is acceptable.
    /// </summary>
    public delegate string InputBoxValidation(string text);
}
