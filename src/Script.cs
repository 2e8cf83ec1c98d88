/*
 * Drives the Tekla Structures user interface through the Akit script object to write a series of
 * STEP export files, one per selection filter. Run sets the selection switches, opens one export
 * dialog and fills in its shared options once. It then repeats a fixed cycle: choose a filter,
 * select all, name the output file and press create. Options set at the start stay in the open
 * dialog for every later export, so only the file name changes from one cycle to the next. Finally
 * the selection settings are reset and the command is closed.
 */
using Tekla.Technology.Akit.UserScript;
 
namespace Tekla.Technology.Akit.UserScript
{
	public class Script
	{
		public static void Run(Tekla.Technology.Akit.IScript akit)
		{
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Column");
			akit.ValueChange("main_frame" ,"sel_objects_in_joints" ,"1");
			// The switch is set off and then on, which leaves part selection enabled before the
			// first select-all.
			akit.ValueChange("main_frame" ,"sel_parts" ,"0");
			akit.ValueChange("main_frame" ,"sel_parts" ,"1");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			// Opens the dialog with the window name macro_10000026, which every later ValueChange
			// and PushButton in the dialog targets; CommandEnd at the end closes this command.
			akit.CommandStart("ail_create_macro" ,"10000026" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"column.stp");
			akit.ValueChange("macro_10000026" ,"cis2_model_type" ,"1");
			akit.ValueChange("macro_10000026" ,"export_guid" ,"1");
			// These tab changes set no values; they only replay moves between the dialog's tabs.
			akit.TabChange("macro_10000026" ,"tw" ,"jointtab4");
			akit.TabChange("macro_10000026" ,"tw" ,"jointtab8");
			akit.TabChange("macro_10000026" ,"tw" ,"jointtab7");
			akit.TabChange("macro_10000026" ,"tw" ,"jointtab3");
			akit.PushButton("create_button" ,"macro_10000026");
			// Each cycle must change the filter and select all before pressing create, because
			// create acts on whatever was selected last. Renaming stepfile keeps each export from
			// overwriting the previous file.
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Column_FP");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"column-fp.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Beam");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"beam.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Beam_FP");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"beam_fp.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Brace");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"brace.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Brace_FP");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"brace_fp.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Grating");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"grating.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Stair");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"stair.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Ladder");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"ladder.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Plate");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"plate.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Handrail");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"handrail.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			akit.ValueChange("main_frame" ,"sel_filter" ,"CIS_Joist");
			akit.Callback("acmdSelectAll" ,"" ,"main_frame");
			akit.ValueChange("macro_10000026" ,"stepfile" ,"joist.stp");
			akit.PushButton("create_button" ,"macro_10000026");
			// Sets the selection switches and filter back to a general state for interactive use
			// once the exports are done.
			akit.ValueChange("main_frame" ,"sel_custom_objects" ,"1");
			akit.ValueChange("main_frame" ,"sel_all" ,"1");
			akit.ValueChange("main_frame" ,"sel_filter" ,"standard");
			akit.CommandEnd();
		}
	}
}
