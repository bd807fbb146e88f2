using System;
using System.Data;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace Finalize.SystemProperties.Data
{
	/// <summary>
	/// Loads the user and the system environment variables from the registry and saves the
	/// pending changes back
	/// </summary>
	public class EnvironmentVariableManager
	{
		private static readonly String USER_KEY = "Environment";
		private static readonly String SYSTEM_KEY = @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment";

		private static EnvironmentVariableManager _instance;

		private EnvironmentVariables _userVariables;
		private EnvironmentVariables _systemVariables;

		private EnvironmentVariableManager()
		{
			_userVariables = Load(Registry.CurrentUser, USER_KEY);
			_systemVariables = Load(Registry.LocalMachine, SYSTEM_KEY);
		}

		/// <summary>
		/// Returns the one manager shared by every tab, so pending edits are kept
		/// </summary>
		public static EnvironmentVariableManager Instance
		{
			get
			{
				if (_instance == null)
				{
					_instance = new EnvironmentVariableManager();
				}
				return _instance;
			}
		}

		/// <summary>
		/// Returns the variables of HKEY_CURRENT_USER\Environment
		/// </summary>
		public EnvironmentVariables UserVariables
		{
			get
			{
				return _userVariables;
			}
		}

		/// <summary>
		/// Returns the variables of the machine's Session Manager\Environment
		/// </summary>
		public EnvironmentVariables SystemVariables
		{
			get
			{
				return _systemVariables;
			}
		}

		/// <summary>
		/// Writes the pending changes of both groups to their registry keys
		/// </summary>
		public void SaveChanges()
		{
			Save(_userVariables, Registry.CurrentUser, USER_KEY);
			Save(_systemVariables, Registry.LocalMachine, SYSTEM_KEY);
		}

		private static EnvironmentVariables Load(RegistryKey root, String path)
		{
			EnvironmentVariables variables = new EnvironmentVariables();
			using (RegistryKey key = root.OpenSubKey(path))
			{
				if (key != null)
				{
					foreach (String name in key.GetValueNames())
					{
						// Values are shown as stored: a %NAME% reference stays unexpanded.
						Object value = key.GetValue(name, "", RegistryValueOptions.DoNotExpandEnvironmentNames);
						variables.EnvorinmentVariables.AddEnvorinmentVariablesRow(name, Convert.ToString(value));
					}
				}
			}
			variables.AcceptChanges();
			return variables;
		}

		private static void Save(EnvironmentVariables variables, RegistryKey root, String path)
		{
			if (variables.EnvorinmentVariables.GetChanges() == null)
			{
				return;
			}

			using (RegistryKey key = root.CreateSubKey(path))
			{
				// Deleted rows stand before the rows added after them, so a variable deleted and
				// added again keeps the new value.
				foreach (DataRow row in variables.EnvorinmentVariables.Rows)
				{
					if (row.RowState == DataRowState.Deleted)
					{
						key.DeleteValue((String)row["Key", DataRowVersion.Original], false);
					}
					else if (row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified)
					{
						String value = Convert.ToString(row["Value"]);
						// A value referring to another variable keeps expanding when Windows reads it.
						RegistryValueKind kind = Regex.IsMatch(value, "%[^%]+%") ? RegistryValueKind.ExpandString : RegistryValueKind.String;
						key.SetValue((String)row["Key"], value, kind);
					}
				}
			}
			variables.AcceptChanges();
		}
	}
}
