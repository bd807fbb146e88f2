using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Finalize.SystemProperties.Data;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemProperties.Tests
{
	/// <summary>
	/// Writes the tests' own variables (names starting with SPTEST_) to both registry keys before
	/// the manager first loads them, and removes every SPTEST_ value again at the end.
	/// </summary>
	public class RegistryFixture : IDisposable
	{
		public const String UserKey = "Environment";
		public const String SystemKey = @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment";

		public RegistryFixture()
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(UserKey))
			{
				key.SetValue("SPTEST_C", "c");
				key.SetValue("SPTEST_A", "%PATH%;x", RegistryValueKind.ExpandString);
				key.SetValue("SPTEST_B", "b");
			}
			using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SystemKey))
			{
				key.SetValue("SPTEST_LIST", "one;two");
				key.SetValue("SPTEST_GONE", "old");
			}
		}

		public void Dispose()
		{
			foreach (RegistryKey root in new[] { Registry.CurrentUser, Registry.LocalMachine })
			{
				using (RegistryKey key = root.CreateSubKey(root == Registry.CurrentUser ? UserKey : SystemKey))
				{
					foreach (String name in key.GetValueNames().Where(n => n.StartsWith("SPTEST_")))
					{
						key.DeleteValue(name);
					}
				}
			}
		}
	}

	[CollectionDefinition("registry")]
	public class RegistryCollection : ICollectionFixture<RegistryFixture>
	{
	}

	/// <summary>
	/// Finds controls by their designer names and answers the modal dialogs that a click opens.
	/// </summary>
	public static class Ui
	{
		public static T Find<T>(Control root, String name) where T : Control
		{
			return (T)root.Controls.Find(name, true).Single();
		}

		public static void Click(Control root, String name)
		{
			Find<Button>(root, name).PerformClick();
		}

		/// <summary>
		/// Runs the action, answering each modal dialog it shows with the next answer in turn;
		/// asserts that it showed as many as there are answers and returns their titles.
		/// </summary>
		public static List<String> WithDialogs(Action action, params Action<Form>[] answers)
		{
			Queue<Action<Form>> pending = new Queue<Action<Form>>(answers);
			List<String> titles = new List<String>();
			Form answered = null;
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				if (answered != null && answered.Visible)
				{
					return;
				}
				Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				if (dialog != null)
				{
					answered = dialog;
					titles.Add(dialog.Text);
					// A dialog beyond the expected ones is cancelled, so the test fails instead of hanging.
					Action<Form> answer = pending.Count > 0 ? pending.Dequeue() : Press(DialogResult.Cancel);
					answer(dialog);
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			Assert.Equal(answers.Length, titles.Count);
			return titles;
		}

		public static Action<Form> Press(DialogResult result)
		{
			return dialog => dialog.DialogResult = result;
		}

		public static void SelectRow(DataGridView grid, String key)
		{
			DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => key.Equals(r.Cells[0].Value));
			grid.CurrentCell = row.Cells[0];
		}

		public static List<String> Keys(DataGridView grid)
		{
			return grid.Rows.Cast<DataGridViewRow>().Select(r => (String)r.Cells[0].Value).ToList();
		}

		public static void RejectAll()
		{
			EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables.RejectChanges();
			EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables.RejectChanges();
		}
	}
}
