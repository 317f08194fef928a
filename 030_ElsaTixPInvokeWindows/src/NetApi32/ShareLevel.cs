namespace ElsaTix.PInvoke.Windows.NetApi32
{
    public enum ShareLevel
    {
        /// <summary>
        /// Full share details (NetShareEnum level 2); administrators only.
        /// </summary>
        AllShareInformation,

        /// <summary>
        /// Share names (level 1) with their local paths.
        /// </summary>
        ShareNameAndPathName,
    }
}
