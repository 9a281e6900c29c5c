/*
 * Applies a colour, a material array or a shadow mode to every renderer in MeshRenderers at once.
 * SetColor writes the second material slot, so each renderer needs at least two materials.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace PDTTA
{
    public class MalevichShape : MonoBehaviour
    {
        public MeshRenderer[] MeshRenderers;

        public void SetColor(Color color)
        {
            foreach (MeshRenderer renderer in MeshRenderers)
            {
                renderer.materials[1].color = color;
            }
        }

        public void SetMaterials(Material[] materials)
        {
            foreach (MeshRenderer renderer in MeshRenderers)
            {
                renderer.materials = materials;
            }
        }

        public void SetShadowCastingMode(ShadowCastingMode mode)
        {
            foreach (MeshRenderer renderer in MeshRenderers)
            {
                renderer.shadowCastingMode = mode;
            }
        }

    }
}
