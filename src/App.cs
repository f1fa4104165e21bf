/*
 * Starts the program on an STA thread and runs a settings form for a new session built from
 * default settings. It also keeps a shared list of forms and a helper that writes category-tagged
 * trace messages.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string category)
        {
            Trace.WriteLine(message, category);
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FrmRumahComSetting(new AppSession("RumahCom", "RumahCom", new AppSettings())));
        }
    }
}
