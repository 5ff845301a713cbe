/*
 * Holds a tax number and a machine number in static fields, so all code in the process reads and
 * writes one shared pair of values.
 */
namespace SaleInvoiceComparison
{
    class CurrentModuleParams
    {
        private static string taxNumber;
        private static string machineNum;
        public static string TaxNumber
        {
            get { return CurrentModuleParams.taxNumber; }
            set { CurrentModuleParams.taxNumber = value; }
        }
        public static string MachineNum
        {
            get { return CurrentModuleParams.machineNum; }
            set { CurrentModuleParams.machineNum = value; }
        }
    }
}
