using System;
using System.Collections.Generic;
using System.IO;
using Lorlemex.Kernel.Communications.QueueManager;
using Lorlemex.Kernel.SessionManager.Client.Queues.AxisLicences;

namespace Lorlemex.Kernel.SessionManager.Client.Windows.Queues.AxisLicences
{
    /// <summary>
    /// Licence entries are 20 bytes each with no header. Unlike UserQueue, this class takes no
    /// monitor lock.
    /// </summary>
    class LicenceQueue : ILicenceQueue
    {
        private const ushort RawEntryLength = 20;
        private readonly IQueue _queue;
        private ushort _stations;
        private readonly ILicenceQueueMessageLengthCalculator _messageLengthCalculator;

        public LicenceQueue(IQueue queue, ushort stations, ILicenceQueueMessageLengthCalculator messageLengthCalculator)
        {
            _queue = queue;
            _stations = stations;
            _messageLengthCalculator = messageLengthCalculator;
        }

        //A queue will be created if it does not already exist
        public void Connect()
        {
            bool messageExists = false;
            _queue.Connect(out messageExists);

            // A new queue is filled with blank licences immediately, unlike the user queue, which
            // defers its first write.
            if (!messageExists)
            {
                List<Licence> licences = new List<Licence>();
                for (int index = 0; index < _stations; index++)
                {
                    licences.Add(new Licence());
                }

                WriteMessage(new Licences(licences));
                return;
            }

            if (_queue.MessageLength != _messageLengthCalculator.CalculateMessageLength(_stations))
            {
                // The station count is set to fit an existing message of another length. For
                // example, 500 bytes / 20 gives 25 stations, and any remainder is dropped.
                _stations = (ushort)(_queue.MessageLength / RawEntryLength);
            }
        }

        /// <summary>
        /// Reads the message from the queue into licences.
        /// </summary>
        private Licences ReadMessage()
        {
            var data = _queue.ReadMessage();
            List<Licence> licences = new List<Licence>();
            using (var stream = new MemoryStream(data))
            using (var reader = new BinaryReader(stream))
            {
                for (int i = 0; i < _stations; i++)
                {
                    var licence = new Licence();
                    licence.Deserialize(reader);
                    licences.Add(licence);
                }
            }

            return new Licences(licences);
        }

        private void WriteMessage(Licences licences)
        {
            using (var stream = new MemoryStream((int)_queue.MessageLength))
            using (var writer = new BinaryWriter(stream))
            {
                licences.Serialize(writer);

                _queue.WriteMessage(stream.ToArray());
            }
        }

        /// <summary>
        /// Read in the message from the queue, lock it and carry out the operation
        /// </summary>
        public T PerformQueueLockedOperation<T>(Func<Licences, T> func)
        {
            // The licences are always written back, even when func throws, so any partial changes
            // are persisted.
            var licences = ReadMessage();
            try
            {
                return func(licences);
            }
            finally
            {
                WriteMessage(licences);
            }
        }
    }
}
