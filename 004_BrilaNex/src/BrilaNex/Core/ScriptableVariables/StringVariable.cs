using UnityEngine;
using UnityEngine.Serialization;

namespace BrilaNex.Core.ScriptableVariables
{
    //The reason I make this variable clas non-generic, is because it doesn't perform any operations. For that I have the
    // IntVariable. This way, I can save the string only values in one

    [CreateAssetMenu(menuName = "BrilaNex/Variables/String Variable",
        fileName = "StringVariable")]
    public class StringVariable : ScriptableObject
    {
        /// <summary>
        /// Plain string asset without the arithmetic of Variable&lt;T&gt;; it defaults to an empty
        /// string, not null.
        /// </summary>
        public string Value
        {
            get => value;
            set => this.value = value;
        }

        [SerializeField] private string value = "";
    }
}
