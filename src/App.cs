using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obsalin;


public static class App
{
    /// <summary>
    /// The open forms that take the translated texts.
    /// </summary>
    public static List<Form> TranslateForms { get; } = new List<Form>();

    /// <summary>
    /// Writes the type and the message as one line to standard output.
    /// </summary>
    public static void Debug(string message, string type)
    {
        Console.WriteLine("[" + type + "] " + message);
    }
}
