namespace Alvaro.Detector.Laser.RLS3060
{
    // Values of the detection setting windows of the model plug-ins (RLS-3060L and RLS-3060SH).
    // They are written as decimal text into the device's setting files and compared with the
    // literals in the forms' switches. Several names of one value stand side by side because the
    // two forms name the same value differently.

    /// <summary>
    /// On/off values of the user settings file (0: off, 1: on, as SearchUsrConfFile's remarks).
    /// </summary>
    public enum EnableDisable
    {
        Disable = 0,
        DISABLE = 0,
        Enable = 1,
        ENABLE = 1
    }

    /// <summary>
    /// Detection area types: the same numbers as 014's AREA_TYPE, which the forms cast them to.
    /// The combo index of the area pattern plus 7 (AB_HALF) gives the type; 7, 8, 10 and 12 are
    /// the four-area types, 9, 11 and 13 the eight-area ones.
    /// </summary>
    public enum AreaTypes
    {
        // L: area pattern combo (index 0 to 6)
        DEFAULT_AREA = 7,
        FENCE_AREA_N = 8,
        FENCE_LCORNER_FIRSTADD = 9,
        FENCE_LCORNER_SECONDADD = 10,
        FENCE_TCORNER_FIRSTADD = 11,
        FENCE_TCORNER_SECONDADD = 12,
        FENCE_USER_DEFINED = 13,
        // L: the normal type the area reset goes back to, and the other four-area types
        _0areamode = 7,
        _6area_16step = 8,
        _6area_32step = 10,
        _6area_64step = 12,
        // L: the four-area types, for which colours 5 to 8 are not offered
        RESIDENTAREA_0 = 7,
        RESIDENTAREA_1 = 8,
        RESIDENTAREA_2 = 10,
        RESIDENTAREA_1_2 = 12,
        // L: combo indexes of the eight-area patterns (changeMaskingLabel switches on the index)
        DETECTIONAREA_1 = 2,
        DETECTIONAREA_3 = 4,
        DETECTIONAREA_30 = 6,
        // SH: the normal type and the other four-area types
        AREATYPE_RLS3060SH_3_NORMAL = 7,
        AREATYPE_RLS3060SH_3_INTERVAL_8_4 = 8,
        AREATYPE_RLS3060SH_3_INTERVAL_10_4 = 10,
        AREATYPE_RLS3060SH_3_INTERVAL_12_4 = 12,
        AreaVehicleSH = 7,
        AreaNinjaAlert = 8,
        AreaLineDetectionSH = 10,
        AreaManDetectionSH = 12
    }

    /// <summary>
    /// Alert type (function): SH H1 0, H2 1, V 2, H3 3, H4 4; L has H2, V, H3 and H4 under the
    /// same numbers. 2 is the vertical function that uses DetectVLine, 0 the one that uses
    /// AlertBehindMax (SaveToSettingFiles writes per "2" and "0").
    /// </summary>
    public enum AlertTypes
    {
        Across = 0,
        AREA = 0,
        NARROW_FENCE_MODE = 0,
        ApproachGreat = 1,
        MARINE_MONITORING = 1,
        PEOPLE = 1,
        Intrusion = 1,
        ApproachSmall = 2,
        DEFAULT_MONITORING = 2,
        BEHIND = 2,
        V4 = 2,
        Presence = 2,
        HumanFence = 3,
        FLAT_INDEFINITE_MONITORING = 3,
        AREA_FENCE = 3,
        Fence = 3,
        INVASION = 3,
        HumanLoitering = 4,
        AREA_INDEFINITE_MONITORING = 4,
        AREA_PEOPLE = 4,
        Loitering = 4
    }

    /// <summary>
    /// Alert type values as 014's MapDetectorSt.Function holds them (see AlertTypes).
    /// </summary>
    public enum ALERT_TYPE_VALUE
    {
        ALERT_IMMEDIATE_JUDGEMENT = 0,
        ALERT_MUNTI_PUPOSE_DETECTION = 2
    }

    /// <summary>
    /// Function value of the throw-in (vertical) mode, the one that uses DetectVLine.
    /// </summary>
    public enum DETECT_MODE_CONFIGURE
    {
        Throwin = 2
    }

