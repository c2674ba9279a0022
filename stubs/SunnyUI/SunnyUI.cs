/*
 * Stand-in for the SunnyUI control library (namespace Sunny.UI), which the package registry here
 * does not serve. It holds only what the program uses, each control on the plain WinForms control
 * of its kind; it draws none of the library's own styles.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>An edit dialog: a form with an OK button at its bottom that closes it with DialogResult.OK.</summary>
    public class UIEditForm : Form
    {
        protected Button btnOK;

        public UIEditForm()
        {
            btnOK = new Button { Name = "btnOK", Text = "OK", Dock = DockStyle.Bottom, Height = 35, DialogResult = DialogResult.OK };
            Controls.Add(btnOK);
            AcceptButton = btnOK;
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
