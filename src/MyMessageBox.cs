/*
 * Wraps Windows Forms dialogs: a modal one-line text prompt built in code, plus MessageBox.Show
 * shortcuts with fixed icons and buttons. Some shortcuts carry preset Turkish messages and an
 * empty title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BraroRix
{
    public static class MyMessageBox
    {
        /// <summary>
        /// The ref value supplies the initial text and receives the box's text after the dialog
        /// closes, whether OK or Cancel was pressed, so callers must check the returned
        /// DialogResult.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "Tamam";
            buttonCancel.Text = "İptal";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            // The width is max(300, label.Right + 10). Shrinking the form from 396 to 300 after
            // the controls are added moves the right-anchored controls: both buttons shift 96
            // pixels left (OK to x 132) and the text box narrows from 372 to 276.
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            // Enter triggers OK and Esc triggers Cancel.
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        public static string InternetMessage { get { return "İnternetinizini Kontrol Edin."; } }

        /// <summary>
        /// These presets pass an empty title; the confirm question returns Yes or No.
        /// </summary>
        public static DialogResult MyMboxInternet()
        {
            return MyMboxError(InternetMessage, "");
        }
        public static DialogResult MyMboxConfirm()
        {
            return MyMboxQuestions("İşlemi Onaylıyor Musunuz?", "");
        }
        public static DialogResult MyMboxNotEnterAuthority()
        {
            return MyMboxWarning("Yetkiniz Bulunmamaktadır.", "");
        }
        public static DialogResult MyMboxInformation(string message, string title)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        public static DialogResult MyMboxWarning(string message, string title)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        public static DialogResult MyMboxError(string message, string title)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        public static DialogResult MyMboxQuestions(string message, string title)
        {
            return MessageBox.Show(message, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
