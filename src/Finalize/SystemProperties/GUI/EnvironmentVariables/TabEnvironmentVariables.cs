/*
 * Lets the user view, add, edit and delete user and system environment variables held in two data
 * tables of EnvironmentVariableManager.Instance, and save or revert pending edits. Each grid is
 * bound through a binding source to a DataView that the Update methods rebuild after every change.
 * Handlers only change rows in those shared tables, and the tables' own change tracking
 * (GetChanges, RejectChanges) decides whether Save and Revert are enabled. Every edit path ends by
 * refreshing the affected view and then the button state.
 */
using System.Windows.Forms;
using Finalize.SystemProperties.Data;

namespace Finalize.SystemProperties.GUI.EnvironmentVariables
{
	public partial class TabEnvironmentVariables : UserControl
	{
		public TabEnvironmentVariables()
		{
			// InitializeComponent has to run first, because it creates the binding sources and
			// buttons that the following calls use.
			InitializeComponent();
			UpdateUserVariables();
			UpdateSystemVariables();
			UpdateSaveButtonState();
		}

		/// <summary>
		/// Builds a fresh DataView over the system table, sorted by its key column, and binds it so
		/// the grid lists variables by name; rows marked deleted drop out because a new DataView
		/// shows only current rows.
		/// </summary>
		private void UpdateSystemVariables()
		{
			var dv = new System.Data.DataView(EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables);
			dv.Sort = EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables.KeyColumn.ColumnName;
			_systemVariablesDataSource.DataSource = dv;
		}

		private void UpdateUserVariables()
		{
			var dv = new System.Data.DataView(EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables);
			dv.Sort = EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables.KeyColumn.ColumnName;
			_userVariablesDataSource.DataSource = dv;
		}

		/// <summary>
		/// GetChanges returns null when a table has no added, modified or deleted rows, so Save and
		/// Revert are enabled exactly when either table has pending changes.
		/// </summary>
		private void UpdateSaveButtonState()
		{
			if (EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables.GetChanges() != null ||
				EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables.GetChanges() != null)
			{
				_btnSave.Enabled = true;
				_btnRevert.Enabled = true;
			}
			else
			{
				_btnSave.Enabled = false;
				_btnRevert.Enabled = false;
			}
		}

		/// <summary>
		/// The dialog opens in add mode (true); a row is added only when ShowAddNewVariable reports
		/// a non-empty name, so cancelling leaves the table and buttons untouched.
		/// </summary>
		private void NewUserVariable(object sender, System.EventArgs e)
		{
			var vd = new VariableDetail(true);
			if (ShowAddNewVariable(vd))
			{
				EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables.AddEnvorinmentVariablesRow(vd.Variable, vd.Value);
				UpdateUserVariables();
				UpdateSaveButtonState();
			}
		}

		private void EditUserVariable(object sender, System.EventArgs e)
		{
			// Expects a selected row and takes the first; with MultiSelect off and full-row
			// selection there is at most one.
			this.EditVariableDetails((System.Data.DataRowView)_dgUserVariables.SelectedRows[0].DataBoundItem, EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables);

			this.UpdateUserVariables();
			this.UpdateSaveButtonState();
		}
		
		private void DeleteUserVariable(object sender, System.EventArgs e)
		{
			this.DeleteVariable((System.Data.DataRowView)_dgUserVariables.SelectedRows[0].DataBoundItem, EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables);

			this.UpdateUserVariables();
			this.UpdateSaveButtonState();
		}

		private void NewSystemVariable(object sender, System.EventArgs e)
		{
			var vd = new VariableDetail(true);
			if (ShowAddNewVariable(vd))
			{
				EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables.AddEnvorinmentVariablesRow(vd.Variable, vd.Value);
				UpdateSystemVariables();
				UpdateSaveButtonState();
			}
		}
		
		private void EditSystemVariable(object sender, System.EventArgs e)
		{
			this.EditVariableDetails((System.Data.DataRowView)_dgSystemVariables.SelectedRows[0].DataBoundItem, EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables);

			this.UpdateSystemVariables();
			this.UpdateSaveButtonState();
		}
		
		private void DeleteSystemVariable(object sender, System.EventArgs e)
		{
			this.DeleteVariable((System.Data.DataRowView)_dgSystemVariables.SelectedRows[0].DataBoundItem, EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables);

			this.UpdateSystemVariables();
			this.UpdateSaveButtonState();
		}
		
