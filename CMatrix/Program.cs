using System;
using System.Windows.Forms;
using CommonLib;

namespace CMatrix
{
    static class Program
    {
        /// <summary>
        /// Opens the link to the matrix at the address given as the first argument (host:port,
        /// default localhost:10001) and runs the main window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string address = args.Length > 0 ? args[0] : "localhost:10001";
            string[] host_port = address.Split(':');
            Scaler s = new Scaler();
            try
            {
                s.Connect(host_port[0], int.Parse(host_port[1]));
            }
            catch (Exception ex)
            {
                MessageBox.Show("The matrix at " + address + " cannot be reached: " + ex.Message, "CMatrix", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new frmMain(s));
        }
    }
}
