using System;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class DialogTests
{
    // Shows the dialog as Program does, runs act once it is on screen, and closes it unless act pressed a button.
    static DialogResult Show(AppSession session, Action<Form> act)
    {
        using var form = new FrmYalwaClSetting(session);
        form.Shown += (s, e) => { act(form); if (form.DialogResult == DialogResult.None) form.Close(); };
        return form.ShowDialog();
    }

    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    [Fact]
    public void OkSavesTheFieldsIntoTheSession()
    {
        var session = new AppSession("Yalwa", "Yalwa", new AppSettings());
        var result = Show(session, form =>
        {
            Find<TextBox>(form, "Username").Text = "ana";
            Find<TextBox>(form, "IntervalListMax").Text = "9";
            Find<Button>(form, "btnOK").PerformClick();
        });
        Assert.Equal(DialogResult.OK, result);
        Assert.Equal("ana", session.Cfg.Username);
        Assert.Equal(9, session.Cfg.IntervalListMax);
    }
}
