/*
 * Base for the data protection states, each holding the context and a state factory. A state moves
 * on by having the factory build the next open or closed state for the same context, then passing
 * it to Context.TransitionToState. Subclasses supply Open, IsOpen and Close.
 */
namespace Lorlemex.Kernel.FileManager.Client.DataProtection
{
    public abstract class DataProtectionStateBase
    {
        protected IDataProtectionContext Context { get; }
        protected IDataProtectionStateFactory StateFactory { get; }

        public DataProtectionStateBase(IDataProtectionContext context, IDataProtectionStateFactory stateFactory)
        {
            Context = context;
            StateFactory = stateFactory;
        }

        protected void TransitionToOpen()
        {
            Context.TransitionToState(StateFactory.MakeOpenState(Context));
        }

        protected void TransitionToClosed()
        {
            Context.TransitionToState(StateFactory.MakeClosedState(Context));
        }

        public abstract void Open();

        public abstract bool IsOpen();

        public abstract void Close();
    }
}
