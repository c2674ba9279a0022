/*
 * Runs the settings dialog through a real ShowDialog loop and checks how values move between its
 * controls and session.Cfg. Each test builds a fresh session and lets Show run a callback once the
 * form is on screen. Assertions inside the callback see the form's fields. Assertions after Show
 * see what reached the session, either through change handlers or through OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class DialogTests
{
    // Shows the dialog as Program does, runs act once it is on screen, and closes it unless act pressed a button.
    static DialogResult Show(AppSession session, Action<Form> act)
    {
        // Shown fires after Load, so the fields are already filled when act runs. A form still
        // open is closed, which ends the modal loop with DialogResult.Cancel; only an OK that went
        // through returns OK.
        using var form = new FrmYalwaClSetting(session);
        form.Shown += (s, e) => { act(form); if (form.DialogResult == DialogResult.None) form.Close(); };
        return form.ShowDialog();
    }

    /// <summary>
    /// Searching all children reaches controls inside the tab pages. A missing name throws instead
    /// of returning null.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    static AppSession NewSession() => new AppSession("Yalwa", "Yalwa", new AppSettings());

    [Fact]
    public void OpeningFillsTheFieldsFromTheSettingsAndShowsTheTexts()
    {
        var session = NewSession();
        session.Cfg.Username = "ana";
        session.Cfg.PhoneFormat = "628123456789";
        session.Cfg.IsSaveOnlyHasPhone = true;
        session.Cfg.IntervalDetailMax = 12;
        session.Cfg.FilterUrls = "x.com";
        Show(session, form =>
        {
            Assert.Equal("ana", Find<TextBox>(form, "Username").Text);
            Assert.Equal("628123456789", Find<ComboBox>(form, "PhoneFormat").Text);
            Assert.True(Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked);
            Assert.Equal("12", Find<TextBox>(form, "IntervalDetailMax").Text);
            Assert.Equal("x.com", Find<TextBox>(form, "FilterUrls").Text);
            // The window title and captions come from the shared CT texts, not from the designer.
            Assert.Equal(CT.Current.Options, form.Text);
            Assert.Equal(CT.Current.Filters, Find<TabPage>(form, "TabFilters").Text);
            Assert.Equal(CT.Current.Username, Find<Label>(form, "LblUsername").Text);
            Assert.Equal(CT.Current.ResetDefault, Find<Button>(form, "BtnReset").Text);
        });
    }

    [Fact]
    public void PhoneFormatAndInitialsRecomputeThePreview()
    {
        var session = NewSession();
        Show(session, form =>
        {
            // Index 1 is the second designer item, "628123456789".
            Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 1;
            Find<TextBox>(form, "FilterPhoneInitial").Text = "21";
            var info = Find<Label>(form, "FilterPhoneInitialInfo").Text;
            Assert.Contains("21", info);
            Assert.EndsWith(CT.Current.PhoneInitial, info);
        });
        // The dialog closed with Cancel, so these values were stored by the change handlers as
        // they changed, not by OK.
        Assert.Equal("628123456789", session.Cfg.PhoneFormat);
        Assert.Equal("21", session.Cfg.FilterPhoneInitial);
    }

    [Fact]
    public void SaveOnlyHasPhoneIsStoredAtOnce()
    {
        var session = NewSession();
        // No OK is pressed here either; the checkbox handler alone writes the flag.
        Show(session, form => Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true);
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void OkSavesTheFieldsIntoTheSession()
    {
        var session = NewSession();
        var start = DateTime.UtcNow;
        var result = Show(session, form =>
        {
            // Index 2 picks "+628123456789", which is checked below.
            Find<ComboBox>(form, "PhoneFormat").SelectedIndex = 2;
            Find<TextBox>(form, "FilterPhoneInitial").Text = "31";
            Find<TextBox>(form, "Username").Text = "ana";
            Find<TextBox>(form, "Password").Text = "secret";
            var intervals = new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" };
            // Fills the six interval boxes with 2 through 7, so a swapped field shows up as a
            // wrong position in the assertion.
            for (int i = 0; i < intervals.Length; i++) Find<TextBox>(form, intervals[i]).Text = (i + 2).ToString();
            Find<TextBox>(form, "FilterUrls").Text = "x.com";
            Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;
            Find<Button>(form, "btnOK").PerformClick();
        });
        var cfg = session.Cfg;
        Assert.Equal(DialogResult.OK, result);
        Assert.Equal("+628123456789", cfg.PhoneFormat);
        Assert.Equal("31", cfg.FilterPhoneInitial);
        Assert.Equal("ana", cfg.Username);
        // The stored password differs from the typed text but decrypts back to it with the key
        // container named in the next assertion.
        Assert.NotEqual("secret", cfg.Password);
        Assert.Equal("secret", cfg.Password.DecryptRSA(Module1.SERT("㉶㉣㉵㉤㉖㈶㈴㉣㈵㉋㉮㉑㉎㉌㈶㉓㉴㉮㉚㉌", 1729507842)));
        Assert.Equal(new[] { 2, 3, 4, 5, 6, 7 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
        Assert.Equal("x.com", cfg.FilterUrls);
        Assert.True(cfg.IsSaveOnlyHasPhone);
        // OK stamps LastUpdate in UTC, no earlier than the moment the test began.
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
        Assert.True(session.LastUpdate >= start);
    }

    [Fact]
    public void OkWithAnIntervalThatIsNoNumberLogsOneLineSavesNothingAndStaysOpen()
    {
        var session = NewSession();
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        DialogResult result;
        try
        {
            result = Show(session, form =>
            {
                Find<TextBox>(form, "Username").Text = "ana";
                Find<TextBox>(form, "IntervalListMax").Text = "9";
                // Only this box holds no number; the boxes around it hold valid values.
                Find<TextBox>(form, "IntervalNextPageMin").Text = "soon";
                Find<TextBox>(form, "IntervalDetailMax").Text = "8";
                var closed = false;
                form.FormClosed += (s, e) => closed = true;
                Find<Button>(form, "btnOK").PerformClick();
                // OK leaves the form open, so Show's Close ends it and the result is Cancel.
                Assert.False(closed);
            });
        }
        finally
        {
            Console.SetOut(console);
        }
        // The bad field is reported by exactly one non-empty console line.
        Assert.Single(output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        Assert.Equal(DialogResult.Cancel, result);
        // Nothing is saved, not even the fields typed before or after the bad one; all of these
        // still hold the AppSettings defaults.
        Assert.Equal("", session.Cfg.Username);
        Assert.Equal(5, session.Cfg.IntervalListMax);
        Assert.Equal(1, session.Cfg.IntervalNextPageMin);
        Assert.Equal(5, session.Cfg.IntervalDetailMax);
    }

    [Fact]
    public void ResetRefillsTheDefaultsWithAnEmptyPassword()
    {
        var session = NewSession();
        session.Cfg.Username = "ana";
        session.Cfg.IntervalListMin = 7;
        Show(session, form =>
        {
            Find<TextBox>(form, "Password").Text = "secret";
            // Reset replaces both what was loaded from the session and what was typed since,
            // password included, with the values of a fresh AppSettings.
            Find<Button>(form, "BtnReset").PerformClick();
            Assert.Equal("", Find<TextBox>(form, "Username").Text);
            Assert.Equal("", Find<TextBox>(form, "Password").Text);
            // The session had 7, and the default is 1.
            Assert.Equal("1", Find<TextBox>(form, "IntervalListMin").Text);
            Assert.Equal(new AppSettings().FilterUrls, Find<TextBox>(form, "FilterUrls").Text);
        });
    }
}
