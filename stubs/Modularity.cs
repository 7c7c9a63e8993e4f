// Stand-in for the Galralin framework: modules, and the host's part that loads them.
using System;
using System.Collections.Generic;
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Ixtetor.Galralin.Modularity
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class DependsOnAttribute : Attribute
    {
        public Type[] DependedTypes { get; }

        public DependsOnAttribute(params Type[] dependedTypes)
        {
            DependedTypes = dependedTypes;
        }
    }

    public class ServiceConfigurationContext
    {
        public IServiceCollection Services { get; }

        public ServiceConfigurationContext(IServiceCollection services)
        {
            Services = services;
        }
    }

    public abstract class GalralinModule
    {
        protected ServiceConfigurationContext ServiceConfigurationContext { get; private set; }

        public virtual void ConfigureServices(ServiceConfigurationContext context)
        {
        }

        protected void Configure<TOptions>(Action<TOptions> configureOptions)
            where TOptions : class
        {
            ServiceConfigurationContext.Services.Configure(configureOptions);
        }

        /// <summary>
        /// Loads the start module and every module it depends on, once each, dependencies first,
        /// and builds the service provider from what they configured.
        /// </summary>
        public static IServiceProvider Load<TStartModule>()
            where TStartModule : GalralinModule
        {
            var context = new ServiceConfigurationContext(new ServiceCollection());
            Load(typeof(TStartModule), context, new HashSet<Type>());
            return context.Services.BuildServiceProvider();
        }

        private static void Load(Type moduleType, ServiceConfigurationContext context, HashSet<Type> loaded)
        {
            if (!loaded.Add(moduleType))
            {
                return;
            }

            foreach (var dependsOn in moduleType.GetCustomAttributes<DependsOnAttribute>())
            {
                foreach (var dependedType in dependsOn.DependedTypes)
                {
                    Load(dependedType, context, loaded);
                }
            }

            var module = (GalralinModule)Activator.CreateInstance(moduleType);
            module.ServiceConfigurationContext = context;
            module.ConfigureServices(context);
        }
    }
}
