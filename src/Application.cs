/*
 * Starts the WPF application. Main builds an Application, points its startup window at
 * MainWindow.xaml through InitializeComponent, then runs the message loop. Info exposes metadata
 * read from the running assembly.
 */
using System;
using System.Windows;

namespace Socket_IO_Client
{
    public class Application : System.Windows.Application
    {

        public Application() : base()
        {
        }

        internal Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                // A new AssemblyInfo is built on every read; nothing is cached.
                return new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }


        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [global::System.STAThread()]
        public static void Main()
        {
            Socket_IO_Client.Application app = new Socket_IO_Client.Application();
            // StartupUri must be set before Run, because Run opens the startup window.
            app.InitializeComponent();
            app.Run();
        }
    }
}
