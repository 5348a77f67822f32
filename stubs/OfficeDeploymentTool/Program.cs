// Stand-in for Microsoft's Office Deployment Tool (setup.exe), which downloads and installs
// Office on Windows and is not available here. It takes the same command lines that Fox Office
// Installer writes, reads the XML configuration, and only reports what it would install or
// download: to standard output and to a log beside the configuration (Config.xml -> Config.log).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace OfficeDeploymentTool
{
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length != 2 || (args[0] != "/configure" && args[0] != "/download"))
			{
				Console.WriteLine("Usage: setup.exe /configure <config.xml> | /download <config.xml>");
				return 1;
			}

			List<string> Report = new List<string>();
			Report.Add(args[0] == "/configure" ? "Install (/configure)" : "Download (/download)");
			try
			{
				XmlDocument Config = new XmlDocument();
				Config.Load(args[1]);
				XmlElement Add = (XmlElement)Config.SelectSingleNode("/Configuration/Add");
				Report.Add("OfficeClientEdition: " + Add.GetAttribute("OfficeClientEdition") + " Bit");
				if (Add.HasAttribute("Branch"))
				{
					Report.Add("Branch: " + Add.GetAttribute("Branch"));
				}
				foreach (XmlElement Product in Add.SelectNodes("Product"))
				{
					Report.Add("Product: " + Product.GetAttribute("ID"));
					foreach (XmlElement Language in Product.SelectNodes("Language"))
					{
						Report.Add("Language: " + Language.GetAttribute("ID"));
					}
					foreach (XmlElement Exclude in Product.SelectNodes("ExcludeApp"))
					{
						Report.Add("ExcludeApp: " + Exclude.GetAttribute("ID"));
					}
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Cannot read the configuration " + args[1] + ": " + ex.Message);
				return 1;
			}

			foreach (string Line in Report)
			{
				Console.WriteLine(Line);
			}
			File.WriteAllLines(Path.ChangeExtension(args[1], ".log"), Report);
			return 0;
		}
	}
}
