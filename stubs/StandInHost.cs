// Stand-in for the CAD host's side: keeps the dialog values, takes the selection filter on Select All
// and records each export the create button asks for. No model and no STEP writing.
using System.Collections.Generic;
using Tekla.Technology.Akit;

namespace Stubs
{
	public record Export(string File, string Filter, string ModelType, string Guid);

	public class StandInHost : IScript
	{
		public readonly List<Export> Exports = new List<Export>();
		readonly Dictionary<(string, string), string> values = new Dictionary<(string, string), string>();
		string selection;

		public string Value(string dialog, string field)
		{
			return values.GetValueOrDefault((dialog, field));
		}

		public void ValueChange(string dialog, string field, string value)
		{
			values[(dialog, field)] = value;
		}

		public void Callback(string callback, string parameter, string dialog)
		{
			if (callback == "acmdSelectAll")
				selection = Value("main_frame", "sel_filter");
		}

		public void PushButton(string button, string dialog)
		{
			if (button == "create_button")
				Exports.Add(new Export(Value(dialog, "stepfile"), selection, Value(dialog, "cis2_model_type"), Value(dialog, "export_guid")));
		}

		public void CommandStart(string command, string parameter, string dialog) { }
		public void TabChange(string dialog, string control, string tab) { }
		public void CommandEnd() { }
	}
}
