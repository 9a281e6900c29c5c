using System;
using UnityEngine;

namespace BrilaNex.Core
{
    [Serializable]
    public class SingleUnityLayer
    {
        [SerializeField]
        private int m_LayerIndex;

        public int LayerIndex { get { return m_LayerIndex; } }

        public void Set(int _layerIndex)
        {
            // Out-of-range values are ignored, so the stored layer stays as
            // it was.
            if (_layerIndex >= 0 && _layerIndex < 32)
            {
                m_LayerIndex = _layerIndex;
            }
        }

        /// <summary>
        /// E.g. layer 8 gives mask 256.
        /// </summary>
        public int Mask
        {
            // Converts our layer index to a layer mask for physics checks.
            get { return 1 << m_LayerIndex; }
        }
    }
}
