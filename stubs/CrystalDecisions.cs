// Plain stand-in for the Crystal Reports runtime, which cannot be had here.
using System.Collections.Generic;
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class ReportDocument
	{
		public List<ReportObject> ReportObjects = new List<ReportObject>();

		public void Load(string filename)
		{
			foreach (string line in File.ReadAllLines(filename))
			{
				string[] parts = line.Split('=', 2);
				ReportObjects.Add(new ReportObject { Name = parts[0], Text = parts[1] });
			}
		}
	}

	public class ReportClientDocument : ReportDocument
	{
	}

	public class ReportObject
	{
		public string Name;
		public string Text;
	}
}
