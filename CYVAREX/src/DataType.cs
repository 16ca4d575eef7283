namespace CYVAREX.Src
{
    /// <summary>
    /// The type a value is written with through DTMHelper.PutItemValue.
    /// </summary>
    public enum DataType
    {
        Uint8,
        USINT,
        UINT32,
        UNSIGNED64,
        INTEGER,
        Integer,
        TYPE_INT32,
        TYPE_STRING
    }
}
