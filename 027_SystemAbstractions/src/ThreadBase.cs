/*
 * Wraps System.Threading. ThreadingBase hands out a thread factory and a semaphore factory.
 * ThreadFactoryBase builds ThreadBase wrappers around new, unstarted threads or around the calling
 * thread. ThreadBase forwards its instance calls to the Thread it holds and its other calls to
 * static members of Thread and Volatile. A thread wrapper holds one Thread and no other state.
 */
using System.Abstractions.Threading.Semaphore;
using System.Globalization;
using System.Security.Principal;
using System.Threading;

namespace System.Abstractions
{
    public class ThreadingBase : IThreading
    {
        public IThreadFactory Thread { get; } = new ThreadFactoryBase();
        public ISemaphoreFactory Semaphore { get; } = new SemaphoreFactoryBase();
    }

    public class ThreadFactoryBase : IThreadFactory
    {
        /// <summary>
        /// New threads are not started. Start(parameter) passes its argument to the
        /// ParameterizedThreadStart delegate, and a plain Start() passes null to it.
        /// </summary>
        public IThread MakeThread(ParameterizedThreadStart parameterizedThreadStart) => new ThreadBase(new Thread(parameterizedThreadStart));
        /// <summary>
        /// stackSize is in bytes, and the framework uses its default size when given 0.
        /// </summary>
        public IThread MakeThread(ParameterizedThreadStart parameterizedThreadStart, int stackSize) => new ThreadBase(new Thread(parameterizedThreadStart, stackSize));
        public IThread MakeThread(ThreadStart threadStart) => new ThreadBase(new Thread(threadStart));
        public IThread MakeThread(ThreadStart threadStart, int stackSize) => new ThreadBase(new Thread(threadStart, stackSize));
        /// <summary>
        /// Wraps whichever thread calls this method. Each call builds a new wrapper, so two
        /// wrappers of the same thread are different objects.
        /// </summary>
        public IThread CurrentThread() => new ThreadBase(Thread.CurrentThread);
    }

    /// <summary>
    /// Instance members act on the wrapped thread; the static ones act on the calling thread.
    /// </summary>
    public class ThreadBase : IThread
    {
        /// <summary>
        /// The wrapped Thread may already be running, so the setters below act on it live.
        /// </summary>
        private readonly Thread _thread;

        public ThreadBase(Thread thread)
        {
            _thread = thread;
        }

        /// <summary>
        /// These setters change the wrapped thread's cultures. That affects formatting in code
        /// running on that thread, and not on the caller's thread unless the two are the same.
        /// </summary>
        public CultureInfo CurrentCulture { get => _thread.CurrentCulture; set => _thread.CurrentCulture = value; }
        public CultureInfo CurrentUICulture { get => _thread.CurrentUICulture; set => _thread.CurrentUICulture = value; }
        public ExecutionContext ExcecutionContext => _thread.ExecutionContext;
        public bool IsAlive => _thread.IsAlive;
        public bool IsBackground { get => _thread.IsBackground; set => _thread.IsBackground = value; }
        public bool IsThreadPoolThread => _thread.IsThreadPoolThread;
        public int ManagedThreadId => _thread.ManagedThreadId;
        public string Name { get => _thread.Name; set => _thread.Name = value; }
        public ThreadPriority Priority { get => _thread.Priority; set => _thread.Priority = value; }
        public ThreadState ThreadState => _thread.ThreadState;

