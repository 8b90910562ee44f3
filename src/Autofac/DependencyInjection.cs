using System;
using System.Linq;
using System.Reflection;

namespace Autofac
{
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute(Type serviceType, object key)
        {
            ServiceType = serviceType;
            Key = key;
        }

        public Type ServiceType { get; private set; }
        public object Key { get; private set; }
    }

    public static class DependencyInjection
    {
        public static IContainer Container { get; private set; }

        public static void Build(params Assembly[] assemblies)
        {
            var builder = new ContainerBuilder();
            foreach (var type in assemblies.SelectMany(assembly => assembly.GetTypes()))
            {
                foreach (var register in type.GetCustomAttributes<RegisterAttribute>())
                {
                    builder.RegisterType(type).Keyed(register.Key, register.ServiceType);
                }
            }
            Container = builder.Build();
        }
    }
}
