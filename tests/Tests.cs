/*
 * Loads the plug-in into a new designer and checks its export menu, its name and the escaped
 * generated code, returning the number of failed checks.
 */
using System;
using GumpStudio;
using ExportRUO;

class Tests
{
	static int Main()
	{
		DesignerForm designer = new DesignerForm();
		ExportPlugin plugin = new ExportPlugin();
		plugin.Load(designer);
		// The label is added before ExportCSharp is built, because its constructor reads Elements
		// only once.
		designer.Elements.Add(new LabelElement { X = 1, Y = 2, Hue = 3, Text = "a\"b\\" });
		bool[] checks = {
			designer.mnuFileExport.Enabled && designer.mnuFileExport.MenuItems.Count == 1 && designer.mnuFileExport.MenuItems[0].Text == "RunUO 2",
			plugin.Name != "" && plugin.Name == plugin.GetPluginInfo().PluginName,
			new ExportCSharp().Controls[0].Text.Contains("AddLabel(1, 2, 3, \"a\\\"b\\\\\");") };
		int failed = Array.FindAll(checks, ok => !ok).Length;
		Console.WriteLine(checks.Length - failed + " passed, " + failed + " failed");
		return failed;
	}
}
