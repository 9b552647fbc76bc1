/*
 * Loads a report and writes each of its objects as a TextBox element under a Report root, then
 * saves that XML to the output file.
 */
using System.Xml.Linq;
using CrystalDecisions.CrystalReports.Engine;

namespace ReportDesignerApp.Util
{
	public static class CrystalFilter
	{
		public static void DoImport(string reportFile, string outputFile, string reportName, bool isRAS)
		{
			// isRAS only picks the document type, and both types are loaded and read the same way.
			ReportDocument report = isRAS ? new ReportClientDocument() : new ReportDocument();
			report.Load(reportFile);
			XElement root = new XElement("Report", new XAttribute("Name", reportName));
			foreach (ReportObject reportObject in report.ReportObjects)
			{
				root.Add(new XElement("TextBox", new XAttribute("Name", reportObject.Name), reportObject.Text));
			}
			root.Save(outputFile);
		}
	}
}
