/*
 * Declares PluginInitializedEvent, an empty class with no members.
 */
namespace uSpotted.Events {
	public class PluginInitializedEvent { }
}
