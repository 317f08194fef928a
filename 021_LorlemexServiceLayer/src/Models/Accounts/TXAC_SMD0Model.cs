/*
 * Wraps one TXAC_SMD0 record and its record number, exposing the record's call fields as
 * properties. Ids, byte codes and the four durations pass straight through as numbers. The
 * account, caller, number, party and Wav_loc text fields convert through the Text helpers. Cost is
 * handed out as a byte span, and Call_start and Call_end as Clock values. All setters act on the
 * held record, which internal code reaches through UnderlyingRecord.
 */
using Lorlemex.Kernel.Datatypes;
using System;

namespace Lorlemex.ServiceLayer.Models.Accounts
{
    public class TXAC_SMD0Model
    {
        private ServiceLayer.Entities.Accounts.TXAC_SMD0 _rec;

        internal ref ServiceLayer.Entities.Accounts.TXAC_SMD0 UnderlyingRecord { get { return ref _rec; } }

        internal TXAC_SMD0Model(uint rrn, ServiceLayer.Entities.Accounts.TXAC_SMD0 rec)
        {
            _rec = rec;
            RandomRecordNumber = rrn;
        }

        /// <summary>
        /// RandomRecordNumber is fixed by the constructor and has no setter, so a model stays tied
        /// to the record number it was created with.
        /// </summary>
        public uint RandomRecordNumber { get; }

        /// <summary>
        /// Callid is a plain uint with no uniqueness or range check in the setter.
        /// </summary>
        public uint Callid
        {
            get => _rec.Callid;
            set => _rec.Callid = value;
        }

        public byte Source
        {
            get => _rec.Source;
            set => _rec.Source = value;
        }

        public byte Type
        {
            get => _rec.Type;
            set => _rec.Type = value;
        }

        /// <summary>
        /// Duration, Ring_duration, Hold_duration and Park_duration are stored independently. The
        /// model neither computes Duration from Call_start and Call_end nor checks that the parts
        /// add up to it.
        /// </summary>
        public uint Duration
        {
            get => _rec.Duration;
            set => _rec.Duration = value;
        }

        public uint Ring_duration
        {
            get => _rec.Ring_duration;
            set => _rec.Ring_duration = value;
        }

        public uint Hold_duration
        {
            get => _rec.Hold_duration;
            set => _rec.Hold_duration = value;
        }

        public uint Park_duration
        {
            get => _rec.Park_duration;
            set => _rec.Park_duration = value;
        }

        public byte Direction
        {
            get => _rec.Direction;
            set => _rec.Direction = value;
        }

        /// <summary>
        /// Cost has no setter; any change is made through the returned span.
        /// </summary>
        public Span<byte> Cost => _rec.Cost;

        /// <summary>
        /// Every text field in this model, the number fields included, is written with the
        /// left-justified helper and read back unpadded; the setter itself assigns nothing.
        /// </summary>
        public string Account_reference
        {
            get => Text.ToStringUnpadded(_rec.Account_reference);
            set => Text.ToTextLeftJustified(value, _rec.Account_reference);
        }

        public string Caller
        {
            get => Text.ToStringUnpadded(_rec.Caller);
            set => Text.ToTextLeftJustified(value, _rec.Caller);
        }

        public string Dialled_number
        {
            get => Text.ToStringUnpadded(_rec.Dialled_number);
            set => Text.ToTextLeftJustified(value, _rec.Dialled_number);
        }

        public string Party1_name
        {
            get => Text.ToStringUnpadded(_rec.Party1_name);
            set => Text.ToTextLeftJustified(value, _rec.Party1_name);
        }

        public string Party1_device
        {
            get => Text.ToStringUnpadded(_rec.Party1_device);
            set => Text.ToTextLeftJustified(value, _rec.Party1_device);
        }

        public string Party2_name
        {
            get => Text.ToStringUnpadded(_rec.Party2_name);
            set => Text.ToTextLeftJustified(value, _rec.Party2_name);
        }

        public string Party2_device
        {
            get => Text.ToStringUnpadded(_rec.Party2_device);
            set => Text.ToTextLeftJustified(value, _rec.Party2_device);
        }

        public bool Fb1_0
        {
            get => _rec.Fb1_0;
            set => _rec.Fb1_0 = value;
        }

        public bool Fb1_1
        {
            get => _rec.Fb1_1;
            set => _rec.Fb1_1 = value;
        }

        public Clock Call_start
        {
            get => _rec.Call_start;
            set => _rec.Call_start = value;
        }

        public string Wav_loc
        {
            get => Text.ToStringUnpadded(_rec.Wav_loc);
            set => Text.ToTextLeftJustified(value, _rec.Wav_loc);
        }

        /// <summary>
        /// Call_end is stored as given, with no check that it falls after Call_start.
        /// </summary>
        public Clock Call_end
        {
            get => _rec.Call_end;
            set => _rec.Call_end = value;
        }

        public string Called_number
        {
            get => Text.ToStringUnpadded(_rec.Called_number);
            set => Text.ToTextLeftJustified(value, _rec.Called_number);
        }

        public string Sp1
        {
            get => Text.ToStringUnpadded(_rec.Sp1);
            set => Text.ToTextLeftJustified(value, _rec.Sp1);
        }
    }
}
