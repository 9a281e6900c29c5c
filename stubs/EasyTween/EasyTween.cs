// Stand-in for the EasyTween UI asset: keeps an open/closed state that OpenCloseObjectAnimation toggles; nothing is animated.
using UnityEngine;

public class EasyTween : MonoBehaviour
{
    bool _opened;

    public void OpenCloseObjectAnimation() => _opened = !_opened;

    public bool IsObjectOpened() => _opened;

    public void SetState(bool opened) => _opened = opened;
}
