// The host example: does the mail client's part and no more, on the stand-ins in stubs/. It opens
// the store file given on the command line, loads the add-in, shows the client's window, and
// shuts the add-in down when the window closes.
using System;
using System.Windows.Forms;
using Interop.Outlook;

namespace AutoMate.Host
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            OutlookApplication outlook = new OutlookApplication(MailStore.Store.Load(args[0]));
            AddinModule module = new AddinModule();
            OutlookExplorer explorer = new OutlookExplorer(outlook, module);
            module.OnConnection(outlook);
            Application.Run(explorer);
            module.OnDisconnection();
        }
    }
}
