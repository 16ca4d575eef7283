namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// Card types as PhysicalBlock_optioncardSlot1/2 hold them.
    /// </summary>
    public enum OptionCardType
    {
        Analog = 1
    }

    /// <summary>
    /// Values of PrimaryCalcs_DensiMassEnabledState.
    /// </summary>
    public enum DensiMassEnabledState
    {
        OFF = 0
    }
}
