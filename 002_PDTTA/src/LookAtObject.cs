/// <summary>
/// Declares a parameterless void delegate and popup kinds with explicit values 0 to 4.
/// </summary>
public delegate void VoidNoParamEventHandler();

public enum PopupType
{
    OneButtonDoNothing = 0,
    OneButtonAction = 1,
    TwoButtonActionAndDoNothing = 2,
    OneButtonActionInput = 3,
    TwoButtonActionInput = 4,
}
