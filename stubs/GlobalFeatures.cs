// Stand-in for the Galralin framework: global features, switched on and off per module.
using System;
using System.Collections.Generic;
using System.Reflection;
using Ixtetor.Galralin.Modularity;

namespace Ixtetor.Galralin.GlobalFeatures
{
    public class GalralinGlobalFeaturesModule : GalralinModule
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class GlobalFeatureNameAttribute : Attribute
    {
        public string Name { get; }

        public GlobalFeatureNameAttribute(string name)
        {
            Name = name;
        }
    }

    public class GlobalFeatureManager
    {
        public GlobalModuleFeaturesDictionary Modules { get; }

        internal HashSet<string> EnabledFeatures { get; } = new HashSet<string>();

        public GlobalFeatureManager()
        {
            Modules = new GlobalModuleFeaturesDictionary(this);
        }

        public bool IsEnabled(string featureName)
        {
            return EnabledFeatures.Contains(featureName);
        }
    }

    public class GlobalModuleFeaturesDictionary : Dictionary<string, GlobalModuleFeatures>
    {
        public GlobalFeatureManager FeatureManager { get; }

        public GlobalModuleFeaturesDictionary(GlobalFeatureManager featureManager)
        {
            FeatureManager = featureManager;
        }

        public GlobalModuleFeatures GetOrAdd(string key, Func<string, GlobalModuleFeatures> factory)
        {
            if (!TryGetValue(key, out var features))
            {
                this[key] = features = factory(key);
            }

            return features;
        }
    }

    public abstract class GlobalModuleFeatures
    {
        public GlobalFeatureManager FeatureManager { get; }

        private readonly Dictionary<Type, GlobalFeature> _features = new Dictionary<Type, GlobalFeature>();

        protected GlobalModuleFeatures(GlobalFeatureManager featureManager)
        {
            FeatureManager = featureManager;
        }

        protected void AddFeature(GlobalFeature feature)
        {
            _features[feature.GetType()] = feature;
        }

        protected T GetFeature<T>()
            where T : GlobalFeature
        {
            return (T)_features[typeof(T)];
        }
    }

    public abstract class GlobalFeature
    {
        public GlobalModuleFeatures Module { get; }

        public string FeatureName { get; }

        protected GlobalFeature(GlobalModuleFeatures module)
        {
            Module = module;
            FeatureName = GetType().GetCustomAttribute<GlobalFeatureNameAttribute>().Name;
        }

        public void Enable()
        {
            Module.FeatureManager.EnabledFeatures.Add(FeatureName);
        }

        public void Disable()
        {
            Module.FeatureManager.EnabledFeatures.Remove(FeatureName);
        }
    }
}
