using Ninject;
using Ninject.Parameters;
using Xunit;

namespace TellaLin.Tests.Stubs
{
    public class KernelTests
    {
        public interface IService
        {
        }

        public class PlainService : IService
        {
        }

        public class OtherService : IService
        {
        }

        public class CachedService : IService
        {
            public CachedService()
            {
            }

            [Inject]
            public CachedService(IService inner)
            {
                Inner = inner;
            }

            public IService Inner { get; }
        }

        public class Consumer
        {
            public Consumer(IService service, string name, int count)
            {
                Service = service;
                Name = name;
                Count = count;
            }

            public IService Service { get; }
            public string Name { get; }
            public int Count { get; }
        }

        [Fact]
        public void WhenConditionOnParameterWinsOverUnconditionalBinding()
        {
            var kernel = new StandardKernel();
            var intranet = new Parameter("Intranet", 1, false);
            kernel.Bind<IService>().To<PlainService>();
            kernel.Bind<IService>().To<OtherService>().When(req => req.Parameters.Contains(intranet));

            Assert.IsType<PlainService>(kernel.Get<IService>());
            Assert.IsType<OtherService>(kernel.Get<IService>(new Parameter("Intranet", 2, false)));
            Assert.IsType<PlainService>(kernel.Get<IService>(new ConstructorArgument("Intranet", 1)));
        }

        [Fact]
        public void WhenInjectedIntoGivesTheWrappedServiceToTheWrapperOnly()
        {
            var kernel = new StandardKernel();
            kernel.Bind<IService>().To(typeof(CachedService)).InSingletonScope();
            kernel.Bind<IService>().To<PlainService>().WhenInjectedInto<CachedService>().InSingletonScope();

            var service = Assert.IsType<CachedService>(kernel.Get<IService>());
            Assert.IsType<PlainService>(service.Inner);
        }

        [Fact]
        public void SingletonLivesUntilReleasedAndTransientIsNewEachTime()
        {
            var kernel = new StandardKernel();
            kernel.Bind<IService>().To<PlainService>().InSingletonScope();
            kernel.Bind<PlainService>().ToSelf().InTransientScope();

            var first = kernel.Get<IService>();
            Assert.Same(first, kernel.Get<IService>());
            Assert.True(kernel.Release(first));
            Assert.NotSame(first, kernel.Get<IService>());
            Assert.NotSame(kernel.Get<PlainService>(), kernel.Get<PlainService>());
        }

        [Fact]
        public void ConstructorArgumentsFillParametersByNameAndTheKernelTheRest()
        {
            var kernel = new StandardKernel();
            kernel.Bind<IService>().To<PlainService>();
            kernel.Bind<Consumer>().ToSelf().WithConstructorArgument("name", "anna");

            var consumer = kernel.Get<Consumer>(new ConstructorArgument("count", 3));

            Assert.IsType<PlainService>(consumer.Service);
            Assert.Equal("anna", consumer.Name);
            Assert.Equal(3, consumer.Count);
            Assert.Throws<ActivationException>(() => kernel.Get<Consumer>());
        }
    }
}
