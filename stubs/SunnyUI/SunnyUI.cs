/*
 * Stand-in for the SunnyUI control library (namespace Sunny.UI), which the package registry here
 * does not serve. It holds only what the program uses, each control on the plain WinForms control
 * of its kind; it draws none of the library's own styles.
 */
using System;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>An edit dialog: a form with an OK button at its bottom that closes it with DialogResult.OK.</summary>
    public class UIEditForm : Form
    {
        protected Button btnOK;
        private bool accepting;
        private DialogResult pending;

        public UIEditForm()
        {
            btnOK = new OkButton { Name = "btnOK", Text = "OK", Dock = DockStyle.Bottom, Height = 35 };
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        /// <summary>
        /// As on .NET, OK sets DialogResult before its Click handlers run, and a handler that sets it back
        /// to None keeps the dialog open. Mono closes a dialog as soon as DialogResult is set, so while the
        /// handlers run the value is held here and handed on after them.
        /// </summary>
        public new DialogResult DialogResult
        {
            get => accepting ? pending : base.DialogResult;
            set { if (accepting) pending = value; else base.DialogResult = value; }
        }

        private class OkButton : Button
        {
            protected override void OnClick(EventArgs e)
            {
                var form = (UIEditForm)FindForm();
                form.accepting = true;
                form.pending = DialogResult.OK;
                try { base.OnClick(e); } finally { form.accepting = false; }
                if (form.pending != DialogResult.None) form.DialogResult = form.pending;
            }
        }
    }

    public class UITabControl : TabControl { }

    public class UITextBox : TextBox { }

    public class UILabel : Label { }

    public class UISymbolButton : Button { }

    public class UICheckBox : CheckBox { }

    public class UIComboBox : ComboBox { }

    /// <summary>Hands out one shared T, made on first use.</summary>
    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        private static T current;

        public static T Current => current ??= new T();
    }
}
