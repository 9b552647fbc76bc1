/*
 * Prints a banner, collects exactly three positional arguments plus an optional /RAS flag in any
 * position, passes them to CrystalFilter.DoImport, and turns failures into exit codes.
 */
using System;
using ReportDesignerApp.Util;

namespace CrystalReportImporter
{
	class Program
	{
		static void Main(string[] args)
		{
			Console.WriteLine("WELSANO, Version 2.0.20192.375");
			Console.WriteLine("Crystal Report Importer for VS2008");

			bool isRAS = false;

			string[] arg_list = new string[3];

			int n = 0;

			for (int i = 0; i < args.Length; ++i)
			{
				if (args[i] == "/RAS")
				{
					isRAS = true;
				}
				else
				{
					// Extra arguments are counted but not stored, so four positional arguments
					// give n = 4 and are rejected below with exit code 1.
					if (n < arg_list.Length)
						arg_list[n] = args[i];
					n++;
				}
			}

			if (n != 3)
			{
				Environment.ExitCode = 1;
				return;
			}

			// Exit code stays 0 on success; a type initializer failure gives 4, and any other
			// exception gives 2.
			try
			{
				CrystalFilter.DoImport(arg_list[0], arg_list[1], arg_list[2], isRAS);
			}
			catch (System.TypeInitializationException)
			{
				Environment.ExitCode = 4;
			}
			catch
			{
				Environment.ExitCode = 2;
			}
		}
	}
}
