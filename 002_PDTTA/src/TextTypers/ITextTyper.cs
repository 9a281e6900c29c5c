/*
 * Declares one method that produces text and returns it as a string.
 */
using UnityEngine;
namespace TextTypers
{
    public interface ITextTyper
    {
        string TypeText();
    }
}
