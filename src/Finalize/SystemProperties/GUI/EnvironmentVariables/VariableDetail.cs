/*
 * Shows a dialog for editing one environment variable's name and value, either as plain text on
 * the Normal tab or as a list of entries on the Separated tab. The value text box holds the real
 * value: the Value setter stores the text and splits it on the one-character separator into
 * _lbEntries, which is bound to the list box. Moving, adding, deleting or editing an entry changes
 * _lbEntries and then calls UpdateValue, which joins the entries and writes them back through the
 * Value setter. That call replaces and rebinds the array after every change. Callers set Variable
 * and Value, show the form, then read both back after Ok.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

namespace Finalize.SystemProperties.GUI.EnvironmentVariables
{
	/// <summary>
	/// Presentation of an environtment variable
	/// </summary>
	public class VariableDetail : System.Windows.Forms.Form
	{
		/// <summary>
		/// Prefix of the window caption; VariableNameChanged appends the name as typed.
		/// </summary>
		private static readonly String TITLE = "Variable: ";
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label _lblVariableName;
		private System.Windows.Forms.TextBox _textVariableName;
		private System.Windows.Forms.TabControl _tabs;
		private System.Windows.Forms.TabPage _tabNormal;
		private System.Windows.Forms.TabPage _tabSeparated;
		private System.Windows.Forms.Button _btnCancel;
		private System.Windows.Forms.Button _btnOk;
		private System.Windows.Forms.Label _lblValue;
		private System.Windows.Forms.TextBox _textVariableValue;
		private System.Windows.Forms.TextBox _textSeparator;
		private System.Windows.Forms.Label _lblSeparator;
		private System.Windows.Forms.ListBox _lbVariableValue;
		private System.Windows.Forms.Button _btnDown;
		private System.Windows.Forms.Button _btnUp;
		private System.Windows.Forms.Button _btnDelete;
		private System.Windows.Forms.Button _btnNew;
		
		/// <summary>
		/// Entries of the current value split on the separator, bound as the list box data source
		/// and replaced by UpdateListView on every Value change.
		/// </summary>
		private System.String[] _lbEntries;
		/// <summary>
		/// In-place editor laid over a list item, hidden until F2 or a double click opens it.
		/// </summary>
		private TextBox _listEditBox;
		/// <summary>
		/// Index of the entry the edit box is editing; CreateEditBox sets it and
		/// ListEditBoxLostFocus writes to it. It is -1 before any edit.
		/// </summary>
		private Int32 _selectedListItem;
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._lblVariableName = new System.Windows.Forms.Label();
			this._textVariableName = new System.Windows.Forms.TextBox();
			this._tabs = new System.Windows.Forms.TabControl();
			this._tabNormal = new System.Windows.Forms.TabPage();
			this._textVariableValue = new System.Windows.Forms.TextBox();
			this._tabSeparated = new System.Windows.Forms.TabPage();
			this._btnDelete = new System.Windows.Forms.Button();
			this._btnNew = new System.Windows.Forms.Button();
			this._btnDown = new System.Windows.Forms.Button();
			this._btnUp = new System.Windows.Forms.Button();
			this._lbVariableValue = new System.Windows.Forms.ListBox();
			this._textSeparator = new System.Windows.Forms.TextBox();
			this._lblSeparator = new System.Windows.Forms.Label();
			this._btnCancel = new System.Windows.Forms.Button();
			this._btnOk = new System.Windows.Forms.Button();
			this._lblValue = new System.Windows.Forms.Label();
			this._tabs.SuspendLayout();
			this._tabNormal.SuspendLayout();
			this._tabSeparated.SuspendLayout();
			this.SuspendLayout();
			// 
			// _lblVariableName
			// 
			this._lblVariableName.AutoSize = true;
			this._lblVariableName.Location = new System.Drawing.Point(12, 9);
			this._lblVariableName.Name = "_lblVariableName";
			this._lblVariableName.Size = new System.Drawing.Size(48, 13);
			this._lblVariableName.TabIndex = 0;
			this._lblVariableName.Text = "Variable:";
			// 
			// _textVariableName
			// 
			this._textVariableName.Location = new System.Drawing.Point(66, 6);
			this._textVariableName.Name = "_textVariableName";
			this._textVariableName.Size = new System.Drawing.Size(306, 20);
			this._textVariableName.TabIndex = 1;
			this._textVariableName.TextChanged += new System.EventHandler(this.VariableNameChanged);
			// 
			// _tabs
			// 
			this._tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._tabs.Controls.Add(this._tabNormal);
			this._tabs.Controls.Add(this._tabSeparated);
			this._tabs.Location = new System.Drawing.Point(15, 48);
			this._tabs.Name = "_tabs";
			this._tabs.SelectedIndex = 0;
			this._tabs.Size = new System.Drawing.Size(365, 232);
			this._tabs.TabIndex = 2;
			this._tabs.SelectedIndexChanged += new System.EventHandler(this.TabChanged);
			// 
			// _tabNormal
			// 
			this._tabNormal.Controls.Add(this._textVariableValue);
			this._tabNormal.Location = new System.Drawing.Point(4, 22);
			this._tabNormal.Name = "_tabNormal";
			this._tabNormal.Padding = new System.Windows.Forms.Padding(3);
			this._tabNormal.Size = new System.Drawing.Size(357, 206);
			this._tabNormal.TabIndex = 0;
			this._tabNormal.Text = "Normal";
			this._tabNormal.UseVisualStyleBackColor = true;
			// 
			// _textVariableValue
			// 
			this._textVariableValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._textVariableValue.Location = new System.Drawing.Point(6, 6);
			this._textVariableValue.MaxLength = 65535;
			this._textVariableValue.Multiline = true;
			this._textVariableValue.Name = "_textVariableValue";
			this._textVariableValue.Size = new System.Drawing.Size(345, 194);
			this._textVariableValue.TabIndex = 0;
			// 
			// _tabSeparated
			// 
			this._tabSeparated.Controls.Add(this._btnDelete);
			this._tabSeparated.Controls.Add(this._btnNew);
			this._tabSeparated.Controls.Add(this._btnDown);
			this._tabSeparated.Controls.Add(this._btnUp);
			this._tabSeparated.Controls.Add(this._lbVariableValue);
			this._tabSeparated.Controls.Add(this._textSeparator);
			this._tabSeparated.Controls.Add(this._lblSeparator);
			this._tabSeparated.Location = new System.Drawing.Point(4, 22);
			this._tabSeparated.Name = "_tabSeparated";
			this._tabSeparated.Padding = new System.Windows.Forms.Padding(3);
			this._tabSeparated.Size = new System.Drawing.Size(357, 206);
			this._tabSeparated.TabIndex = 1;
			this._tabSeparated.Text = "Separated";
			this._tabSeparated.UseVisualStyleBackColor = true;
			// 
			// _btnDelete
			// 
			this._btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnDelete.Location = new System.Drawing.Point(278, 177);
			this._btnDelete.Name = "_btnDelete";
			this._btnDelete.Size = new System.Drawing.Size(75, 23);
			this._btnDelete.TabIndex = 7;
			this._btnDelete.Text = "Delete";
			this._btnDelete.UseVisualStyleBackColor = true;
			this._btnDelete.Click += new System.EventHandler(this.DeleteEntry);
			// 
			// _btnNew
			// 
			this._btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnNew.Location = new System.Drawing.Point(197, 177);
			this._btnNew.Name = "_btnNew";
			this._btnNew.Size = new System.Drawing.Size(75, 23);
			this._btnNew.TabIndex = 6;
			this._btnNew.Text = "New";
			this._btnNew.UseVisualStyleBackColor = true;
			this._btnNew.Click += new System.EventHandler(this.NewEntry);
			// 
			// _btnDown
			// 
			this._btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._btnDown.Location = new System.Drawing.Point(90, 177);
			this._btnDown.Name = "_btnDown";
			this._btnDown.Size = new System.Drawing.Size(75, 23);
			this._btnDown.TabIndex = 5;
			this._btnDown.Text = "Down";
			this._btnDown.UseVisualStyleBackColor = true;
			this._btnDown.Click += new System.EventHandler(this.MoveSelectedDown);
			// 
			// _btnUp
			// 
			this._btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this._btnUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._btnUp.Location = new System.Drawing.Point(9, 177);
			this._btnUp.Name = "_btnUp";
			this._btnUp.Size = new System.Drawing.Size(75, 23);
			this._btnUp.TabIndex = 4;
			this._btnUp.Text = "Up";
			this._btnUp.UseVisualStyleBackColor = true;
			this._btnUp.Click += new System.EventHandler(this.MoveSelectedUp);
			// 
			// _lbVariableValue
			// 
			this._lbVariableValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this._lbVariableValue.FormattingEnabled = true;
			this._lbVariableValue.Location = new System.Drawing.Point(9, 32);
			this._lbVariableValue.Name = "_lbVariableValue";
			this._lbVariableValue.Size = new System.Drawing.Size(344, 134);
			this._lbVariableValue.TabIndex = 2;
			this._lbVariableValue.SelectedIndexChanged += new System.EventHandler(this.UpdateButtonState);
			// 
			// _textSeparator
			// 
			this._textSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._textSeparator.Location = new System.Drawing.Point(323, 6);
			this._textSeparator.MaxLength = 1;
			this._textSeparator.Name = "_textSeparator";
			this._textSeparator.Size = new System.Drawing.Size(30, 20);
			this._textSeparator.TabIndex = 1;
			this._textSeparator.Text = ";";
			this._textSeparator.Leave += new System.EventHandler(this.SeparatorLostFocus);
			this._textSeparator.TextChanged += new System.EventHandler(this.UpdateListView);
			// 
			// _lblSeparator
			// 
			this._lblSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this._lblSeparator.AutoSize = true;
			this._lblSeparator.Location = new System.Drawing.Point(261, 9);
			this._lblSeparator.Name = "_lblSeparator";
			this._lblSeparator.Size = new System.Drawing.Size(56, 13);
			this._lblSeparator.TabIndex = 0;
			this._lblSeparator.Text = "Separator:";
			// 
			// _btnCancel
			// 
			this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._btnCancel.Location = new System.Drawing.Point(305, 286);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new System.Drawing.Size(75, 23);
			this._btnCancel.TabIndex = 3;
			this._btnCancel.Text = "Cancel";
			this._btnCancel.UseVisualStyleBackColor = true;
			this._btnCancel.Click += new System.EventHandler(this.Cancel);
			// 
			// _btnOk
			// 
			this._btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnOk.Location = new System.Drawing.Point(224, 286);
			this._btnOk.Name = "_btnOk";
			this._btnOk.Size = new System.Drawing.Size(75, 23);
			this._btnOk.TabIndex = 4;
			this._btnOk.Text = "Ok";
			this._btnOk.UseVisualStyleBackColor = true;
			this._btnOk.Click += new System.EventHandler(this.Accept);
			// 
			// _lblValue
			// 
			this._lblValue.AutoSize = true;
			this._lblValue.Location = new System.Drawing.Point(12, 32);
			this._lblValue.Name = "_lblValue";
			this._lblValue.Size = new System.Drawing.Size(37, 13);
			this._lblValue.TabIndex = 5;
			this._lblValue.Text = "Value:";
			// 
			// VariableDetail
			// 
			this.AcceptButton = this._btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this._btnCancel;
			this.ClientSize = new System.Drawing.Size(392, 321);
			this.Controls.Add(this._lblValue);
			this.Controls.Add(this._btnOk);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._tabs);
			this.Controls.Add(this._textVariableName);
			this.Controls.Add(this._lblVariableName);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 350);
			this.Name = "VariableDetail";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Variable:";
			this.TopMost = true;
			this._tabs.ResumeLayout(false);
			this._tabNormal.ResumeLayout(false);
			this._tabNormal.PerformLayout();
			this._tabSeparated.ResumeLayout(false);
			this._tabSeparated.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Construction
		/// <summary>
		/// Creates a new form to present environment variables
		/// </summary>
		public VariableDetail() : base()
		{
			InitializeComponent();
			_selectedListItem = -1;
			
			_listEditBox = new TextBox();
			_listEditBox.Location = new Point(0, 0);
			_listEditBox.Size = new System.Drawing.Size(0, 0);
			_listEditBox.Hide();
			// Making the box a child of the list box lets item rectangles from GetItemRectangle
			// serve directly as its location.
			_lbVariableValue.Controls.AddRange(new Control[] { _listEditBox });
			_listEditBox.Text = "";
			_listEditBox.LostFocus += new EventHandler(ListEditBoxLostFocus);
			_listEditBox.BackColor = Color.White;
			_listEditBox.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Pixel);
			_listEditBox.ForeColor = Color.Black;
			_listEditBox.BorderStyle = BorderStyle.FixedSingle;
			_lbVariableValue.KeyDown += new System.Windows.Forms.KeyEventHandler(VariableValueList_KeyDown);
			_lbVariableValue.DoubleClick += new System.EventHandler(VariableValueList_DoubleClick);
		}

		/// <summary>
		/// Creates a new form to present environment variables.
		/// When called with <b>true</b> the variable name can be edited
		/// </summary>
		/// <param name="newVariable"><b>true</b> when a new variable should be presented</param>
		public VariableDetail(bool newVariable) : this ()
		{
			// Only a new variable may have its name typed; an existing variable's name stays
			// read-only.
			if (newVariable)
			{
				_textVariableName.ReadOnly = false;
			}
			else
			{
				_textVariableName.ReadOnly = true;
			}
		}
		#endregion
		
		#region Variable and Value
		/// <summary>
		/// Returns the variables name
		/// </summary>
		public String Variable
		{
			get 
			{
				// Leading and trailing whitespace is dropped from the returned name.
				return _textVariableName.Text.Trim();
			}
			set
			{
				_textVariableName.Text = value;
			}
		}
		
		/// <summary>
		/// Returns the variables value
		/// </summary>
		public String Value
		{
			get 
			{
				// Returns trimmed text, so UpdateListView always splits the trimmed value.
				return _textVariableValue.Text.Trim();
			}
			set
			{
				_textVariableValue.Text = value;
				// Re-splitting here keeps _lbEntries in step with the text; UpdateValue relies on
				// this to rebuild and rebind the list.
				UpdateListView(this, null);
			}
		}
		#endregion

		#region Event Handler
		/// <summary>
		/// Updates the variable string
		/// </summary>
		private void UpdateValue()
		{
			StringBuilder value = new StringBuilder();
			
			// Puts the separator only between entries, so [a, b, c] with ';' gives "a;b;c". A null
			// entry appends nothing, leaving an empty slot between separators.
			for (Int32 index = 0; index < _lbEntries.Length; index++)
			{
				value.Append(_lbEntries[index]);
				if (index < _lbEntries.Length - 1)
				{
					value.Append(_textSeparator.Text);
				}
			}

			Value = value.ToString();
		}
		
		/// <summary>
		/// Updates the list view with the current variable value
		/// </summary>
		private void UpdateListView(object sender, EventArgs e)
		{
			// The separator box holds at most one character; while it is empty, ';' is used.
			Char[] separators = _textSeparator.Text.ToCharArray();
			
			if (separators.Length == 0)
			{
				separators = new Char[] {';'};
			}

			// Split keeps empty pieces, so an empty value gives one empty entry and "a;;b" gives
			// three entries.
			_lbEntries = Value.Split(separators);
			_lbVariableValue.DataSource = _lbEntries;
		}
		
		/// <summary>
		/// Moves the selected item up
		/// </summary>
		private void MoveSelectedUp(object sender, EventArgs e)
		{
			Int32 selected = _lbVariableValue.SelectedIndex;

			// Index 0 cannot move up, and -1 means nothing is selected.
			if (selected > 0)
			{
				Int32 moveto = selected - 1;
				string moveValue = _lbEntries[selected];
				string moveToValue = _lbEntries[moveto];
				_lbEntries[moveto] = moveValue;
				_lbEntries[selected] = moveToValue;
				// UpdateValue replaces _lbEntries with a fresh split, so the selection is set
				// again afterwards.
				UpdateValue();
				_lbVariableValue.DataSource = _lbEntries;
				_lbVariableValue.SelectedIndex = moveto;
			}
		}
		
		/// <summary>
		/// Moves the selected item down
		/// </summary>
		private void MoveSelectedDown(object sender, EventArgs e)
		{
			Int32 selected = _lbVariableValue.SelectedIndex;

			// With no selection, SelectedIndex is -1 and nothing is moved.
			if (selected >= 0 && selected < (_lbEntries.Length - 1))
			{
				Int32 moveto = selected + 1;
				string moveValue = _lbEntries[selected];
				string moveToValue = _lbEntries[moveto];
				_lbEntries[moveto] = moveValue;
				_lbEntries[selected] = moveToValue;
				UpdateValue();
				_lbVariableValue.DataSource = _lbEntries;
				_lbVariableValue.SelectedIndex = moveto;
			}
		}
		
		/// <summary>
		/// Creates a new entry row
		/// </summary>
		private void NewEntry(object sender, EventArgs e)
		{
			// The added last slot stays null, so with ';' the join ends in a separator, e.g.
			// "a;b;". That re-splits into [a, b, ""], giving an empty entry to edit.
			String[] newEntries = new String[_lbEntries.Length + 1];
			for (Int32 copyIndex = 0; copyIndex < _lbEntries.Length; copyIndex++)
			{
				newEntries[copyIndex] = _lbEntries[copyIndex];
			}
			
			_lbEntries = newEntries;
			UpdateValue();
			// The Value setter inside UpdateValue has already rebound the list, so only the
			// selection is set here.
			_lbVariableValue.SelectedIndex = _lbEntries.Length - 1;
		}
		
		/// <summary>
		/// Deletes the selected entry
		/// </summary>
		private void DeleteEntry(object sender, EventArgs e)
		{
			Int32 itemToDelete = _lbVariableValue.SelectedIndex;
		
			// With nothing selected, SelectedIndex is -1 and nothing is deleted.
			if (itemToDelete < 0)
			{
				return;
			}
			// Deleting the only entry leaves an empty array. Its join is "", which re-splits into
			// one empty entry, so the list never becomes empty.
			String[] newEntries = new String[_lbEntries.Length - 1];
			for (Int32 copyIndex = 0; copyIndex < _lbEntries.Length; copyIndex++)
			{
				if (copyIndex < itemToDelete)
				{
					newEntries[copyIndex] = _lbEntries[copyIndex];
				}
				else if (copyIndex > itemToDelete)
				{
					newEntries[copyIndex - 1] = _lbEntries[copyIndex];
				}
			}
		
			_lbEntries = newEntries;
			UpdateValue();
			_lbVariableValue.DataSource = _lbEntries;
			
			// Selects the entry before the deleted one, or the new first entry when the first one
			// was deleted.
			if (itemToDelete > 0)
			{
				_lbVariableValue.SelectedIndex = itemToDelete - 1;
			}
			else if (itemToDelete == 0)
			{
				_lbVariableValue.SelectedIndex = 0;
			}
		}
		
		private void VariableValueList_DoubleClick(object sender, EventArgs e)
		{
			CreateEditBox();
		}
		
		private void VariableValueList_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyData == Keys.F2)
			{
				CreateEditBox();	
			}
		}
		
		private void CreateEditBox()
		{
			// The edit box is placed over the selected item; with no selection there is none.
			if (_lbVariableValue.SelectedIndex < 0)
			{
				return;
			}
			_selectedListItem = _lbVariableValue.SelectedIndex;
			Rectangle itemRectangle = _lbVariableValue.GetItemRectangle(_selectedListItem);
			String selectedItemValue = (String) _lbVariableValue.Items[_selectedListItem];
			
			// For the last item of a list with more than one entry, the box sits 15 pixels above
			// the item's top instead of 5 below it.
			if (_selectedListItem > 0 && _selectedListItem == _lbEntries.Length - 1)
			{
				_listEditBox.Location = new Point(itemRectangle.X + 5, itemRectangle.Y - 15);	
			}
			else
			{
				_listEditBox.Location = new Point(itemRectangle.X + 5, itemRectangle.Y + 5);	
			}
			// Insets the box 5 pixels on each side horizontally, e.g. an item 300 wide gives a box
			// 290 wide.
			_listEditBox.Size = new System.Drawing.Size(itemRectangle.Width - 10, itemRectangle.Height - 5);
			_listEditBox.Show();
			_lbVariableValue.Controls.AddRange(new Control[] { _listEditBox });
			_listEditBox.Text = selectedItemValue;
			_listEditBox.Focus();
			_listEditBox.SelectAll();
		}
		
		private void ListEditBoxLostFocus(object sender, EventArgs e)
		{
			// Writes the edited text back at the index saved by CreateEditBox. Because UpdateValue
			// joins and re-splits, text containing the separator turns into several entries.
			_lbEntries[_selectedListItem] = _listEditBox.Text;
			_lbVariableValue.DataSource = _lbEntries;
			
			UpdateValue();
			_listEditBox.Hide();
		}
		#endregion
		
		/// <summary>
		/// Updates the content on a tab page change
		/// </summary>
		private void TabChanged(object sender, System.EventArgs e)
		{
			// Switching to the Normal tab rebuilds the text from the entries. Switching to
			// Separated re-splits the text, which picks up edits made on the Normal tab.
			if (_tabs.SelectedTab == _tabNormal)
			{
				UpdateValue();

			}  
			else if (_tabs.SelectedTab == _tabSeparated)
			{
				UpdateListView(this, null);
			}

		}
		
		/// <summary>
		/// Handle changes when the user leaves the focus from
		/// the separator field
		/// </summary>
		private void SeparatorLostFocus(object sender, System.EventArgs e)
		{
			// Restores ';' when the field is left empty; the TextChanged handler then re-splits
			// the list with it.
			if (_textSeparator.Text == null || _textSeparator.Text.Length == 0)
			{
				_textSeparator.Text = ";";
			}
		}
		
		/// <summary>
		/// Updates the status of the Edit buttons in the Separated
		/// mode
		/// </summary>
		private void UpdateButtonState(object sender, System.EventArgs e)
		{
			// Up is disabled on the first entry and Down on the last; a single entry disables
			// both.
			if (_lbVariableValue.SelectedIndex == 0 && _lbEntries.Length > 1)
			{
				_btnUp.Enabled = false;
				_btnDown.Enabled = true;
			}
			else if (_lbVariableValue.SelectedIndex == 0 && _lbEntries.Length == 1)
			{
				_btnUp.Enabled = false;
				_btnDown.Enabled = false;
			}
			else if (_lbVariableValue.SelectedIndex == _lbEntries.Length - 1)
			{
				_btnUp.Enabled = true;
				_btnDown.Enabled = false;
			}
			else 
			{
				_btnUp.Enabled = true;
				_btnDown.Enabled = true;
			}
		}
		
		/// <summary>
		/// Close with "Ok"
		/// </summary>
		private void Accept(object sender, System.EventArgs e)
		{
			// The form is only hidden, so the caller can still read Variable and Value.
			DialogResult = DialogResult.OK;
			Hide();
		}
		
		/// <summary>
		/// Close with "Cancel"
		/// </summary>
		private void Cancel(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Hide();
		}
		
		/// <summary>
		/// Changes the hosting window title
		/// </summary>
		private void VariableNameChanged(object sender, System.EventArgs e)
		{
			Text = TITLE + _textVariableName.Text;
		}
	}
}