    /// <summary>
    /// Installation situation (STATE_SETTING_SITUATION): the codes 0 to 8 of ShowDefaultSettings
    /// and ChangeDefaultControlStatus. 0 to 2 outdoor with resistance off/on/enhanced, 3 outdoor
    /// vehicle, 4 and 5 indoor, 6 and 7 outdoor fence/loitering with resistance on/enhanced, 8
    /// indoor fence/loitering.
    /// </summary>
    public enum Situations
    {
        Outdoor_Outside = 0,
        SITUATION_OUTDOOR_STRONG_WIND_DISABLE = 0,
        Outdoor_OutsideEnvironmentalResistance_Enable = 1,
        SITUATION_OUTDOOR_STRONG_WIND_ENABLE = 1,
        Outdoor_OutsideEnvironmentalResistance_Reinforcement = 2,
        SITUATION_OUTDOOR_STRONG_WIND_ENHANCED = 2,
        Outdoor_Vehicle = 3,
        Indoor_Ceiling = 4,
        SITUATION_INDOOR = 4,
        Indoor_Wall = 5,
        Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Enable = 6,
        SITUATION_FENCE_OUTDOOR_STRONG_WIND_ENABLE = 6,
        Outdoor_OutdoorFenseLoitering_EnvironmentalResistance_Reinforcement = 7,
        SITUATION_FENCE_OUTDOOR_STRONG_WIND_ENHANCED = 7,
        Indoor_FenceLoitering = 8,
        SITUATION_INDOOR_FENCE = 8
    }

    /// <summary>
    /// Situation codes passed by the SH installation buttons (see Situations).
    /// </summary>
    public enum Situate
    {
        OutdoorAreaVehicle = 3,
        OutdoorAreaFenceLocitering = 6,
        IndoorAreaNinjaLoitering = 8
    }

    /// <summary>
    /// Situation codes passed by the SH indoor buttons (see Situations).
    /// </summary>
    public enum SITUATION_MODE
    {
        INDOOR_STAIR = 4,
        INDOOR_HIGH_RES = 5,
        INDOOR_THROWIN = 8
    }

    /// <summary>
    /// Situation codes passed by the L installation buttons (see Situations).
    /// </summary>
    public enum DefaultSettingType
    {
        OUTDOOR_FENCE = 6,
        INDOOR_LOITERING = 8
    }

    /// <summary>
    /// Environmental resistance: off, on, enhanced.
    /// </summary>
    public enum EnvironmentalResistances
    {
        Disable = 0,
        Enable = 1,
        Enhanced = 2,
        Reinforcement = 2
    }

    /// <summary>
    /// Detection sensitivity (search.info PcDetectSens): 0 high, 1 middle, 2 low, the numbers of
    /// the SH form's Sensitivity setter; 012's DetectSens is the same.
    /// </summary>
    public enum Sensitivities
    {
        High = 0,
        HIGH = 0,
        SENSITIVITY_HIGH = 0,
        Middle = 1,
        SENSITIVITY_MIDDLE = 1,
        Low = 2,
        SENSITIVITY_LOW = 2
    }

    /// <summary>
    /// Object size (search.info PcObjectSize): 0 large, 1 middle, 2 small, the numbers of the SH
    /// form's ObjectSize setter; 012's ObjectSize is the same.
    /// </summary>
    public enum ObjectSizes
    {
        Large = 0,
        LARGE = 0,
        OBJECT_SIZE_LARGE = 0,
        Middle = 1,
        Medium = 1,
        OBJECT_SIZE_MIDDLE = 1,
        Small = 2,
        OBJECT_SIZE_SMALL = 2
    }

    /// <summary>
    /// Anti-masking sensitivity (STATE_MASK_SENS): 0 high, 1 standard, 2 low.
    /// </summary>
    public enum MaskSensitivities
    {
        High = 0,
        Mask_High = 0,
        Middle = 1,
        MIDDLE = 1,
        Mask_Middle = 1,
        Low = 2,
        Mask_Low = 2
    }

    /// <summary>
    /// Auto area adjustment: 0 off, 1 on.
    /// </summary>
    public enum Autos
    {
        Off = 0,
        DisEnable = 0,
        On = 1,
        Enable = 1,
        AUTO = 1
    }

    /// <summary>
    /// PC easy mode written by the forms: both forms write the manual (stopped) mode.
    /// </summary>
    public enum EasyModes
    {
        Manual = 0,
        Stop = 0
    }

    /// <summary>
    /// Unit of the forms' Unit field: 0 metric, 1 feet/inch.
    /// </summary>
    public enum InchAndMetricType
    {
        Metric = 0,
        Inch = 1
    }

    /// <summary>
    /// Unit of the forms' Unit field: 0 metre, 1 foot.
    /// </summary>
    public enum DisplayUnit
    {
        meter = 0,
        foot = 1
    }

    /// <summary>
    /// Detect byte of a mask file: 0 means the file is a mask (not a detection allocation).
    /// </summary>
    public enum MASKINGSETTING
    {
        DISABLE = 0,
        ENABLE = 1
    }

    /// <summary>
    /// Tabs of the mask files, also the index into the masking setting arrays.
    /// </summary>
    public enum EM_MASKING_MODE
    {
        TAB_MASK = 0,
        TAB_MASK1 = 1,
        TAB_MASK2 = 2,
        TAB_RESIDENT = 3
    }

    /// <summary>
    /// Operation of the masking map: move the view or edit the cells.
    /// </summary>
    public enum MASKING_MAP_CONFIG_OPERATION
    {
        MOVE = 0,
        EDIT = 1
    }

