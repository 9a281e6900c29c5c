using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace RoboRyanTron.Unite2017.Elements
{
    /// <summary>
    /// Definition of element types.
    /// </summary>
    [CreateAssetMenu]
    public class AttackElement : ScriptableObject
    {
    #region Types
        /// <summary>
        /// The element types that this element defeats.
        /// </summary>
        [Tooltip("The elements that are defeated by this element.")]
        public List<AttackElement> DefeatedElements = 
                                         new List<AttackElement>();
    #endregion // Types
    }

    /// <summary>
    /// Attach to a GameObject to make it "elemental".
    /// </summary>
    public class Elemental : MonoBehaviour
    {
    #region Properties
        /// <summary>
        /// Element represented by this elemental.
        /// </summary>
        [Tooltip("Element represented by this elemental.")]
        public AttackElement Element;

        /// <summary>
        /// Text to fill in with the element name.
        /// </summary>
        [Tooltip("Text to fill in with the element name.")]
        public Text Label;
    #endregion // Properties

    #region Messages
        /// <summary>
        /// When object is enabled.
        /// </summary>
        void OnEnable()
        {
            if (Label != null)
            {
                // Element must be set whenever Label is, because only Label is null-checked.
                Label.text = Element.name;
            }
        }


        /// <summary>
        /// Trigger collisions.
        /// </summary>
        /// <param name="other">The other object triggered.</param>
        void OnTriggerEnter(Collider other)
        {
            var otherElemental = other.gameObject.GetComponent<Elemental>();
            // Each side handles its own trigger, so when both elements defeat each other, both
            // objects are destroyed. Unity fires this only if one collider has a Rigidbody.
            if (otherElemental != null &&
                otherElemental.Element.DefeatedElements.Contains(this.Element))
            {
                Destroy(gameObject);
            }
        }
    #endregion // Messages
    }
}
