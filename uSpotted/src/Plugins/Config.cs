namespace uSpotted.Plugins
{
    /// <summary>
    /// Plug-in configuration; declared by Host and Bootstrapper, carries nothing yet.
    /// </summary>
    public class Config
    {
    }
}
