/*
 * Exception type carrying an optional message, with nothing added beyond Exception.
 */
using System;

namespace FiscalTax.Application
{
    public class InteractiveException:Exception
    {
        public InteractiveException(string msg)
            : base(msg)
        {
        }
        public InteractiveException()
            : base()
        {
        }
    }
}
