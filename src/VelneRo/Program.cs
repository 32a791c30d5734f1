/*
 * Windows Forms entry point. It configures log4net and fixes the UI thread's culture. It also
 * routes unhandled exceptions, from the UI thread and from the whole domain, to error-level log
 * entries before running Form1.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using log4net;
using log4net.Config;

namespace VelneRo
{
    static class Program
    {
        private static readonly ILog Logger = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //Configure log4net
            XmlConfigurator.Configure();
            // The invariant culture gives the same number and date formatting, such as '.' as the
            // decimal separator, on every machine.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
            Application.ThreadException += Application_ThreadException;
            // CatchException sends UI-thread exceptions to the ThreadException handler; this has
            // to be set before the first form is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Logger.Error("App Thread Exception. Exception:" + e.Exception.ToString());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Logger.Error("Current Domain unhandled exception. Exception:" + e.ExceptionObject.ToString());
        }        
    }
}
