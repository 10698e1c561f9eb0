/*
 * Carries a boolean's previous and new value as event data; both properties stay settable after
 * construction.
 */
using System;

public class CheckChangedEventArgs : EventArgs
{
    // Properties
    public bool OldValue { get; set; }
    public bool NewValue { get; set; }

    public CheckChangedEventArgs(bool old_value, bool new_value)
    {
        this.NewValue = new_value;
        this.OldValue = old_value;
    }
}
