/*
 * Contract that a plugin exports so it is started at load time.
 */
namespace uSpotted.Plugins
{
    public interface IPluginInitialization
    {
        void InitializePlugin();
    }
}
