/*
 * Declares two Autofac modules; TXVModule.Initialize registers the static provider list as one
 * string[] instance.
 */
using Autofac;

namespace DCSInstallerMobileApp.Refrigerants
{
    public class RefrigerantsModule : Module { }
}

namespace DCSInstallerMobileApp.TXV
{
    public class TXVModule : Module
    {
        public static string[] Providers = { "refrigerants" };

        public static void Initialize(ContainerBuilder builder)
        {
            builder.RegisterInstance(Providers);
        }
    }
}
