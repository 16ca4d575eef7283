namespace CYVAREX.Src.Parameterize
{
    /// <summary>
    /// Codes of the option card slot items (PhysicalBlock_optioncardSlot1 and 2).
    /// </summary>
    public static class OptioncardSlot
    {
        public enum OptionValues
        {
            DigitalOutput = 3
        }
    }

    /// <summary>
    /// Codes of the DO1 frequency output value item (Coordinator_outputMappingFreqDO1).
    /// </summary>
    public static class CoordinatorOutputMappingFreqDO1
    {
        public enum DO1EPV
        {
            None = 0
        }
    }
}
