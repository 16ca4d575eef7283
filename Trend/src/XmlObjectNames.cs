namespace Trend
{
    /// <summary>
    /// One curve of the trend configuration: the object names of its value, status, unit and
    /// range, its caption and how it is read.
    /// </summary>
    internal struct XmlObjectNames
    {
        internal string strObjectValue;
        internal string strObjectStatus;
        internal string strObjectUnit;
        internal string strObjectMin;
        internal string strObjectMax;
        internal string strCaption;
        internal int intCycleTime;
        internal int intPrecision;
        internal bool blnShadow;
        internal bool IsOutputCurrent;
    }
}
