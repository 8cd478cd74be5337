/*
 * Builds the shared Autofac container and keeps it and the config in static fields. Initialize
 * registers THost, any modules in the given assemblies, then the caller's extra registrations, and
 * builds last.
 */
using System;
using System.Reflection;
using Autofac;

namespace DCSInstaller.Mobile.Core.App
{
    public class AppConfig
    {
        public string AppScope, DcsInstallerWebAppBaseUrl, DcsInstallerApiHost, DcsInstallerInstabugToken;
        public string[] AppProviders;
    }

    public static class App
    {
        public static Action<Func<object>> OnDebugOutput;
        public static AppConfig Config;
        public static IContainer Container;

        public static void Initialize<THost>(AppConfig config, Action<ContainerBuilder> register, Assembly[] assemblies)
        {
            var builder = new ContainerBuilder();
            builder.RegisterType<THost>();
            builder.RegisterAssemblyModules(assemblies);
            register(builder);
            Container = builder.Build();
            Config = config;
            // OnDebugOutput must be assigned before Initialize runs, or this call throws
            // NullReferenceException.
            OnDebugOutput(() => config);
        }
    }
}
