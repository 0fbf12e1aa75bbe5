// Stands in for FileZilla, the FTP client FTPShell starts with the address to open
// (ftp://user:password@server:21). It is a host program, not rebuilt here: this one only says,
// on its output and in a window, which address it was asked to open.
using System;
using System.Windows.Forms;

namespace FileZilla
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string address = string.Join(" ", args);
            Console.WriteLine("FileZilla: " + address);
            Form form = new Form();
            form.Text = "FileZilla";
            form.Controls.Add(new Label { Text = address, Dock = DockStyle.Fill });
            Application.Run(form);
        }
    }
}
