// Stand-in for Prism's DryIoc application (Prism.DryIoc.PrismApplication): the Prism application on this folder's container.
using Prism.Ioc;

namespace Prism.DryIoc
{
    public abstract class PrismApplication : PrismApplicationBase
    {
        protected PrismApplication(IPlatformInitializer initializer = null) : base(initializer)
        {
        }

        protected override IContainerExtension CreateContainerExtension() => new DryIocContainerExtension();
    }
}
