namespace common.Entity
{
    /// <summary>
    /// Measuring functions and detector functions that RLS3060ConfigurationMap tests for. They belong
    /// to other detector families: no RLS-3060 area type or alert type takes these values, so the
    /// cut-line branches that name them stay unused for the RLS-3060 and its normal path runs.
    /// </summary>
    public static class Const
    {
        public enum MEASURE_FUNCTION : byte
        {
            ICreserchLR = 0xF0,
            ICreserchTB,
            OCreserchAll,
            OCreserchParallel,
            LeftRight,
            TopBottom
        }

        public enum FunctionEntity : byte
        {
            LIGHTCURTAIN = 0xF0
        }
    }
}
