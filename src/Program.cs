/*
 * Opens a Table form seeded from an optional integer mask argument, then writes the form's
 * returnValue to standard output once the form closes.
 */
using System;
using System.Windows.Forms;

namespace DisabledSlots
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Non-numeric text in the first argument makes int.Parse throw before any window
            // appears.
            int initValue = args.Length > 0 ? int.Parse(args[0]) : 0;
            Table table = new Table(initValue);
            Application.Run(table);
            Console.WriteLine(table.returnValue);
        }
    }
}
