/*
 * Opens the settings dialog on a new session with default settings. Only when the dialog closes
 * with OK does it print the settings as indented JSON.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Obsalin;


static class Program
{
    [STAThread]
    static void Main()
    {
        var session = new AppSession("Yalwa", "Yalwa", new AppSettings());
        using var form = new FrmYalwaClSetting(session);
        if (form.ShowDialog() == DialogResult.OK)
            Console.WriteLine(JsonConvert.SerializeObject(session.Cfg, Formatting.Indented));
    }
}
