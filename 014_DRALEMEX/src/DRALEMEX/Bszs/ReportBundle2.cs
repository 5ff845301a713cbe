/*
 * Groups two row lists for one report in a single object. Each property just reads or writes its
 * backing field, with no checks.
 */
using System.Collections.Generic;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 增值税减免税申报明细表
    /// </summary>
    public class ReportBundle2
    {
        /// <summary>
        /// The field starts null and nothing here creates the list, so readers must handle null
        /// until a caller assigns one.
        /// </summary>
        private List<ChargeRow> _charges;
        /// <summary>
        /// 增值税减免税申报明细表减税项目
        /// </summary>
        public List<ChargeRow> Charges
        {
            get { return _charges; }
            set { _charges = value; }
        }

        private List<MeterRow> _meters;
        /// <summary>
        /// 增值税减免税申报明细表免税项目
        /// </summary>
        public List<MeterRow> Meters
        {
            get { return _meters; }
            set { _meters = value; }
        }
    }
}
