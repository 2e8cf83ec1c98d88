// Start: does the host's part, running the macro on the stand-in host and printing what it exported.
using System;
using Tekla.Technology.Akit.UserScript;

namespace Stubs
{
	public class Program
	{
		public static void Main()
		{
			StandInHost host = new StandInHost();
			Script.Run(host);
			foreach (Export export in host.Exports)
				Console.WriteLine($"{export.File} from {export.Filter}, cis2_model_type {export.ModelType}, export_guid {export.Guid}");
			Console.WriteLine($"main_frame: sel_filter {host.Value("main_frame", "sel_filter")}, sel_all {host.Value("main_frame", "sel_all")}, sel_custom_objects {host.Value("main_frame", "sel_custom_objects")}");
		}
	}
}
