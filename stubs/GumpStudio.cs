// Stand-in for the gump designer (the host): what the plug-in calls, and the start.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace GumpStudio
{
	public class LabelElement
	{
		public int X, Y, Hue;
		public string Text;
	}

	public class DesignerForm : Form
	{
		public MenuItem mnuFileExport = new MenuItem("Export") { Enabled = false };
		public List<LabelElement> Elements = new List<LabelElement>();

		public DesignerForm()
		{
			Menu = new MainMenu(new MenuItem[] { new MenuItem("File", new MenuItem[] { mnuFileExport }) });
		}

		static void Main(string[] args)
		{
			DesignerForm designer = new DesignerForm();
			foreach (Type type in Assembly.LoadFrom(args[0]).GetTypes())
				if (type.IsSubclassOf(typeof(Plugins.BasePlugin)))
					((Plugins.BasePlugin)Activator.CreateInstance(type)).Load(designer);
			Application.Run(designer);
		}
	}
}

namespace GumpStudio.Plugins
{
	public abstract class BasePlugin
	{
		public abstract string Name { get; }
		public abstract PluginInfo GetPluginInfo();

		public virtual void Load(DesignerForm frmDesigner)
		{
		}
	}

	public class PluginInfo
	{
		public string AuthorEmail, AuthorName, Description, Version, PluginName;
	}
}
