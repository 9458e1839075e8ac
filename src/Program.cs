/*
 * Runs a message loop that is not tied to any form and shows a tray icon using Form1's icon.
 * Double-clicking the icon shows the single Form1 instance. Unhandled UI-thread exceptions appear
 * as text in a modal Excp dialog. On exit the icon is hidden so it does not linger in the
 * notification area.
 */
namespace Color_Transitions
{
	using System;
	using System.Threading;
	using System.Windows.Forms;

	internal static class Program
	{
		static NotifyIcon notifyIcon;
		public static Form1 frm;
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		private static void Main()
		{
			Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			notifyIcon = new NotifyIcon();
			frm = new Form1();
			notifyIcon.Icon = frm.Icon;
			notifyIcon.Visible = true;
			notifyIcon.DoubleClick += new EventHandler(notifyIcon_DoubleClick);
			Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
			Application.Run();
		}

		private static void Application_ApplicationExit(object sender, EventArgs e)
		{
			notifyIcon.Visible = false;
		}

		private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
		{
			Excp ex = new Excp();
			ex.textBox1.Text = e.Exception.ToString();
			ex.ShowDialog();
		}

		private static void notifyIcon_DoubleClick(object sender, EventArgs e)
		{
			frm.Show();
		}
	}
}
