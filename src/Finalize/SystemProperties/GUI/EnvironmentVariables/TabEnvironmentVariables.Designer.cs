namespace Finalize.SystemProperties.GUI.EnvironmentVariables
{
    partial class TabEnvironmentVariables
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this._gbUserVariables = new System.Windows.Forms.GroupBox();
			this._dgUserVariables = new System.Windows.Forms.DataGridView();
			this.keyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valueDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._userVariablesDataSource = new System.Windows.Forms.BindingSource(this.components);
			this._btnDeleteUserVariable = new System.Windows.Forms.Button();
			this._btnEditUserVariable = new System.Windows.Forms.Button();
			this._btnNewUserVariable = new System.Windows.Forms.Button();
			this._gbSystemVariables = new System.Windows.Forms.GroupBox();
			this._dgSystemVariables = new System.Windows.Forms.DataGridView();
			this.keyDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valueDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this._systemVariablesDataSource = new System.Windows.Forms.BindingSource(this.components);
			this._btnDeleteSystemVariable = new System.Windows.Forms.Button();
			this._btnEditSystemVariable = new System.Windows.Forms.Button();
			this._btnNewSystemVariable = new System.Windows.Forms.Button();
			this._btnRevert = new System.Windows.Forms.Button();
			this._btnSave = new System.Windows.Forms.Button();
			this.tableLayoutPanel1.SuspendLayout();
			this._gbUserVariables.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._dgUserVariables)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._userVariablesDataSource)).BeginInit();
			this._gbSystemVariables.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._dgSystemVariables)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._systemVariablesDataSource)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this._gbUserVariables, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this._gbSystemVariables, 0, 1);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 2);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 65F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(494, 456);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// _gbUserVariables
			// 
			this._gbUserVariables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._gbUserVariables.Controls.Add(this._dgUserVariables);
			this._gbUserVariables.Controls.Add(this._btnDeleteUserVariable);
			this._gbUserVariables.Controls.Add(this._btnEditUserVariable);
			this._gbUserVariables.Controls.Add(this._btnNewUserVariable);
			this._gbUserVariables.Location = new System.Drawing.Point(3, 3);
			this._gbUserVariables.Name = "_gbUserVariables";
			this._gbUserVariables.Size = new System.Drawing.Size(488, 153);
			this._gbUserVariables.TabIndex = 0;
			this._gbUserVariables.TabStop = false;
			this._gbUserVariables.Text = "User variables";
			// 
			// _dgUserVariables
			// 
			this._dgUserVariables.AllowUserToAddRows = false;
			this._dgUserVariables.AllowUserToDeleteRows = false;
			this._dgUserVariables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._dgUserVariables.AutoGenerateColumns = false;
			this._dgUserVariables.BackgroundColor = System.Drawing.Color.White;
			this._dgUserVariables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._dgUserVariables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.keyDataGridViewTextBoxColumn,
            this.valueDataGridViewTextBoxColumn});
			this._dgUserVariables.DataSource = this._userVariablesDataSource;
			this._dgUserVariables.Location = new System.Drawing.Point(7, 19);
			this._dgUserVariables.MultiSelect = false;
			this._dgUserVariables.Name = "_dgUserVariables";
			this._dgUserVariables.ReadOnly = true;
			this._dgUserVariables.RowHeadersVisible = false;
			this._dgUserVariables.RowTemplate.Height = 18;
			this._dgUserVariables.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this._dgUserVariables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._dgUserVariables.Size = new System.Drawing.Size(475, 99);
			this._dgUserVariables.TabIndex = 3;
			this._dgUserVariables.DoubleClick += new System.EventHandler(this.EditUserVariable);
			// 
			// keyDataGridViewTextBoxColumn
			// 
			this.keyDataGridViewTextBoxColumn.DataPropertyName = "Key";
			this.keyDataGridViewTextBoxColumn.HeaderText = "Variable";
			this.keyDataGridViewTextBoxColumn.Name = "keyDataGridViewTextBoxColumn";
			this.keyDataGridViewTextBoxColumn.ReadOnly = true;
			this.keyDataGridViewTextBoxColumn.Width = 150;
			// 
			// valueDataGridViewTextBoxColumn
			// 
			this.valueDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.valueDataGridViewTextBoxColumn.DataPropertyName = "Value";
			this.valueDataGridViewTextBoxColumn.HeaderText = "Value";
			this.valueDataGridViewTextBoxColumn.Name = "valueDataGridViewTextBoxColumn";
			this.valueDataGridViewTextBoxColumn.ReadOnly = true;
			this.valueDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.valueDataGridViewTextBoxColumn.Width = 38;
			// 
			// _userVariablesDataSource
			// 
			this._userVariablesDataSource.DataSource = typeof(Finalize.SystemProperties.Data.EnvironmentVariables.EnvorinmentVariablesDataTable);
			// 
			// _btnDeleteUserVariable
			// 
			this._btnDeleteUserVariable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnDeleteUserVariable.Location = new System.Drawing.Point(407, 124);
			this._btnDeleteUserVariable.Name = "_btnDeleteUserVariable";
			this._btnDeleteUserVariable.Size = new System.Drawing.Size(75, 23);
			this._btnDeleteUserVariable.TabIndex = 2;
			this._btnDeleteUserVariable.Text = "Delete";
			this._btnDeleteUserVariable.UseVisualStyleBackColor = true;
			this._btnDeleteUserVariable.Click += new System.EventHandler(this.DeleteUserVariable);
			// 
			// _btnEditUserVariable
			// 
			this._btnEditUserVariable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnEditUserVariable.Location = new System.Drawing.Point(327, 124);
			this._btnEditUserVariable.Name = "_btnEditUserVariable";
			this._btnEditUserVariable.Size = new System.Drawing.Size(75, 23);
			this._btnEditUserVariable.TabIndex = 1;
			this._btnEditUserVariable.Text = "Edit";
			this._btnEditUserVariable.UseVisualStyleBackColor = true;
			this._btnEditUserVariable.Click += new System.EventHandler(this.EditUserVariable);
			// 
			// _btnNewUserVariable
			// 
			this._btnNewUserVariable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnNewUserVariable.Location = new System.Drawing.Point(246, 124);
			this._btnNewUserVariable.Name = "_btnNewUserVariable";
			this._btnNewUserVariable.Size = new System.Drawing.Size(75, 23);
			this._btnNewUserVariable.TabIndex = 0;
			this._btnNewUserVariable.Text = "New";
			this._btnNewUserVariable.UseVisualStyleBackColor = true;
			this._btnNewUserVariable.Click += new System.EventHandler(this.NewUserVariable);
			// 
			// _gbSystemVariables
			// 
			this._gbSystemVariables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._gbSystemVariables.Controls.Add(this._dgSystemVariables);
			this._gbSystemVariables.Controls.Add(this._btnDeleteSystemVariable);
			this._gbSystemVariables.Controls.Add(this._btnEditSystemVariable);
			this._gbSystemVariables.Controls.Add(this._btnNewSystemVariable);
			this._gbSystemVariables.Location = new System.Drawing.Point(3, 162);
			this._gbSystemVariables.Name = "_gbSystemVariables";
			this._gbSystemVariables.Size = new System.Drawing.Size(488, 291);
			this._gbSystemVariables.TabIndex = 1;
			this._gbSystemVariables.TabStop = false;
			this._gbSystemVariables.Text = "System variables";
			// 
			// _dgSystemVariables
			// 
			this._dgSystemVariables.AllowUserToAddRows = false;
			this._dgSystemVariables.AllowUserToDeleteRows = false;
			this._dgSystemVariables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this._dgSystemVariables.AutoGenerateColumns = false;
			this._dgSystemVariables.BackgroundColor = System.Drawing.Color.White;
			this._dgSystemVariables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._dgSystemVariables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.keyDataGridViewTextBoxColumn1,
            this.valueDataGridViewTextBoxColumn1});
			this._dgSystemVariables.DataSource = this._systemVariablesDataSource;
			this._dgSystemVariables.Location = new System.Drawing.Point(7, 19);
			this._dgSystemVariables.MultiSelect = false;
			this._dgSystemVariables.Name = "_dgSystemVariables";
			this._dgSystemVariables.ReadOnly = true;
			this._dgSystemVariables.RowHeadersVisible = false;
			this._dgSystemVariables.RowTemplate.Height = 18;
			this._dgSystemVariables.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this._dgSystemVariables.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._dgSystemVariables.Size = new System.Drawing.Size(475, 237);
			this._dgSystemVariables.TabIndex = 4;
			this._dgSystemVariables.DoubleClick += new System.EventHandler(this.EditSystemVariable);
			// 
			// keyDataGridViewTextBoxColumn1
			// 
			this.keyDataGridViewTextBoxColumn1.DataPropertyName = "Key";
			this.keyDataGridViewTextBoxColumn1.HeaderText = "Variable";
			this.keyDataGridViewTextBoxColumn1.Name = "keyDataGridViewTextBoxColumn1";
			this.keyDataGridViewTextBoxColumn1.ReadOnly = true;
			this.keyDataGridViewTextBoxColumn1.Width = 150;
			// 
			// valueDataGridViewTextBoxColumn1
			// 
			this.valueDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.valueDataGridViewTextBoxColumn1.DataPropertyName = "Value";
			this.valueDataGridViewTextBoxColumn1.HeaderText = "Value";
			this.valueDataGridViewTextBoxColumn1.Name = "valueDataGridViewTextBoxColumn1";
			this.valueDataGridViewTextBoxColumn1.ReadOnly = true;
			this.valueDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.valueDataGridViewTextBoxColumn1.Width = 38;
			// 
			// _systemVariablesDataSource
			// 
			this._systemVariablesDataSource.DataSource = typeof(Finalize.SystemProperties.Data.EnvironmentVariables.EnvorinmentVariablesDataTable);
			// 
			// _btnDeleteSystemVariable
			// 
			this._btnDeleteSystemVariable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnDeleteSystemVariable.Location = new System.Drawing.Point(407, 262);
			this._btnDeleteSystemVariable.Name = "_btnDeleteSystemVariable";
			this._btnDeleteSystemVariable.Size = new System.Drawing.Size(75, 23);
			this._btnDeleteSystemVariable.TabIndex = 3;
			this._btnDeleteSystemVariable.Text = "Delete";
			this._btnDeleteSystemVariable.UseVisualStyleBackColor = true;
			this._btnDeleteSystemVariable.Click += new System.EventHandler(this.DeleteSystemVariable);
			// 
			// _btnEditSystemVariable
			// 
			this._btnEditSystemVariable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnEditSystemVariable.Location = new System.Drawing.Point(327, 262);
			this._btnEditSystemVariable.Name = "_btnEditSystemVariable";
			this._btnEditSystemVariable.Size = new System.Drawing.Size(75, 23);
			this._btnEditSystemVariable.TabIndex = 2;
			this._btnEditSystemVariable.Text = "Edit";
			this._btnEditSystemVariable.UseVisualStyleBackColor = true;
			this._btnEditSystemVariable.Click += new System.EventHandler(this.EditSystemVariable);
			// 
			// _btnNewSystemVariable
			// 
			this._btnNewSystemVariable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnNewSystemVariable.Location = new System.Drawing.Point(246, 262);
			this._btnNewSystemVariable.Name = "_btnNewSystemVariable";
			this._btnNewSystemVariable.Size = new System.Drawing.Size(75, 23);
			this._btnNewSystemVariable.TabIndex = 1;
			this._btnNewSystemVariable.Text = "New";
			this._btnNewSystemVariable.UseVisualStyleBackColor = true;
			this._btnNewSystemVariable.Click += new System.EventHandler(this.NewSystemVariable);
			// 
			// _btnRevert
			// 
			this._btnRevert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnRevert.Location = new System.Drawing.Point(413, 465);
			this._btnRevert.Name = "_btnRevert";
			this._btnRevert.Size = new System.Drawing.Size(75, 23);
			this._btnRevert.TabIndex = 1;
			this._btnRevert.Text = "Revert";
			this._btnRevert.UseVisualStyleBackColor = true;
			this._btnRevert.Click += new System.EventHandler(this.RevertChanges);
			// 
			// _btnSave
			// 
			this._btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this._btnSave.Location = new System.Drawing.Point(332, 465);
			this._btnSave.Name = "_btnSave";
			this._btnSave.Size = new System.Drawing.Size(75, 23);
			this._btnSave.TabIndex = 2;
			this._btnSave.Text = "Save";
			this._btnSave.UseVisualStyleBackColor = true;
			this._btnSave.Click += new System.EventHandler(this.Save);
			// 
			// TabEnvironmentVariables
			// 
			this.Controls.Add(this._btnSave);
			this.Controls.Add(this._btnRevert);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "TabEnvironmentVariables";
			this.Size = new System.Drawing.Size(500, 500);
			this.tableLayoutPanel1.ResumeLayout(false);
			this._gbUserVariables.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._dgUserVariables)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._userVariablesDataSource)).EndInit();
			this._gbSystemVariables.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._dgSystemVariables)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._systemVariablesDataSource)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button _btnRevert;
        private System.Windows.Forms.Button _btnSave;
		private System.Windows.Forms.GroupBox _gbUserVariables;
		private System.Windows.Forms.Button _btnDeleteUserVariable;
		private System.Windows.Forms.Button _btnEditUserVariable;
		private System.Windows.Forms.Button _btnNewUserVariable;
		private System.Windows.Forms.GroupBox _gbSystemVariables;
		private System.Windows.Forms.Button _btnDeleteSystemVariable;
		private System.Windows.Forms.Button _btnEditSystemVariable;
		private System.Windows.Forms.Button _btnNewSystemVariable;
		private System.Windows.Forms.DataGridView _dgUserVariables;
		private System.Windows.Forms.BindingSource _userVariablesDataSource;
		private System.Windows.Forms.DataGridView _dgSystemVariables;
		private System.Windows.Forms.BindingSource _systemVariablesDataSource;
		private System.Windows.Forms.DataGridViewTextBoxColumn keyDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn keyDataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn valueDataGridViewTextBoxColumn1;

    }
}
