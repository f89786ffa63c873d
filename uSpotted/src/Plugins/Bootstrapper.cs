/*
 * Loads plugins once per process with MEF. It catalogs the running assembly plus any assemblies in
 * the Plugins folder, then composes the singleton: every IPluginInitialization export lands in
 * services, and the eventPublisher field is offered to plugins. It then starts each plugin and
 * announces completion.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;

using System.IO;
using System.Reflection;
using uSpotted.Events;

namespace uSpotted.Plugins
{
    internal class Bootstrapper
    {
        [Export(typeof(EventPublisher))]
        public EventPublisher eventPublisher;
        public Config Config { get; set; }
        private const string PluginFolder = "Plugins";
        [ImportMany(typeof(IPluginInitialization))]
        public List<IPluginInitialization> services { get; set; }
        private static Bootstrapper _instance;

        private Bootstrapper()
        {
            eventPublisher = EventPublisher.GetInstance();
            services = new List<IPluginInitialization>();
        }

        public static void Bootstrap()
        {
            if (_instance != null)
                return;

            _instance = new Bootstrapper();

            // DirectoryCatalog needs the folder to exist, and the relative path resolves against
            // the current working directory.
            if (!Directory.Exists(PluginFolder))
                Directory.CreateDirectory(PluginFolder);

            var catalog = new AggregateCatalog();
            catalog.Catalogs.Add(new AssemblyCatalog(Assembly.GetExecutingAssembly()));
            catalog.Catalogs.Add(new DirectoryCatalog(PluginFolder));

            var container = new CompositionContainer(catalog);
            container.ComposeParts(_instance);

            _instance.InitializePlugins();
        }

        private void InitializePlugins()
        {
            foreach (var service in services)
                service.InitializePlugin();
 
            // Sent only after every plugin has initialized. If a plugin throws, the loop stops,
            // and because _instance is already set, Bootstrap will not retry.
            eventPublisher.Publish(new PluginInitializedEvent());
        }
    }
}
