namespace Lorlemex.Parameters
{
    /// <summary>
    /// The product release. The release-year names (Y.. and AX..) and the documentation names
    /// (D1, V1..V12 and the LORLEMEX_ ones) are aliases of the same thirteen releases, oldest
    /// first, so D1 is the 2000 release and V12 (LORLEMEX_PDA1) the 2026 one.
    /// </summary>
    public enum LorlemexVersion
    {
        Unknown = 0,
        Y2K,
        Y2004,
        Y2006,
        Y2008,
        Y2010,
        Y2012,
        Y2014,
        Y2016,
        Y2018,
        Y2020,
        Y2022,
        Y2024,
        Y2026,

        AX2000 = Y2K,
        AX2004 = Y2004,
        AX2006 = Y2006,
        AX2008 = Y2008,
        AX2010 = Y2010,
        AX2012 = Y2012,
        AX2014 = Y2014,
        AX2016 = Y2016,
        AX2018 = Y2018,
        AX2020 = Y2020,
        AX2022 = Y2022,
        AX2024 = Y2024,
        AX2026 = Y2026,

        D1 = Y2K,
        V1 = Y2004,
        V2 = Y2006,
        V3 = Y2008,
        V4 = Y2010,
        V5 = Y2012,
        V6 = Y2014,
        V7 = Y2016,
        V8 = Y2018,
        V9 = Y2020,
        V10 = Y2022,
        V11 = Y2024,
        V12 = Y2026,

        LORLEMEX_v4 = V4,
        LORLEMEX6 = V5,
        LORLEMEX7_0 = V6,
        LORLEMEX_ERP = V7,
        LORLEMEX_MUTLI = V8,
        LORLEMEX_TRIAFREE = V9,
        LORLEMEX_WELLINGTON = V10,
        LORLEMEX_CAMDEN = V11,
        LORLEMEX_PDA1 = V12,
    }
}
