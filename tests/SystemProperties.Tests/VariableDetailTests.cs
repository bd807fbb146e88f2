/*
 * Checks the list editor of the variable details dialog on its own: the value is split by the
 * separator into list entries, which are reordered, added, edited in place and deleted, then
 * joined back into Value.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Finalize.SystemProperties.GUI.EnvironmentVariables;
using Xunit;

namespace SystemProperties.Tests
{
	[Collection("registry")]
	public class VariableDetailTests
	{
		[Fact]
		public void SeparatedTabEditsTheListAndJoinsItAgain()
		{
			using (VariableDetail details = new VariableDetail(false))
			{
				details.Value = "a;b;c";
				details.Show();
				TabControl tabs = Ui.Find<TabControl>(details, "_tabs");
				ListBox list = Ui.Find<ListBox>(details, "_lbVariableValue");
				tabs.SelectedIndex = 1;
				Application.DoEvents();
				Func<String[]> entries = () => list.Items.Cast<String>().ToArray();
				Assert.Equal(new[] { "a", "b", "c" }, entries());

				list.SelectedIndex = 2;
				// Moving entry 2 up turns a;b;c into a;c;b, and the selection follows the moved
				// entry to index 1.
				Ui.Click(details, "_btnUp");
				Assert.Equal("a;c;b", details.Value);
				Assert.Equal(1, list.SelectedIndex);
				Ui.Click(details, "_btnDown");
				Assert.Equal("a;b;c", details.Value);

				Ui.Click(details, "_btnNew");
				// The new entry is empty, appended last and selected, ready for F2.
				Assert.Equal(new[] { "a", "b", "c", "" }, entries());
				Assert.Equal(3, list.SelectedIndex);

				// F2 opens the in-place editor on the selected entry; leaving it writes the entry back.
				typeof(VariableDetail).GetMethod("VariableValueList_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(details, new Object[] { list, new KeyEventArgs(Keys.F2) });
				TextBox editor = list.Controls.OfType<TextBox>().Single();
				Assert.True(editor.Visible);
				editor.Text = "d";
				// Moving focus to another control ends the in-place edit.
				Ui.Find<TextBox>(details, "_textSeparator").Focus();
				Assert.Equal("a;b;c;d", details.Value);

				list.SelectedIndex = 0;
				Ui.Click(details, "_btnDelete");
				Assert.Equal("b;c;d", details.Value);

				Ui.Find<TextBox>(details, "_textSeparator").Text = ",";
				// "b;c;d" has no comma, so with separator "," it stays one entry until Value is
				// set again.
				Assert.Equal(new[] { "b;c;d" }, entries());
				details.Value = "x,y";
				Assert.Equal(new[] { "x", "y" }, entries());

				tabs.SelectedIndex = 0;
				Assert.Equal("x,y", Ui.Find<TextBox>(details, "_textVariableValue").Text);
			}
		}
	}
}