        public void Abort() => _thread.Abort();
        public void Abort(object stateInfo) => _thread.Abort(stateInfo);
        public void DisableComObjectEagerCleanup() => _thread.DisableComObjectEagerCleanup();
        public ApartmentState GetApartmentState() => _thread.GetApartmentState();
        public void SetApartmentState(ApartmentState state) => _thread.SetApartmentState(state);
        public bool TrySetApartmentState(ApartmentState state) => _thread.TrySetApartmentState(state);
        public void Interrupt() => _thread.Interrupt();
        /// <summary>
        /// Join blocks the calling thread until the wrapped thread ends. The timed forms wait at
        /// most the given time and return nothing in either case.
        /// </summary>
        public void Join() => _thread.Join();
        public void Join(int millisecondsTimeout) => _thread.Join(millisecondsTimeout);
        public void Join(TimeSpan timeout) => _thread.Join(timeout);
        public void Start() => _thread.Start();
        /// <summary>
        /// A Thread can be started only once, so a second Start on the same wrapper throws.
        /// </summary>
        public void Start(object parameter) => _thread.Start(parameter);

        /// <summary>
        /// Data slots belong to the calling thread, whichever thread this wrapper holds, so data
        /// set on one thread is not seen by GetData on another.
        /// </summary>
        public LocalDataStoreSlot AllocateDataSlot() => Thread.AllocateDataSlot();
        public LocalDataStoreSlot AllocateNamedDataSlot(string name) => Thread.AllocateNamedDataSlot(name);
        public void FreeNamedDataSlot(string name) => Thread.FreeNamedDataSlot(name);
        public LocalDataStoreSlot GetNamedDataSlot(string name) => Thread.GetNamedDataSlot(name);
        public void SetData(LocalDataStoreSlot slot, object data) => Thread.SetData(slot, data);
        public object GetData(LocalDataStoreSlot slot) => Thread.GetData(slot);

        public void BeginCriticalRegion() => Thread.BeginCriticalRegion();
        public void EndCriticalRegion() => Thread.EndCriticalRegion();
        public void BeginThreadAffinity() => Thread.BeginThreadAffinity();
        public void EndThreadAffinity() => Thread.EndThreadAffinity();
        public void MemoryBarrier() => Thread.MemoryBarrier();
        public void ResetAbort() => Thread.ResetAbort();
        /// <summary>
        /// Sleeps the calling thread, not the wrapped one. Sleep(0) gives up the rest of the
        /// current time slice.
        /// </summary>
        public void Sleep(int millisecondsTimeout) => Thread.Sleep(millisecondsTimeout);
        public void Sleep(TimeSpan timespan) => Thread.Sleep(timespan);
        public void SpinWait(int iterations) => Thread.SpinWait(iterations);
        public AppDomain GetDomain() => Thread.GetDomain();
        public int GetDomainID() => Thread.GetDomainID();

        public IPrincipal CurrentPrincipal => Thread.CurrentPrincipal;
        /// <summary>
        /// Like ThreadFactoryBase.CurrentThread, each read returns a fresh wrapper of the calling
        /// thread.
        /// </summary>
        public IThread CurrentThread => new ThreadBase(Thread.CurrentThread);

        /// <summary>
        /// Each overload reads the caller's own variable through the ref with acquire semantics, so
        /// later reads and writes on this thread cannot be moved before the read.
        /// </summary>
        public sbyte VolatileRead(ref sbyte address) => Volatile.Read(ref address);
        public float VolatileRead(ref float address) => Volatile.Read(ref address);
        public UIntPtr VolatileRead(ref UIntPtr address) => Volatile.Read(ref address);
        public uint VolatileRead(ref uint address) => Volatile.Read(ref address);
        public ulong VolatileRead(ref ulong address) => Volatile.Read(ref address);
        public object VolatileRead(ref object address) => Volatile.Read(ref address);
        public ushort VolatileRead(ref ushort address) => Volatile.Read(ref address);
        public long VolatileRead(ref long address) => Volatile.Read(ref address);
        public IntPtr VolatileRead(ref IntPtr address) => Volatile.Read(ref address);
        public short VolatileRead(ref short address) => Volatile.Read(ref address);
        public double VolatileRead(ref double address) => Volatile.Read(ref address);
        public byte VolatileRead(ref byte address) => Volatile.Read(ref address);
        public int VolatileRead(ref int address) => Volatile.Read(ref address);
    }
}
