// Stand-in for the DryIoc container behind Prism: registrations (transient, singleton, instance) and resolution with
// constructor injection. A concrete class that nobody registered is built as it is. The constructor used is the one
// with the most parameters that registrations can all fill (so NavigationPage gets no blank root page), else the one
// with the most parameters that can be built; a parameter with a default value that cannot be had keeps its default.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Prism.Ioc;

namespace Prism.DryIoc
{
    public class DryIocContainerExtension : IContainerExtension
    {
        private class Registration
        {
            public Type Implementation;
            public bool Singleton;
            public object Instance;
        }

        private readonly Dictionary<Type, Registration> _registrations = new Dictionary<Type, Registration>();
        private readonly object _gate = new object();

        public void Register(Type from, Type to)
        {
            _registrations[from] = new Registration { Implementation = to };
        }

        public void RegisterSingleton(Type from, Type to)
        {
            _registrations[from] = new Registration { Implementation = to, Singleton = true };
        }

        public void RegisterInstance(Type type, object instance)
        {
            _registrations[type] = new Registration { Implementation = instance?.GetType() ?? type, Singleton = true, Instance = instance };
        }

        public object Resolve(Type type, params (Type Type, object Instance)[] overrides)
        {
            return Resolve(type, overrides, new Stack<Type>());
        }

        private object Resolve(Type type, (Type Type, object Instance)[] overrides, Stack<Type> building)
        {
            foreach (var given in overrides)
            {
                if (given.Type == type)
                    return given.Instance;
            }

            if (_registrations.TryGetValue(type, out var registration))
            {
                if (!registration.Singleton)
                    return Create(registration.Implementation, overrides, building);
                lock (_gate)
                {
                    if (registration.Instance == null)
                        registration.Instance = Create(registration.Implementation, overrides, building);
                    return registration.Instance;
                }
            }

            if (IsBuildable(type))
                return Create(type, overrides, building);
            // Real DryIoc reports a type it cannot resolve with its own ContainerException; this
            // stub throws InvalidOperationException instead, so a catch written for DryIoc's
            // exception type does not see this failure.
            throw new InvalidOperationException($"Nothing is registered for {type.FullName}.");
        }

        private bool CanResolve(Type type, (Type Type, object Instance)[] overrides, bool buildUnregistered = true)
        {
            return overrides.Any(given => given.Type == type) || _registrations.ContainsKey(type) || (buildUnregistered && IsBuildable(type));
        }

        private static bool IsBuildable(Type type)
        {
            return type.IsClass && !type.IsAbstract && type != typeof(string) && !type.IsGenericTypeDefinition && !typeof(Delegate).IsAssignableFrom(type)
                && type.GetConstructors().Length > 0;
        }

        private object Create(Type type, (Type Type, object Instance)[] overrides, Stack<Type> building)
        {
            // A type that needs itself somewhere down its constructor chain is reported here as
            // InvalidOperationException, naming the types being built; DryIoc reports such a
            // recursive dependency as a ContainerException.
            if (building.Contains(type))
                throw new InvalidOperationException($"{type.FullName} depends on itself: {string.Join(" <- ", building.Select(t => t.Name))}.");

            var constructors = type.GetConstructors().OrderByDescending(c => c.GetParameters().Length).ToList();
            var constructor = constructors.FirstOrDefault(c => c.GetParameters().All(p => p.HasDefaultValue || CanResolve(p.ParameterType, overrides, false)))
                ?? constructors.FirstOrDefault(c => c.GetParameters().All(p => p.HasDefaultValue || CanResolve(p.ParameterType, overrides)))
                ?? throw new InvalidOperationException($"No constructor of {type.FullName} can be satisfied from the container.");

            building.Push(type);
            try
            {
                var arguments = constructor.GetParameters()
                    .Select(p => p.HasDefaultValue && !CanResolve(p.ParameterType, overrides)
                        ? p.DefaultValue
                        : Resolve(p.ParameterType, overrides, building))
                    .ToArray();
                return constructor.Invoke(arguments);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
            finally
            {
                building.Pop();
            }
        }
    }
}
