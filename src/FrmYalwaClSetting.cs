/*
 * A settings dialog that loads an AppSettings object from the session into its controls and writes
 * the edited values back. Load fills the controls through SetCfg, then turns on IsLoaded so the
 * phone-prefix preview is only rebuilt from complete data. Some handlers write straight into
 * Session.Cfg as the user edits, while btnOK_Click validates and copies the rest. If any step of
 * saving throws, btnOK_Click restores a snapshot of the previous settings.
 */
using Obsalin; using Sunny.UI; using System; using System.Collections.Generic; using System.Linq; using System.Text; using System.Windows.Forms;
using static Module1;
using Mapster;

namespace Obsalin
{
    public partial class FrmYalwaClSetting : UIEditForm
    {
        AppSession Session;
        /// <summary>
        /// Stays false while SetCfg fills the controls during Load, so the change handlers skip
        /// SetFilterPhoneInitial until every field holds its loaded value.
        /// </summary>
        bool IsLoaded = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmYalwaClSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // The tab pages take the form's background colour so they do not show their own
            // default.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes to the live session config at once rather than waiting for OK.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (IsLoaded) SetFilterPhoneInitial();
        }

        private void FrmYalwaClSetting_Load(object sender, EventArgs e)
        {
            // IsLoaded must be set only after this call, because SetCfg changes PhoneFormat and
            // FilterPhoneInitial, whose handlers check the flag.
            SetCfg(Session.Cfg);

            IsLoaded = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A fresh AppSettings supplies the default values; they only reach the session config
            // when OK saves them or a live handler copies them.
            var cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            #region "[Save]"

            // Records how far the save got (0, then 2, then 3) so the debug message shows which
            // stage threw.
            int check_point_index = 00;
            // Mapster copies the current config into a new object, which serves as the rollback
            // snapshot.
            var saved = Session.Cfg.Adapt<AppSettings>();
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                check_point_index = 02;
                #region [Save IntervalListMin.Text*]
                if (IntervalListMin.Text == SERT("㚚", 1006384810)) IntervalListMin.Text = SERT("⋮", 596058847);
                if (IntervalListMax.Text == SERT("죊", 1031260410)) IntervalListMax.Text = SERT("硿", 1684961354);
                #endregion [Save IntervalListMin.Text*]

                #region [Save IntervalNextPageMin.Text*]
                if (IntervalNextPageMin.Text == SERT("莋", 665748411)) IntervalNextPageMin.Text = SERT("㸖", 1806515751);
                if (IntervalNextPageMax.Text == SERT("縑", 1744207393)) IntervalNextPageMax.Text = SERT("嶍", 809131448);
                #endregion [Save IntervalNextPageMin.Text*]

                #region [Save IntervalDetailMin.Text*]
                if (IntervalDetailMin.Text == SERT("쉢", 513000018)) IntervalDetailMin.Text = SERT("\uE147", 1259200886);
                if (IntervalDetailMax.Text == SERT("掦", 283927446)) IntervalDetailMax.Text = SERT("⊌", 1872175801);
                #endregion [Save IntervalDetailMin.Text*]

                #region [FilterUrls.Text*]
                // Removes just one trailing character when it matches; a second matching character
                // before it stays.
                if (StringHelper.Right(FilterUrls.Text, 1) == SERT("䠢", 1267157086)) FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);
                #endregion [FilterUrls.Text*]
                check_point_index = 03;

                Session.Cfg.Username = Username.Text;
                // The password is stored RSA-encrypted with a fixed key string; SetCfg decrypts it
                // with its own key string.
                Session.Cfg.Password = Password.Text.EncryptRSA(SERT("㉶㉣㉵㉤㉖㈶㈴㉣㈵㉋㉮㉑㉎㉌㈶㉓㉴㉮㉚㉌", 1729507842));

                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // A non-numeric or out-of-range entry makes Convert.ToInt32 throw, which sends
                // control to the catch block with check_point_index at 3.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);

                Session.Cfg.FilterUrls = FilterUrls.Text;
                Session.LastUpdate = DateTime.UtcNow;

            }
            catch (Exception ex)
            {
                // Mapster maps the snapshot back onto the existing Session.Cfg object, so other
                // holders of that reference see the old values again.
                saved.Adapt(Session.Cfg);
                // Setting DialogResult to None keeps a modal form open, so the user can correct
                // the input.
                DialogResult = DialogResult.None;
                App.Debug(string.Format(SERT("", 457787415), check_point_index, ex.Message), SERT("\uF63D\uF61A\uF612\uF61B", 550958708));
            }
            #endregion [Save]
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (IsLoaded) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            // Every field is overwritten, so calling this with new AppSettings() resets the whole
            // form.
            Username.Text = cfg.Username;
            // Cleared first so a missing stored password leaves the box empty instead of keeping
            // earlier text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, which clears
            // the selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA(SERT("ὕὀὖ\u1F47ήἕ\u1F17ὀ\u1F16ὨὍὲὭὯἕὰὗὍόὯ", 1730813729));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            var en = CT.Current;

            Text = en.Options;
            TabOptions.Text = en.Options;
            TabFilters.Text = en.Filters;
            LblLogin.Text = en.Login;
            LblUsername.Text = en.Username;
            LblPassword.Text = en.Password;
            LblOptions.Text = en.Options;
            IsSaveOnlyHasPhone.Text = en.IsSaveOnlyHasPhone;
            LblInterval.Text = en.Interval;
            LblIntervalList.Text = en.GetList;
            LblIntervalNextPage.Text = en.NextPage;
            LblIntervalDetail.Text = en.GetDetail;
            LblSecond1.Text = en.Seconds;
            LblSecond2.Text = en.Seconds;
            LblSecond3.Text = en.Seconds;
            LblFilterUrls.Text = en.FilterBlockedUrls;
            BtnReset.Text = en.ResetDefault;
        }

        /// <summary>
        /// Builds a preview of the phone-number filter and shows it beside the filter box, saving
        /// the cleaned filter text to the config on the way.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // Default preview text, kept when a field is empty or the build throws.
            var info = SERT("朜朝", 431347613);

            try
            {
                // Strips every occurrence of one character from the user's entry, then stores the
                // cleaned text in the config.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(SERT("⹋", 562703980), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // The prefix is the part of the selected phone format that lies between two
                    // marker strings.
                    var prefix = StringHelper.GetBetween(PhoneFormat.Text, SERT("걽", 1174711381), SERT("\u0010", 532283449));
                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Empty entries are kept, so two separators in a row still produce a
                        // preview item made of the prefix and suffix alone.
                        var values = FilterPhoneInitial.Text.Split(SERT("溅", 2013228734), StringSplitOptions.None);
                        var list = new List<string>();
                        foreach (var item in values)
                        {
                            list.Add(prefix + item + SERT("녛녛", 752988451));
                        }
                        // For example, a filter with three entries gives three prefix+entry+suffix
                        // strings joined by the separator.
                        info = string.Join(SERT("滜滐", 1599696624), list);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug(SERT("朸", 784183322) + ex.Message, SERT("矎矹矹矤矹", 2117433227));
            }

            // Runs even after an exception, so the label always gets its text, with the label text
            // taken from CT.Current appended.
            FilterPhoneInitialInfo.Text = info + SERT("阹阷", 669226519) + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is created only when the designer adds components, so it
            // may be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
