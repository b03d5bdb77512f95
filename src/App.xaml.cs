/*
 * Starts the WPF application: Main creates App, names Window1.xaml as the startup window, then
 * runs the message loop.
 */
using System;
using System.Windows;

namespace tecnetuim
{
	public partial class App : Application
	{
		[System.Diagnostics.DebuggerNonUserCode()]
		public void InitializeComponent()
		{
			this.StartupUri = new System.Uri("Window1.xaml", System.UriKind.Relative);
		}

		[STAThread()]
		[System.Diagnostics.DebuggerNonUserCode()]
		public static void Main()
		{
			App app = new App();
			app.InitializeComponent();
			app.Run();
		}
	}
}