    /// <summary>
    /// The byte painted into the cells of a mask file (byte cast of the flag). Colour panels 1 to
    /// 8 paint the area values 3, 2, 1, 0, 7, 6, 5, 4 (the colours SetLabelColor gives the labels
    /// match the cell colours registered for those values); 14 is the black mask cell; 15 is an
    /// empty cell, the value a new mask file is filled with. Combined flags give the same bytes.
    /// </summary>
    public enum MASKINGSETTING_CELLFLAGS
    {
        // colour panel 1 (B2 / B21)
        Light = 3,
        CELL_3 = 3,
        CLEAR_PROTECTION_AREA_ON = 3,
        MASK1_HIDE = 2,
        // colour panel 2 (B1 / B11)
        Slow = 2,
        CELL_2 = 2,
        CLEAR_PROTECTION_AREA_OFF = 2,
        MASK2_HIDE = 2,
        // colour panel 3 (A1 / A11)
        Area = 1,
        Select0 = 1,
        COLOR1 = 1,
        CELL_1 = 1,
        FRONT_STYLE_DETECTION = 1,
        SET_POINTS_OFF = 1,
        TMPMASK1_2 = 1,
        MASK3_HIDE = 1,
        // colour panel 4 (A2 / A21)
        CELL_4 = 0,
        SET_POINTS_ON = 0,
        MASK4_HIDE = 0,
        // colour panels 5 to 8 (B22, B12, A12, A22)
        Stop = 7,
        CELL_6_DETECT_0 = 7,
        MASK5_HIDE = 7,
        CELLMASK4 = 6,
        Alert = 6,
        CELL_6_DETECT_1 = 6,
        DATAUPDATE_SELECTMODE_TWO = 6,
        MASK6_HIDE = 6,
        Caution = 5,
        CELL_6_DETECT_2 = 5,
        DATAUPDATE_SELECTMODE_ONE = 5,
        MASK7_HIDE = 5,
        Check = 4,
        CELL_6_DETECT_3 = 4,
        DATAUPDATE_SELECTMODE_ZERO = 4,
        MASK8_HIDE = 4,
        // black mask cell (MASK1_HIDE | MASK2_HIDE | MASK3_SHOW | MASK4_SHOW, CELLMASK1 | 2 | 3)
        Detect = 0x0e,
        ENABLED = 0x0e,
        CELL_4_DETECT_NONE = 0x0e,
        SQUAD_STYLE_DETECTION = 0x0e,
        MASK_POINTS_ON = 0x0e,
        CELLMASK1 = 2,
        CELLMASK2 = 4,
        CELLMASK3 = 8,
        // Paints the mask byte 0x0e like Detect (only the low byte is written to a cell), but is
        // told apart from Detect where the L form highlights the colour panel.
        MaskMode = 0x10e,
        // empty cell (MASK1_SHOW | MASK2_SHOW | MASK3_SHOW | MASK4_SHOW)
        MSF_NONMASK = 0x0f,
        Deselected = 0x0f,
        DELETED = 0x0f,
        MaskArea = 0x0f,
        CELL_IGNORE = 0x0f,
        SQUAD_STYLE_NONE = 0x0f,
        DELETE_POINTS = 0x0f,
        CELLDELETEMASKTOALL = 0x0f,
        MASK1_SHOW = 1,
        MASK2_SHOW = 2,
        MASK3_SHOW = 4,
        MASK4_SHOW = 8,
        MASKING_FLAGS_OBJECT = 1,
        MASKING_FLAGS_SENSING = 2,
        MASKING_FLAGS_GUARD = 4,
        MASKING_FLAGS_TARGET = 8
    }

    /// <summary>
    /// Ribbon button width of the large ribbon.
    /// </summary>
    public enum ButtonSize
    {
        WIDTH = 75
    }

    /// <summary>
    /// Ribbon button width of the compact ribbon.
    /// </summary>
    public enum ButtonSizeMinimize
    {
        Width = 40
    }

    /// <summary>
    /// Height of the large ribbon.
    /// </summary>
    public enum RibbonSize
    {
        SizeY = 126
    }

    /// <summary>
    /// Height of the compact ribbon.
    /// </summary>
    public enum RibbonMinimize
    {
        Minimize = 70
    }

    /// <summary>
    /// Values of the L form's unused defaults for the fog-cut and relay keys (0 off, 1 on).
    /// </summary>
    public enum OPERATION_TYPE
    {
        ALARM_DETECTION_DISABLE = 0,
        ALARM_DISABLE = 0,
        ALARM_ENABLE = 1
    }

    /// <summary>
    /// Value of the L form's unused STATE_SETTING_CUSTOM default.
    /// </summary>
    public enum CUSTOM_SETTING_UINT
    {
        CUSTOM_INDUSTRIAL_PICTURE_PHASE_METHOD = 0
    }
}
