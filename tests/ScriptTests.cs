/*
 * Runs the macro on StandInHost and checks what it leaves behind: the exports in order, each file
 * paired with the filter captured at its Select All, and the main_frame selection values at the
 * end.
 */
using System.Linq;
using Stubs;
using Tekla.Technology.Akit.UserScript;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void ExportsEachFilterToItsOwnFileThenRestoresTheStandardFilter()
	{
		StandInHost host = new StandInHost();
		Script.Run(host);
		// Compared in sequence, so a reordered or missing export fails.
		Assert.Equal(new[] {
			"column.stp CIS_Column", "column-fp.stp CIS_Column_FP", "beam.stp CIS_Beam", "beam_fp.stp CIS_Beam_FP",
			"brace.stp CIS_Brace", "brace_fp.stp CIS_Brace_FP", "grating.stp CIS_Grating", "stair.stp CIS_Stair",
			"ladder.stp CIS_Ladder", "plate.stp CIS_Plate", "handrail.stp CIS_Handrail", "joist.stp CIS_Joist" },
			host.Exports.Select(export => export.File + " " + export.Filter));
		Assert.All(host.Exports, export => Assert.Equal(("1", "1"), (export.ModelType, export.Guid)));
		Assert.Equal("standard", host.Value("main_frame", "sel_filter"));
		Assert.Equal("1", host.Value("main_frame", "sel_all"));
		Assert.Equal("1", host.Value("main_frame", "sel_custom_objects"));
	}
}
