/*
 * Serves as the plugin's entry point, exported through MEF. Once the host fills the imported
 * EventPublisher and Host, InitializePlugin builds a SpotCollectionUpdater from them and starts
 * it. Disposal does nothing.
 */
using System.ComponentModel.Composition;
using uSpotted.Events;

namespace uSpotted.Plugins.AutoUpdateSpotCollection
{
    [Export(typeof(IPluginInitialization))]
    public class Initialization : IPluginInitialization
    {
      
       
        [Import(typeof(EventPublisher))]
        public EventPublisher EventPublisher;

        [Import(typeof(Host))]
        public Host Host { get; set; }

    
        public void InitializePlugin()
        {
            var spotCollectionUpdater = new SpotCollectionUpdater(Host,EventPublisher);
            spotCollectionUpdater.Run();
        }

        public void DisposePlugin()
        {
        }
    }
}
