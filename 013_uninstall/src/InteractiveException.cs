/*
 * Exception type with a message constructor and a parameterless one, adding no members.
 */
using System;

namespace uninstall
{
    public class InteractiveException : Exception
    {
        public InteractiveException(string msg)
            : base(msg)
        {
        }

        public InteractiveException()
        {
        }
    }
}
