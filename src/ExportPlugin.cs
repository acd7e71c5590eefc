/*
 * Registers an export command as a designer plugin: Load keeps the designer form in a static field
 * and adds a Ctrl+Shift+E item to the File Export menu, and clicking it opens the export dialog
 * modally.
 */
using System;
using System.Windows.Forms;
using GumpStudio;
using GumpStudio.Plugins;

namespace ExportRUO 
{
	public class ExportPlugin : BasePlugin
	{
		public static string Version = "2.0";
		/// <summary>
		/// Stays null until Load runs, and each Load overwrites it.
		/// </summary>
		public static DesignerForm Designer;
	
		public ExportPlugin()
		{
		}
	
		public override void Load(DesignerForm frmDesigner)
		{
			Designer = frmDesigner;
			MenuItem mnuExport = new MenuItem("RunUO 2", new EventHandler(this.OnExportClick), Shortcut.CtrlShiftE);
			// Enables the export submenu so the added item can be reached.
			frmDesigner.mnuFileExport.Enabled = true;
			frmDesigner.mnuFileExport.MenuItems.Add(mnuExport);
			base.Load(frmDesigner);
		}
		#region Plugin Functions
		
		protected void OnExportClick(Object sender, System.EventArgs e)
		{
			ExportCSharp csharp = new ExportCSharp();
			csharp.ShowDialog();
		}
		#endregion
		#region Plugin Info
		
		public override PluginInfo GetPluginInfo()
		{
			PluginInfo info = new PluginInfo();
			info.AuthorEmail = "plugin.author@mail.example";
			info.AuthorName = "Plugin Author";
			info.Description = "This is a newer version of the RunUO Gump Exporter, this supports only C# version of RunUO, this will generate an export script for RunUO Gumps.";
			info.Version = Version;
			info.PluginName = "RunUO Gump Exporter 2";
			return info;
		}

		public override String Name
		{
			get
			{
				// Builds a new PluginInfo on every read, so the name always matches GetPluginInfo.
				return GetPluginInfo().PluginName;
			}
		}
		#endregion
	}
}
