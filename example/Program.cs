// Does what the form that opens the filter dialog does: signs in, opens the dialog on the
// server's data, and prints what the dialog gives back.
// Arguments, both optional: the data file (default: the sample beside this program), the DBType.
using System;
using System.IO;
using System.Windows.Forms;
using Ixtarix.Common;
using ERP.Win.OptComputerLog;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            PublicString.UserGuid = "6f1c2a10-0001-4c3e-9a51-1b2f3c4d5e01";
            PublicString.OperatorInfo.DBType = args.Length > 1 ? args[1] : "sqlserver";
            frmOptFilter dialog = new frmOptFilter();
            dialog.FacadeURL = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OptComputerLog.xml");
            DialogResult result = dialog.ShowDialog();
            Console.WriteLine("DialogResult: " + result);
            Console.WriteLine("sqlFilter: " + dialog.sqlFilter);
        }
    }
}
