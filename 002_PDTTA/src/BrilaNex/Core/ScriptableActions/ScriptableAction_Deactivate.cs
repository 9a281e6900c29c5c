/*
 * Asset action that deactivates the GameObject it is given, creatable from the editor's asset
 * menu.
 */
using UnityEngine;

namespace BrilaNex.Core.ScriptableActions
{
    [CreateAssetMenu(menuName = "Create ScriptableAction_Deactivate"
        , fileName = "ScriptableAction_Deactivate")]
    public class ScriptableAction_Deactivate : ScriptableAction
    {
        public override void PerformAction(GameObject go)
        {
            go.SetActive(false);
        }
    }
}
