/*
 * Generates gump source with one AddLabel call per designer element and shows it in a text box
 * that fills the form.
 */
using System.Windows.Forms;
using GumpStudio;

namespace ExportRUO
{
	public class ExportCSharp : Form
	{
		public ExportCSharp()
		{
			string code = "namespace Server.Gumps\r\n{\r\n\tpublic class NewGump : Gump\r\n\t{\r\n\t\tpublic NewGump() : base(0, 0)\r\n\t\t{\r\n\t\t\tAddPage(0);\r\n";
			// Backslashes are doubled before quotes are escaped, so the backslash added for each
			// quote is not doubled again: a"b\ becomes a\"b\\.
			foreach (LabelElement label in ExportPlugin.Designer.Elements)
				code += string.Format("\t\t\tAddLabel({0}, {1}, {2}, \"{3}\");\r\n", label.X, label.Y, label.Hue, label.Text.Replace("\\", "\\\\").Replace("\"", "\\\""));
			Controls.Add(new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = code + "\t\t}\r\n\t}\r\n}\r\n" });
			Text = "RunUO 2";
		}
	}
}
