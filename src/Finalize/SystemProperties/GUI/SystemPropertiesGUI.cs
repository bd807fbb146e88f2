using System.Windows.Forms;

namespace Finalize.SystemProperties.GUI
{
	/// <summary>
	/// Main window "System Properties" with its tabs
	/// </summary>
	public partial class SystemPropertiesGUI : Form
	{
		public SystemPropertiesGUI()
		{
			InitializeComponent();
		}
	}
}
