/*
 * Builds data protection states by resolving the open or the closed state class from the Unity
 * container, with the caller's context overriding the IDataProtectionContext the container would
 * otherwise supply.
 */
using Lorlemex.Kernel.DataProtection;
using Lorlemex.Kernel.FileManager.Client.DataProtection;
using Unity;
using Unity.Resolution;

namespace Lorlemex.DataProtection
{
    public class DataProtectionStateFactory : IDataProtectionStateFactory
    {
        private readonly IUnityContainer _container;
        
        public DataProtectionStateFactory(IUnityContainer container)
        {
            _container = container;
        }
        
        public DataProtectionStateBase MakeOpenState(IDataProtectionContext context)
        {
            // The DependencyOverride hands the supplied context to whatever in the resolved
            // state's graph asks for IDataProtectionContext, instead of the singleton registered
            // in DataProtectionModule.
            return _container.Resolve<DataProtectionOpenState>(new DependencyOverride<IDataProtectionContext>(context));
        }
    
        public DataProtectionStateBase MakeClosedState(IDataProtectionContext context)
        {
            return _container.Resolve<DataProtectionClosedState>(new DependencyOverride<IDataProtectionContext>(context));
        }
    }
}
