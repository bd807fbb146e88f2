/*
 * Drives the System Properties window through its buttons and checks how the environment variable
 * tab changes the manager's two tables and, on save, the registry. Each test builds a new form,
 * finds both grids by designer name, and answers each modal dialog a click opens through
 * Ui.WithDialogs, with Fill or Press. The manager is one shared instance loaded from the values
 * RegistryFixture seeds, so Dispose rejects pending changes and the next test starts from the last
 * accepted state. The "registry" collection and disabled parallelization keep tests from running
 * at the same time.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Finalize.SystemProperties.Data;
using Finalize.SystemProperties.GUI;
using Finalize.SystemProperties.GUI.EnvironmentVariables;
using Microsoft.Win32;
using Xunit;

namespace SystemProperties.Tests
{
	[Collection("registry")]
	public class TabEnvironmentVariablesTests : IDisposable
	{
		private readonly SystemPropertiesGUI _gui;
		private readonly DataGridView _userGrid;
		private readonly DataGridView _systemGrid;

		public TabEnvironmentVariablesTests()
		{
			_gui = new SystemPropertiesGUI();
			_gui.Show();
			// Lets the shown form handle its queued messages before the grids are searched.
			Application.DoEvents();
			_userGrid = Ui.Find<DataGridView>(_gui, "_dgUserVariables");
			_systemGrid = Ui.Find<DataGridView>(_gui, "_dgSystemVariables");
		}

		public void Dispose()
		{
			Ui.RejectAll();
			_gui.Close();
			_gui.Dispose();
		}

		/// <summary>
		/// Is false if either button is disabled, so asserting false shows only that one of them is
		/// off.
		/// </summary>
		private bool SaveEnabled
		{
			get
			{
				return Ui.Find<Button>(_gui, "_btnSave").Enabled && Ui.Find<Button>(_gui, "_btnRevert").Enabled;
			}
		}

		/// <summary>
		/// Builds a dialog answer that sets name and value and clicks OK; the cast fails the test
		/// if the dialog at that turn is not a VariableDetail.
		/// </summary>
		private static Action<Form> Fill(String variable, String value)
		{
			return dialog =>
			{
				VariableDetail details = (VariableDetail)dialog;
				details.Variable = variable;
				details.Value = value;
				Ui.Click(details, "_btnOk");
			};
		}

		[Fact]
		public void StartListsBothGroupsSortedAndUnexpanded()
		{
			Assert.Equal("System Properties", _gui.Text);
			TabPage page = Ui.Find<TabControl>(_gui, "_tabs").TabPages.Cast<TabPage>().Single();
			Assert.Equal("Environment Variables", page.Text);
			Assert.IsType<TabEnvironmentVariables>(page.Controls[0]);

			DataView users = (DataView)((BindingSource)_userGrid.DataSource).DataSource;
			DataView system = (DataView)((BindingSource)_systemGrid.DataSource).DataSource;
			Assert.Same(EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables, users.Table);
			Assert.Same(EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables, system.Table);
			Assert.Equal("Key", users.Sort);
			Assert.Equal("Key", system.Sort);

			// The fixture writes SPTEST_C first, but Where keeps grid order, so equality with A,
			// B, C checks the Key sort.
			String[] seeded = { "SPTEST_A", "SPTEST_B", "SPTEST_C" };
			Assert.Equal(seeded, Ui.Keys(_userGrid).Where(k => seeded.Contains(k)));
			Assert.Contains("SPTEST_LIST", Ui.Keys(_systemGrid));
			Ui.SelectRow(_userGrid, "SPTEST_A");
			// SPTEST_A was stored as ExpandString; the cell must still show %PATH% because Load
			// reads with DoNotExpandEnvironmentNames.
			Assert.Equal("%PATH%;x", _userGrid.SelectedRows[0].Cells[1].Value);
			Assert.False(SaveEnabled);
		}

		[Fact]
		public void NewAddsVariableInSortedPlace()
		{
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnNewUserVariable"), Fill("SPTEST_AB", "new"));

			var keys = Ui.Keys(_userGrid);
			// Under the Key sort "SPTEST_A" < "SPTEST_AB" < "SPTEST_B", so the new row must land
			// directly after SPTEST_A.
			Assert.Equal(keys.IndexOf("SPTEST_A") + 1, keys.IndexOf("SPTEST_AB"));
			Assert.True(SaveEnabled);
		}

		[Fact]
		public void NewWithoutNameAsksAgainOrGivesUp()
		{
			VariableDetail reopened = null;
			// The answers go in turn to the details dialog, the missing-name warning and the
			// reopened details dialog, so titles[1] is the warning's title.
			var titles = Ui.WithDialogs(() => Ui.Click(_gui, "_btnNewSystemVariable"),
				Fill("", "kept"),
				Ui.Press(DialogResult.Cancel),
				dialog => { reopened = (VariableDetail)dialog; Fill("SPTEST_LATE", reopened.Value)(dialog); });
			Assert.Equal("Variablename is missing!", titles[1]);
			Assert.Equal("kept", reopened.Value);
			Assert.Contains("SPTEST_LATE", Ui.Keys(_systemGrid));

			Ui.RejectAll();
			// A name of only spaces counts as missing, and OK on the warning is expected to add no
			// row at all.
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnNewUserVariable"), Fill("  ", "x"), Ui.Press(DialogResult.OK));
			Assert.Null(EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables.GetChanges());
		}

		[Fact]
		public void EditChangesValueOnlyWhenDifferent()
		{
			Ui.SelectRow(_userGrid, "SPTEST_B");
			VariableDetail shown = null;
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnEditUserVariable"),
				dialog => { shown = (VariableDetail)dialog; Fill("ignored", shown.Value)(dialog); });
			Assert.True(Ui.Find<TextBox>(shown, "_textVariableName").ReadOnly);
			Assert.Equal("b", shown.Value);
			Assert.False(SaveEnabled);

			Ui.SelectRow(_userGrid, "SPTEST_B");
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnEditUserVariable"), Fill("SPTEST_B", "b2"));
			Ui.SelectRow(_userGrid, "SPTEST_B");
			Assert.Equal("b2", _userGrid.SelectedRows[0].Cells[1].Value);
			Assert.True(SaveEnabled);
		}

		[Fact]
		public void DeleteRemovesVariableAfterConfirmation()
		{
			Ui.SelectRow(_systemGrid, "SPTEST_LIST");
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnDeleteSystemVariable"), Ui.Press(DialogResult.Cancel));
			Assert.Contains("SPTEST_LIST", Ui.Keys(_systemGrid));

			Ui.SelectRow(_systemGrid, "SPTEST_LIST");
			var titles = Ui.WithDialogs(() => Ui.Click(_gui, "_btnDeleteSystemVariable"), Ui.Press(DialogResult.OK));
			Assert.Equal("Delete the variable 'SPTEST_LIST'", titles.Single());
			Assert.DoesNotContain("SPTEST_LIST", Ui.Keys(_systemGrid));
			// The deleted row is hidden from the grid's view but stays in the table, so GetChanges
			// returns it and Save can delete the registry value.
			Assert.Equal(DataRowState.Deleted, EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables.GetChanges().Rows[0].RowState);
			Assert.True(SaveEnabled);
		}

		[Fact]
		public void SaveWritesPendingChangesOnly()
		{
			// "%SPTEST_B%/bin" matches %[^%]+%, so Save must write it as ExpandString;
			// "one;two;three" has no %, so it stays String.
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnNewUserVariable"), Fill("SPTEST_SAVED", "%SPTEST_B%/bin"));
			Ui.SelectRow(_systemGrid, "SPTEST_LIST");
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnEditSystemVariable"), Fill("SPTEST_LIST", "one;two;three"));
			Ui.SelectRow(_systemGrid, "SPTEST_GONE");
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnDeleteSystemVariable"), Ui.Press(DialogResult.OK));
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryFixture.UserKey, true))
			{
				// Changed behind the program's back: an unchanged row must not overwrite it.
				key.SetValue("SPTEST_C", "outside");
			}

			Ui.Click(_gui, "_btnSave");

			// Save calls AcceptChanges on both tables, so no change is pending afterwards.
			Assert.False(SaveEnabled);
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryFixture.UserKey))
			{
				Assert.Equal("%SPTEST_B%/bin", key.GetValue("SPTEST_SAVED", null, RegistryValueOptions.DoNotExpandEnvironmentNames));
				Assert.Equal(RegistryValueKind.ExpandString, key.GetValueKind("SPTEST_SAVED"));
				// SPTEST_C is neither added nor modified, so Save skips it and the outside value
				// survives.
				Assert.Equal("outside", key.GetValue("SPTEST_C"));
			}
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(RegistryFixture.SystemKey))
			{
				Assert.Equal("one;two;three", key.GetValue("SPTEST_LIST"));
				Assert.Equal(RegistryValueKind.String, key.GetValueKind("SPTEST_LIST"));
				Assert.Null(key.GetValue("SPTEST_GONE"));
			}
		}

		[Fact]
		public void RevertDropsUserAndSystemChangesOnOneConfirmation()
		{
			var users = EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables;
			var system = EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables;
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnNewUserVariable"), Fill("SPTEST_USER", "u"));
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnNewSystemVariable"), Fill("SPTEST_SYSTEM", "s"));

			// One confirmation covers both groups; Cancel must keep the user table's pending
			// change.
			Ui.WithDialogs(() => Ui.Click(_gui, "_btnRevert"), Ui.Press(DialogResult.Cancel));
			Assert.NotNull(users.GetChanges());

			Ui.WithDialogs(() => Ui.Click(_gui, "_btnRevert"), Ui.Press(DialogResult.OK));
			Assert.Null(users.GetChanges());
			Assert.Null(system.GetChanges());
			Assert.DoesNotContain("SPTEST_USER", Ui.Keys(_userGrid));
			Assert.DoesNotContain("SPTEST_SYSTEM", Ui.Keys(_systemGrid));
			Assert.False(SaveEnabled);
		}
	}
}
