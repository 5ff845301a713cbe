/*
 * A plain value type holding two public strings, with no behaviour of its own.
 */

namespace DiskService
{
    public struct USBControllerDevice
    {
        /// <summary>
        /// Like Dependent, this is null in a default-constructed instance until assigned.
        /// </summary>
        public string Antecedent;
        public string Dependent;
    }
}
