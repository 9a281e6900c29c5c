using UnityEngine;
using UnityEngine.UI;

namespace BrilaNex.Core.ScriptableVariables
{
    //The reason I make this variable clas non-generic, is because it doesn't perform any operations. For that I have the
    // IntVariable. This way, I can save the string only values in one
    [System.Serializable]
    public class StringReference
    {
        /// <summary>
        /// Lowercase field names differ from the other references, so inspector code must use these
        /// names.
        /// </summary>
        public bool useConstant = true;
        public string constantValue;
        public StringVariable variable;

        public StringReference()
        {
        }

        public StringReference(string value)
        {
            useConstant = true;
            constantValue = value;
        }

        /// <summary>
        /// A missing variable asset throws when useConstant is false.
        /// </summary>
        public string Value => useConstant ? constantValue : variable.Value;

        public static implicit operator string(StringReference reference)
        {
            return reference.Value;
        }
    }
}
