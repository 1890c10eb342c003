using System;
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace p400ControlV1._4.Tests
{
	// Runs every test's window work on one STA thread, as the program runs its windows on one.
	static class Ui
	{
		private static readonly BlockingCollection<Action> jobs = new BlockingCollection<Action>();

		static Ui()
		{
			var thread = new Thread(() => { foreach (var job in jobs.GetConsumingEnumerable()) job(); });
			thread.IsBackground = true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
		}

		public static void Run(Action action)
		{
			Exception error = null;
			var done = new ManualResetEventSlim();
			jobs.Add(() => { try { action(); } catch (Exception e) { error = e; } done.Set(); });
			done.Wait();
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		// A fresh main window, shown, connected to the board that P400_BOARD names.
		public static p400Main Connect(string board)
		{
			Environment.SetEnvironmentVariable("P400_BOARD", board);
			My.MyProject.Forms.p400Main.Close();
			var main = My.MyProject.Forms.p400Main;
			main.Show();
			main.ConnectToolStripMenuItem.PerformClick();
			return main;
		}

		// A selection as a user makes it: the index changes, then SelectionChangeCommitted is raised.
		public static void Choose(ComboBox box, int index)
		{
			box.SelectedIndex = index;
			typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
		}

		// Pumps the window messages, so timers tick, until done() holds or ten seconds pass.
		public static void Until(Func<bool> done)
		{
			var end = DateTime.Now.AddSeconds(10);
			while (!done() && DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}
	}
}
