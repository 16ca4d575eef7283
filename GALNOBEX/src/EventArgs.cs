using System;

namespace GALNOBEX.Src
{
    /// <summary>
    /// Event data for the always view's events; Value carries the FDT lock state where one is given.
    /// </summary>
    public class CustomEventArgs : EventArgs
    {
        public CustomEventArgs()
        {
        }

        public CustomEventArgs(int value)
        {
            Value = value;
        }

        public int Value { get; private set; }
    }

    /// <summary>
    /// Event data for a culture change; the new culture is read from the always view.
    /// </summary>
    public class CultureArgsEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for an aborted sequence.
    /// </summary>
    public class AbortSeqEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Event data for a finished Namur configuration read or write.
    /// </summary>
    public class LoadArchiveArgs : EventArgs
    {
    }
}
