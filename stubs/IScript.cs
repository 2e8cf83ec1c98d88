// Stand-in for the host's scripting interface: only the members that Script.Run calls.
namespace Tekla.Technology.Akit
{
	public interface IScript
	{
		void ValueChange(string dialog, string field, string value);
		void Callback(string callback, string parameter, string dialog);
		void CommandStart(string command, string parameter, string dialog);
		void TabChange(string dialog, string control, string tab);
		void PushButton(string button, string dialog);
		void CommandEnd();
	}
}
