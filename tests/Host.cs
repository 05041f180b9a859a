using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Tests.exe PROGRAM [BUTTON]: runs one program's start in this process, as its own Main does, for the
    /// tests whose path ends the process. Each message the program shows is printed and answered OK;
    /// with BUTTON, that button is pressed once the main window has been shown.
    /// </summary>
    static class Host
    {
        [STAThread]
        static void Main(string[] args)
        {
            Assembly program = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, args[0] + ".exe"));
            string button = args.Length > 1 ? args[1] : null;
            Dialogs dialogs = new Dialogs { Said = text => { Console.WriteLine(text); Console.Out.Flush(); } };
            Application.Idle += delegate
            {
                Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
                if (button == null || main == null || !main.Visible) return;
                string name = button;
                button = null;
                Ui.Field<Button>(main, name).PerformClick();
            };
            program.EntryPoint.Invoke(null, null);
        }
    }
}
