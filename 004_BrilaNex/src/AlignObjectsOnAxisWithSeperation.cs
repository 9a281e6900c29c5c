/*
 * Lines up the active root objects of the active scene along one world axis, spaced evenly. Each
 * active root goes to i times the spacing on the chosen axis, with the other two coordinates set
 * to zero. Its previous position is discarded.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AlignObjectsOnAxisWithSeperation : MonoBehaviour
{
    [SerializeField] private float _distanceBetweenObjects;
    [SerializeField] private Axis _axis;
    enum Axis{
        X,Y,Z
    }
    public void AlignOnAxis()
    {
        System.Collections.Generic.List<GameObject> roots = new System.Collections.Generic.List<GameObject>();
        SceneManager.GetActiveScene().GetRootGameObjects(roots);
        // i counts only active roots, so inactive roots neither move nor leave a gap: with spacing
        // 2 and roots active, inactive, active, the two active ones land at 0 and 2.
        var i = 0;
        foreach (GameObject obj in roots)
        {
            if (obj.activeInHierarchy)
            {
                GameObject myGO = obj;

                var size = myGO.transform.position;

                switch (_axis)
                {
                    case Axis.X:
                        obj.transform.position = new Vector3(i * _distanceBetweenObjects, 0, 0);
                        break;
                    case Axis.Y:
                        obj.transform.position = new Vector3(0, i * _distanceBetweenObjects, 0);
                        break;
                    case Axis.Z:
                        obj.transform.position = new Vector3(0, 0, i * _distanceBetweenObjects);
                        break;
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }

                
                i++;
            }
        }
    }
}
