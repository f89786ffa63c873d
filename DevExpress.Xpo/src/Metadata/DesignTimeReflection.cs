/*
 * A metadata dictionary for the designer that fills its class infos by asking the designer's type
 * resolution service for types. Classes and ResolveClassInfoByName both run Init first. Init
 * rebuilds the dictionary when a known ClassType no longer matches what the resolution service
 * returns now. It then scans the root component's assembly and the types found by type discovery.
 * An assembly's types are queried only if it is the XPO assembly or references one, directly or
 * transitively. Scan results are cached in scannedAssemblies during a pass and cleared at its end.
 */
using System;
using System.Reflection;
using System.Collections;
using System.ComponentModel.Design;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Exceptions;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata.Helpers;
using System.Security;
using System.Runtime.CompilerServices;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Exceptions;

namespace DevExpress.Xpo.Metadata
{
    public class DesignTimeReflection : ReflectionDictionary
    {
        private IDesignerHost host;
        private ITypeResolutionService typeResolution;
        private bool inited = false;
        /// <summary>
        /// Maps each assembly to whether it leads to the XPO assembly. Entries are valid only
        /// within one Init pass.
        /// </summary>
        private Hashtable scannedAssemblies = new Hashtable();

        public DesignTimeReflection(IServiceProvider provider) : base()
        {
            IServiceContainer sc = (IServiceContainer) provider.GetService(typeof (IServiceContainer));
            host = (IDesignerHost) sc.GetService(typeof (IDesignerHost));
            typeResolution = (ITypeResolutionService) sc.GetService(typeof (ITypeResolutionService));
        }

        /// <summary>
        /// An assembly that cannot be resolved, or any exception while resolving or scanning it,
        /// counts as false.
        /// </summary>
        private bool Init(AssemblyName name)
        {
            try
            {
                Assembly assembly = typeResolution.GetAssembly(name, false);
                if (assembly == null)
                    return false;
                else
                    return Init(assembly);
            }
            catch
            {
                return false;
            }
        }

        private bool Init(Assembly assembly)
        {
            if (scannedAssemblies.Contains(assembly))
                return ((bool)scannedAssemblies[assembly]);

            // The assembly is stored as false before recursion, so a reference cycle ends and
            // reports false for an assembly still being scanned.
            scannedAssemblies.Add(assembly, false);
            bool ok = false;
            string xpoAssemblyName = (typeof(IXPSimpleObject)).Assembly.GetName().Name;
            if (assembly.GetName().Name == xpoAssemblyName)
            {
                ok = true;
            }
            else
            {
                AssemblyName[] names = assembly.GetReferencedAssemblies();
                foreach (AssemblyName name in names)
                {
                    // References are not short-circuited: all of them are scanned even after one
                    // has succeeded.
                    if (Init(name)) ok = true;
                }
            }

            if (ok)
            {
                Type[] types = assembly.GetTypes();
                foreach (Type t in types)
                {
                    // Each type is re-resolved through the designer, so class infos are built from
                    // the designer's copy of the type. A failure on one type is swallowed and the
                    // scan continues.
                    Type localType = typeResolution.GetType(t.FullName);
                    if (localType != null)
                    {
                        try
                        {
                            QueryClassInfo(localType);
                        }
                        catch
                        {
                        }
                    }
                }
            }
            scannedAssemblies[assembly] = ok;
            return ok;
        }

    	public override ICollection Classes
        {
            get
            {
                Init();
                return base.Classes;
            }
        }

        private void Init()
        {
            bool recreateDictionary = false;
            foreach (XPClassInfo ci in base.Classes)
            {
                // A class info whose ClassType differs from the type the designer resolves now is
                // stale, so the whole dictionary is rebuilt.
                if (ci.ClassType != null && ci.ClassType != typeResolution.GetType(ci.ClassType.FullName))
                {
                    inited = false;
                    recreateDictionary = true;
                    break;
                }
            }

            if (!inited)
            {
                // If the root component's type cannot be resolved, inited stays false and the next
                // call tries again. Without a rebuild, it meanwhile re-scans the assemblies of
                // classes already known.
                Type componentClassType = typeResolution.GetType(host.RootComponentClassName);
                if (componentClassType != null)
                {
                    if (recreateDictionary)
                    {
                        classesByName.Clear();
                        classesByType.Clear();
                    }
                    inited = true;

                    Init(typeResolution.GetType(host.RootComponentClassName).Assembly);

                    ITypeDiscoveryService typesService = (ITypeDiscoveryService) host.GetService(typeof(ITypeDiscoveryService));
                    // Also queries every discovered type assignable to IXPSimpleObject. The true
                    // argument excludes types from the global assembly cache.
                    ICollection discoveryTypes = typesService.GetTypes(typeof(IXPSimpleObject), true);
                    foreach (Type t in discoveryTypes)
                    {
                        Type localType = typeResolution.GetType(t.FullName);
                        if (localType != null)
                        {
                            try
                            {
                                QueryClassInfo(localType);
                            }
                            catch
                            {
                            }
                        }
                    }
                    scannedAssemblies.Clear();
                    return;
                }

                if (!recreateDictionary)
                {
                    Hashtable assemblyCache = new Hashtable();
                    foreach (XPClassInfo ci in base.Classes)
                    {
                        if (ci.ClassType != null)
                        {
                            assemblyCache[ci.ClassType.Assembly] = null;
                        }
                    }

                    foreach (Assembly each in assemblyCache.Keys)
                    {
                        Init(each.GetName());
                    }
                    scannedAssemblies.Clear();

                }
            }
        }

        /// <summary>
        /// The assembly name is ignored and lookup goes by type name only. A name the designer
        /// cannot resolve gives null, even if a class info with that name is cached.
        /// </summary>
        protected override XPClassInfo ResolveClassInfoByName(string assemblyName, string typeName)
        {
            Init();
            Type t = typeResolution.GetType(typeName);
            if (t == null)
                return null;
            XPClassInfo ret;
            if (classesByName.TryGetValue(typeName, out ret))
                return ret;
            else
                return ResolveClassInfoByType(t);
        }

        /// <summary>
        /// Intentionally empty: nothing is dropped when a class info changes.
        /// </summary>
        protected override void DropDescendantsCache(XPClassInfo changedClassInfo)
        {

        }
    }
}
