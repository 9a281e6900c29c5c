// Stand-in for Unity's UnityEngine.Assertions: the exception a failed assertion throws.
using System;

namespace UnityEngine.Assertions
{
    public class AssertionException : Exception
    {
        public AssertionException(string message, string userMessage)
            : base(userMessage == null ? message : message + "\n" + userMessage) { }
    }
}
