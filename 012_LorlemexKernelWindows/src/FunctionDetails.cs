#pragma warning disable 1591

namespace Lorlemex.Kernel.Windows
{
    /// <summary>
    /// Holds one function's description, overlay, entry point and return menu; only SecurityStatus
    /// can change after construction.
    /// </summary>
    public class FunctionDetails
    {
        public string Description { get; }
        public string Overlay { get; }
        public byte Level { get; }
        public char SecurityStatus { get; set; }
        public string CompanyId { get; }
        public byte EntryPoint { get; }
        public string CurrentOverlay { get; }
        public byte ReturnMenuLine { get; }
        public string ReturnMenuName { get; }

        public FunctionDetails(
            string description,
            string overlay,
            byte level,
            char securityStatus,
            string companyId,
            byte entryPoint,
            string currentOverlay,
            byte returnMenuLine,
            string returnMenuName)
        {
            Description = description;
            Overlay = overlay;
            Level = level;
            SecurityStatus = securityStatus;
            CompanyId = companyId;
            EntryPoint = entryPoint;
            CurrentOverlay = currentOverlay;
            ReturnMenuLine = returnMenuLine;
            ReturnMenuName = returnMenuName;
        }
    }
}
