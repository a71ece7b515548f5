namespace BTLibAbstractions
{
    /// <summary>
    /// Device models. The callers name each model in up to three ways (product code, display family
    /// and scan group), so those names share one value. Unknown is a device whose SAP number
    /// matched no model; NONE is no device at all.
    /// </summary>
    public enum DeviceType
    {
        Unknown = 0,
        NONE,

        // LannoNo classic, SAP 146.20x.xx.x
        ALBA_B150,
        Mera_Classic = ALBA_B150,
        LANNONO1 = ALBA_B150,

        // LannoNo comfort, SAP 146.21x.xx.x
        AMY_C150,
        Mera_Comfort = AMY_C150,
        LANNONO2 = AMY_C150,

        // LannoNo floorstanding, SAP 146.19x.xx.x
        ALBA_A100,
        Mera_FS = ALBA_A100,
        LANNONO3 = ALBA_A100,

        // AcTuma classic, SAP 146.07x.xx.x
        ACD,
        Tuma_Classic = ACD,
        ACTUMA1 = ACD,

        // AcTuma comfort, SAP 146.27x.xx.x
        TUMA_A150,
        Tuma_Comfort = TUMA_A150,
        ACTUMA2 = TUMA_A150,

        // AcSela comfort, SAP 146.22x.xx.x
        GAVI_G150,
        Sela_Comfort = GAVI_G150,
        ACSELA1 = GAVI_G150,

        CYMENEX_CLASSIC_GEN2,
        CYMENEX_TRIO_GEN2,
        UWP_DEVICE
    }
}
