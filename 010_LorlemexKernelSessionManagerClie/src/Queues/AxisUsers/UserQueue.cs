using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisUsers;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisUsers
{
    //Thread safety should be able to be maintained so long a continuous 
    //method calls for UserQueue are made within a single thread at a time
    class UserQueue : IUserQueue
    {
        private const ushort HeaderSize = 8; //osa_sess_header and osa_msg_header_len
        private const ushort EntrySize = 8;  //darray_entry
        private readonly IQueue _queue;
        private ushort _sessionLimit;
        private readonly IUserQueueMessageLengthCalculator _messageLengthCalculator;

        /// <summary>
        /// The monitor is held from ReadMessage until WriteMessage. Every read must be followed by
        /// exactly one write on the same thread.
        /// </summary>
        private object _criticalSection;

        public IQueue Queue => _queue;

        public UserQueue(IQueue queue, ushort sessionLimit, IUserQueueMessageLengthCalculator messageLengthCalculator)
        {
            _queue = queue;
            _sessionLimit = sessionLimit;
            _messageLengthCalculator = messageLengthCalculator;
            _criticalSection = new object();
        }

        /// <summary>
        /// Connect to the user queue within a "critical section". Will create a new 
        /// queue if it doesn't already exist. If the queue does exist, it will
        /// update stored parameters. Otherwise types/structures will need to be updated
        /// to store more information!
        /// </summary>
        /// <param name="continuation">
        /// Must not update the parameter value and must return a value
        /// </param>
        public ushort Connect(Func<Sessions, ushort> continuation)
        {
            // Connect and continuation share the same read/write pairing, and the finally block
            // always writes the sessions back and releases the lock.
            var sessions = ConnectAndReturnSessions();

            try
            {
                return continuation(sessions);
            }
            finally
            {
                WriteMessage(sessions);
            }
        }

        private Sessions ConnectAndReturnSessions()
        {
            var messageExists = new bool();
            Queue.Connect(out messageExists);

            // When the queue is new, the lock is taken here and blank sessions are built without
            // reading, so the finally write creates the message.
            if (!messageExists)
            {
                Monitor.Enter(_criticalSection);

                List<Session> sessions = new List<Session>();
                for (int index = 0; index < _sessionLimit; index++)
                {
                    sessions.Add(new Session());
                }

                return new Sessions(sessions);
            }

            // An existing message of another length than expected sets the session count. For
            // example, a 168-byte message gives (168-8)/8 = 20 sessions.
            if (Queue.MessageLength != _messageLengthCalculator.CalculateMessageLength(_sessionLimit))
            {
                _sessionLimit = CalculateSessionsFromMessageLength(Queue.MessageLength);
            }

            return ReadMessage();
        }

        /// <summary>
        /// Must only called by inside the critical section of the user queue. i.e. once from the auto sign on or Connect()
        /// </summary>
        public Sessions ReadMessage()
        {
            // Monitor is re-entrant, so a nested read on the same thread would not block. This
            // check turns it into an error instead.
            if (Monitor.IsEntered(_criticalSection))
            {
                throw new InvalidOperationException("Nested session queue read detected");
            }

            Monitor.Enter(_criticalSection);

            try
            {
                var data = Queue.ReadMessage();
                List<Session> sessions = new List<Session>();
                using (var stream = new MemoryStream(data))
                using (var reader = new BinaryReader(stream))
                {
                    // The header bytes are skipped rather than validated.
                    reader.ReadBytes(HeaderSize);

                    for (int i = 0; i < _sessionLimit; i++)
                    {
                        var session = new Session();
                        session.Deserialize(reader);
                        sessions.Add(session);
                    }
                    return new Sessions(sessions);
                }
            }
            catch
            {
                Monitor.Exit(_criticalSection);
                throw;
            }
        }

        public void WriteMessage(Sessions sessions)
        {
            //public instead of internal because need for testing but need to be very carefull when implementing method externally
            if (!Monitor.IsEntered(_criticalSection))
            {
                // Writing also releases the monitor, so a write without a preceding read would
                // call Exit on a lock that is not held.
                throw new InvalidOperationException("Queuemanager, cannot write message before reading message");
            }

            Queue.WriteMessage(SerializeMessage(sessions));
            Monitor.Exit(_criticalSection);
        }

        /// <summary>
        /// Locks the queue to perform a task and ensured individual lock releases are used to prevent coding errors
        /// </summary>
        public void PerformQueueLockedAction(Action<Sessions> action)
        {
            var sessions = ReadMessage();
            try
            {
                action(sessions);
            }
            finally
            {
                WriteMessage(sessions);
            }
        }

        public T PerformQueueLockedFunc<T>(Func<Sessions, T> func)
        {
            var sessions = ReadMessage();
            try
            {
                return func(sessions);
            }
            finally
            {
                WriteMessage(sessions);
            }
        }

        public bool IsLocked()
        {
            return Monitor.IsEntered(_criticalSection);
        }

        private byte[] SerializeMessage(Sessions sessions)
        {
            using (var stream = new MemoryStream((int)Queue.MessageLength))
            {
                using (var writer = new BinaryWriter(stream))
                {
                    // This is a fixed 8-byte header written ahead of the sessions, taking the
                    // place of the skipped header.
                    writer.Write(new byte[] { 65, 88, 73, 83, 7, 64, 0, 0 });
                    sessions.Serialize(writer);
                }
                return stream.ToArray();
            }
        }

        private ushort CalculateSessionsFromMessageLength(ushort messageLength)
        {
            // Integer division drops any trailing partial entry.
            return (ushort)((messageLength - HeaderSize) / EntrySize);
        }
    }
}
