/// <summary>
/// Empty component deriving from MonoSingleton with itself as the type argument.
/// </summary>
public class SwitchSaveLoadManager : MonoSingleton<SwitchSaveLoadManager>
{
}