		/// <summary>
		/// The wait cursor covers SaveChanges, after which the button state is recomputed from the
		/// tables' remaining changes.
		/// </summary>
		private void Save(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			EnvironmentVariableManager.Instance.SaveChanges();
			this.UpdateSaveButtonState();
			this.Cursor = Cursors.Default;
		}

		private void RevertChanges(object sender, System.EventArgs e)
		{
			DialogResult dr = MessageBox.Show(this,
				"Do you really want to revert the changes?",
				"Revert changes?",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question);

			if (DialogResult.OK == dr)
			{
				// Both tables are rejected on one confirmation.
				if (EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables.GetChanges() != null)
				{
					// RejectChanges rolls every added, edited and deleted row back to the last
					// accepted state; a view is rebuilt only for a table that had changes.
					EnvironmentVariableManager.Instance.UserVariables.EnvorinmentVariables.RejectChanges();
					UpdateUserVariables();
				}
				if (EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables.GetChanges() != null)
				{
					EnvironmentVariableManager.Instance.SystemVariables.EnvorinmentVariables.RejectChanges();
					UpdateSystemVariables();
				}
				this.UpdateSaveButtonState();
			}
		}

		/// <summary>
		/// Returns true only for OK with a non-empty name. OK with an empty name brings up a second
		/// prompt: OK there returns false, while Cancel reopens the same dialog object by
		/// recursion, repeating until a name is given or the user gives up.
		/// </summary>
		private bool ShowAddNewVariable(VariableDetail details)
		{
			DialogResult dr = details.ShowDialog(this);
			if (DialogResult.OK == dr)
			{
				if (details.Variable != null && details.Variable.Length > 0)
				{
					return true;
				}
				else
				{
					dr = MessageBox.Show(this,
				"The name of the new variable have to be entered.\n\nDo you want to cancel?",
				"Variablename is missing!",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question);
					if (DialogResult.OK == dr)
					{
						return false;
					}
					else
					{
						return this.ShowAddNewVariable(details);
					}
				}
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Opens the dialog in edit mode, filled from columns 0 and 1 as name and value; only the
		/// value is written back, and only when it differs.
		/// </summary>
		private void EditVariableDetails(System.Data.DataRowView item, Finalize.SystemProperties.Data.EnvironmentVariables.EnvorinmentVariablesDataTable variables)
		{
			VariableDetail details = new VariableDetail(false);
			details.Variable = (string)item.Row.ItemArray[0];
			details.Value = (string)item.Row.ItemArray[1];

			DialogResult dr = details.ShowDialog(this);
			if (DialogResult.OK == dr)
			{
				if (!item.Row.ItemArray[1].Equals(details.Value))
				{
					// Looks the row up by key, doubling single quotes for the filter syntax, so
					// the name a'b becomes Key = 'a''b'; only the first match is changed.
					Finalize.SystemProperties.Data.EnvironmentVariables.EnvorinmentVariablesRow[] rows = (Finalize.SystemProperties.Data.EnvironmentVariables.EnvorinmentVariablesRow[])variables.Select("Key = '" + System.Convert.ToString(item.Row.ItemArray[0]).Replace("'", "''") + "'");
					if (rows.Length > 0)
					{
						System.Console.WriteLine(rows[0].ItemArray[1] + " ~ " + details.Value);
						rows[0].BeginEdit();
						rows[0]["Value"] = details.Value;
						rows[0].EndEdit();
					}
				}
			}
		}

		/// <summary>
		/// After confirmation, deletes the first row with that key.
		/// </summary>
		private void DeleteVariable(System.Data.DataRowView item, Finalize.SystemProperties.Data.EnvironmentVariables.EnvorinmentVariablesDataTable variables)
		{
			DialogResult dr = MessageBox.Show(this,
				"Do you really want to delete the variable '" + item.Row.ItemArray[0] + "' ?",
				"Delete the variable '" + item.Row.ItemArray[0] + "'",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question);

			if (DialogResult.OK == dr)
			{
				Finalize.SystemProperties.Data.EnvironmentVariables.EnvorinmentVariablesRow[] rows = (Finalize.SystemProperties.Data.EnvironmentVariables.EnvorinmentVariablesRow[])variables.Select("Key = '" + System.Convert.ToString(item.Row.ItemArray[0]).Replace("'", "''") + "'");
				if (rows.Length > 0)
				{
					// A row added since the last accept is removed outright; any other row stays
					// marked deleted until saved or reverted.
					rows[0].Delete();
				}
			}
		}
	}
}
