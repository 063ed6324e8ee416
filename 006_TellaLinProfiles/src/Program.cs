using System;
using System.Windows.Forms;
using TellaLin.Business;
using TellaLin.Business.Client;
using TellaLin.Xtras;

namespace TellaLin.Profiles
{
    static class Program
    {
        /// <summary>
        /// Binds the business and client services, then opens the main form on the default
        /// database; /principal:&lt;logon&gt; names the user who works.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Factory.Init();
            ClientFactory.InitBindings();
            TellaLinHelper.Initialize(null);
            using (var form = new MainForm())
            {
                form.ParseParameters(args);
                if (form.Initialize())
                {
                    Application.Run(form);
                }
            }
        }
    }
}
