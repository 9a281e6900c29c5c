using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// Holds the two store icons and the target image; the class itself contains no logic.
/// </summary>
public class StoreLogic : MonoBehaviour
{
    public Sprite AppStoreIcon;
    public Sprite GoogleStoreIcon;
    public Image StoreIconContainer;

    void Awake()
    {
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
