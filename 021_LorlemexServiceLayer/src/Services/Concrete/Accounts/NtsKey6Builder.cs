/*
 * Builds a TXAC_NTS_KEY6 note search key from optional type, reference and count parts. It tracks
 * how many leading key bytes a sequential read should compare. CompareLength only grows, so
 * setting type and reference in either order gives 13.
 */
using Lorlemex.Kernel.Datatypes;

namespace Lorlemex.ServiceLayer.Services.Concrete.Accounts
{
    internal class NtsKey6Builder
    {
        private int _compareLength;
        public int CompareLength {
            get => _compareLength;
            private set {
                // A smaller value is ignored, so the length stays at the end of the furthest part
                // set.
                if (value <= _compareLength) {
                    return;
                }

                _compareLength = value;
            }
        }

        //type
        private string? _type;
        public NtsKey6Builder Type(string type)
        {
            CompareLength = 3;
            _type = type;
            return this;
        }

        //reference
        private string? _reference;
        public NtsKey6Builder Reference(string reference)
        {
            CompareLength = 13;
            _reference = reference;
            return this;
        }

        public NtsKey6Builder Reference(uint reference)
        {
            var refText = new byte[10];
            reference.ToText(refText);
            return Reference(System.Text.Encoding.ASCII.GetString(refText));
        }

        //line count
        private byte? _count;
        public NtsKey6Builder Count(byte count)
        {
            CompareLength = 24;
            _count = count;
            return this;
        }

        public TXAC_NTS_KEY6 MakeKey()
        {
            // Unset string parts are passed as null and an unset count as 0.
            return new TXAC_NTS_KEY6(_type, _reference, _count ?? default);
        }

    }
}
