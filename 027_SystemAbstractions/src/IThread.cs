/*
 * Thread wrapper that combines per-instance members, such as state, name, priority, culture,
 * start, join and abort, with members matching static thread operations, such as sleeping, data
 * slots, barriers and volatile reads. This lets all of them be replaced together.
 */
using System.Globalization;
using System.Security.Principal;
using System.Threading;

namespace System.Abstractions
{
    public interface IThread
    {
        CultureInfo CurrentCulture { get; set; }
        CultureInfo CurrentUICulture { get; set; }
        ExecutionContext ExcecutionContext { get; }
        bool IsAlive { get; }
        bool IsBackground { get; set; }
        bool IsThreadPoolThread { get; }
        int ManagedThreadId { get; }
        string Name { get; set; }
        ThreadPriority Priority { get; set; }
        ThreadState ThreadState { get; }

        void Abort();
        void Abort(object stateInfo);

        void DisableComObjectEagerCleanup();

        ApartmentState GetApartmentState();

        void SetApartmentState(ApartmentState state);
        bool TrySetApartmentState(ApartmentState state);

        void Interrupt();
        void Join();
        void Join(int millisecondsTimeout);
        void Join(TimeSpan timeout);
        void Start();
        void Start(object parameter);

        /// <summary>
        /// The slot members work as a set. Allocate a LocalDataStoreSlot or look one up by name,
        /// then pass it to SetData and GetData. A named slot is released by its name through
        /// FreeNamedDataSlot.
        /// </summary>
        LocalDataStoreSlot AllocateDataSlot();
        LocalDataStoreSlot AllocateNamedDataSlot(string name);
        void FreeNamedDataSlot(string name);
        LocalDataStoreSlot GetNamedDataSlot(string name);
        void SetData(LocalDataStoreSlot slot, object data);

        void BeginCriticalRegion();
        void EndCriticalRegion();

        void BeginThreadAffinity();
        void EndThreadAffinity();

        void MemoryBarrier();

        void ResetAbort();
        void Sleep(int millisecondsTimeout);
        void Sleep(TimeSpan timespan);
        void SpinWait(int iterations);


        object GetData(LocalDataStoreSlot slot);
        AppDomain GetDomain();
        int GetDomainID();

        IPrincipal CurrentPrincipal { get; }

        /// <summary>
        /// CurrentThread returns another IThread, so the running thread is reached through the same
        /// interface as threads made by a factory.
        /// </summary>
        IThread CurrentThread { get; }

        /// <summary>
        /// VolatileRead takes its argument by ref. There are thirteen overloads, covering the
        /// integer, floating-point, pointer-sized and object types.
        /// </summary>
        sbyte VolatileRead(ref sbyte address);
        float VolatileRead(ref float address);
        UIntPtr VolatileRead(ref UIntPtr address);
        uint VolatileRead(ref uint address);
        ulong VolatileRead(ref ulong address);
        object VolatileRead(ref object address);
        ushort VolatileRead(ref ushort address);
        long VolatileRead(ref long address);
        IntPtr VolatileRead(ref IntPtr address);
        short VolatileRead(ref short address);
        double VolatileRead(ref double address);
        byte VolatileRead(ref byte address);
        int VolatileRead(ref int address);
    }
}
