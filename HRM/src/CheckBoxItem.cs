/// <summary>
/// Represents the method that will handle the CheckChanged event of list boxes.
/// </summary>
public delegate void CheckChangedEventHandler(object sender, CheckChangedEventArgs e);
