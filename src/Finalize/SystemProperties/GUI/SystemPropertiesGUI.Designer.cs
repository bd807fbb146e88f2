namespace Finalize.SystemProperties.GUI
{
	partial class SystemPropertiesGUI
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">True when managed resources should be disposed; otherwise False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this._tabs = new System.Windows.Forms.TabControl();
			this._tabPageEnvironmentVariables = new System.Windows.Forms.TabPage();
			this._tabEnvironmentVariables = new Finalize.SystemProperties.GUI.EnvironmentVariables.TabEnvironmentVariables();
			this._tabs.SuspendLayout();
			this._tabPageEnvironmentVariables.SuspendLayout();
			this.SuspendLayout();
			// 
			// _tabs
			// 
			this._tabs.Controls.Add(this._tabPageEnvironmentVariables);
			this._tabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tabs.Location = new System.Drawing.Point(0, 0);
			this._tabs.Name = "_tabs";
			this._tabs.SelectedIndex = 0;
			this._tabs.Size = new System.Drawing.Size(508, 526);
			this._tabs.TabIndex = 0;
			// 
			// _tabPageEnvironmentVariables
			// 
			this._tabPageEnvironmentVariables.Controls.Add(this._tabEnvironmentVariables);
			this._tabPageEnvironmentVariables.Location = new System.Drawing.Point(4, 22);
			this._tabPageEnvironmentVariables.Name = "_tabPageEnvironmentVariables";
			this._tabPageEnvironmentVariables.Size = new System.Drawing.Size(500, 500);
			this._tabPageEnvironmentVariables.TabIndex = 0;
			this._tabPageEnvironmentVariables.Text = "Environment Variables";
			this._tabPageEnvironmentVariables.UseVisualStyleBackColor = true;
			// 
			// _tabEnvironmentVariables
			// 
			this._tabEnvironmentVariables.Dock = System.Windows.Forms.DockStyle.Fill;
			this._tabEnvironmentVariables.Location = new System.Drawing.Point(0, 0);
			this._tabEnvironmentVariables.Name = "_tabEnvironmentVariables";
			this._tabEnvironmentVariables.Size = new System.Drawing.Size(500, 500);
			this._tabEnvironmentVariables.TabIndex = 0;
			// 
			// SystemPropertiesGUI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(508, 526);
			this.Controls.Add(this._tabs);
			this.Name = "SystemPropertiesGUI";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "System Properties";
			this._tabs.ResumeLayout(false);
			this._tabPageEnvironmentVariables.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl _tabs;
		private System.Windows.Forms.TabPage _tabPageEnvironmentVariables;
		private Finalize.SystemProperties.GUI.EnvironmentVariables.TabEnvironmentVariables _tabEnvironmentVariables;
	}
}
