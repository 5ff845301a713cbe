/*
 * Turns ticked filter checkboxes into SQL fragments with SQLite parameters. GetQueryConditions
 * walks every checkbox in the widget map and passes each one to packageQueryCondition. That method
 * picks a shape from how many controls belong to the box: none gives a fixed '0' match, one gives
 * a like, equality or sign test, and two give an inclusive range. Column names come from the
 * checkbox-name-to-column map, and each parameter name is the column plus a suffix, so the text
 * helpers and packageConditionParam must be called with the same suffix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using CustomerMadeControls;

using System.Data.SQLite;
using System.Data;

namespace SaleInvoiceComparison.DataIO
{
    /// <summary>
    /// Holds the two maps for one form, and appends to the caller's builder and parameter list
    /// rather than building its own.
    /// </summary>
    public class QueryStructureMg
    {
        /// <summary>
        /// Both maps are kept as given and never modified here. Every checkbox name that can be
        /// ticked must be a key of chkBoxAndColShips, or the column lookups throw
        /// KeyNotFoundException.
        /// </summary>
        public QueryStructureMg(Dictionary<string, string> chkBoxAndColShips, Dictionary<CheckBox, List<Control>> chkBoxAndWidgetShips)
        {
            _chkBoxAndColShips = chkBoxAndColShips;
            _chkBoxAndWidgetShips = chkBoxAndWidgetShips;
        }

        /// <summary>
        /// Appends to sb and cmdParms in the order the widget map enumerates its keys. Every
        /// fragment starts with " and ", so sb must already end in a WHERE clause these can follow.
        /// </summary>
        public void GetQueryConditions(StringBuilder sb, List<SQLiteParameter> cmdParms)
        {
            string taxNumber = CurrentModuleParams.TaxNumber;
            string machineNum = CurrentModuleParams.MachineNum;
            // When either value is empty nothing at all is appended, not even the ticked filters.
            if (!string.IsNullOrEmpty(taxNumber) && !string.IsNullOrEmpty(machineNum))
            {
                foreach (CheckBox chkBox in _chkBoxAndWidgetShips.Keys)
                {
                    packageQueryCondition(sb, cmdParms, chkBox);
                }
                // This is appended after the filters, so every query built here is limited to the
                // current seller and machine.
                sb.Append(" and xfsh=:xfsh and kpjh=:kpjh");
                cmdParms.Add(new SQLiteParameter("xfsh", taxNumber));
                cmdParms.Add(new SQLiteParameter("kpjh", machineNum));
            }
        }

        /// <summary>
        /// Writes the value straight into the SQL text and is only given the literal "0" in this
        /// class. For example, withoutObsoleteChkBox with "='", "0", "'" gives " and fpzt='0'".
        /// </summary>
        private string packageNoParamString(string checkBoxName, string compSignFore, string paramValue, string compSignBack)
        {
            var colName = _chkBoxAndColShips[checkBoxName];
            return " and " + colName + compSignFore + paramValue + compSignBack + "";
        }

        /// <summary>
        /// For example, invoiceDateChkBox with "&gt;=" and "From" gives " and kprq&gt;=:kprqFrom",
        /// and the matching parameter must be built with the same suffix.
        /// </summary>
        private string packageConditionString(string checkBoxName, string compSignFore, string paramNameSuffix, string compSignBack)
        {
            var colName = _chkBoxAndColShips[checkBoxName];
            var paramName = colName + paramNameSuffix;
            return " and " + colName + compSignFore + ":" + paramName + compSignBack + "";
        }

        private SQLiteParameter packageConditionParam(string checkBoxName, string paramNameSuffix, Control widget, bool isLikeCon = false)
        {
            var colName = _chkBoxAndColShips[checkBoxName];
            var paramName = colName + paramNameSuffix;
            object paramValue = null;
            if (widget is DateTimePicker)
            {
                // Dates become text covering the whole day: the From bound gets 00:00:00 and any
                // other suffix gets 23:59:59, so a range includes its last day.
                paramValue = ((DateTimePicker)widget).Value.ToString("yyyy-MM-dd") + (("From".Equals(paramNameSuffix)) ? " 00:00:00" : " 23:59:59");
            }
            else if (widget is ComboBox)
            {
                paramValue = ((ComboBox)widget).SelectedValue;
            }
            else if (widget is NumberTextBox)
            {
                // The text must parse as a decimal, and the parameter is typed as Decimal further
                // down.
                paramValue = decimal.Parse(((TextBox)widget).Text);
            }
            else if (widget is TextBox)
            {
                paramValue = ((TextBox)widget).Text;
            }
            else
            {
                throw new Exception("未处理的控件类型");
            }
            if (isLikeCon)
            {
                // Wraps the value in % so a like matches it anywhere in the column, for example
                // "abc" becomes "%abc%".
                paramValue = "%" + paramValue + "%";
            }
            var sqlParam = new SQLiteParameter(paramName, paramValue);
            if (widget is NumberTextBox)
            {
                sqlParam.DbType = DbType.Decimal;
            }
            return sqlParam;
        }

        private string packageSpecialComboString(string checkBoxName, Control widget)
        {
            if ("invoiceFlagChkBox".Equals(checkBoxName))
            {
                var colName = _chkBoxAndColShips[checkBoxName];
                var paramValue = ((ComboBox)widget).SelectedValue;
                // Compares the amount column with zero instead of using a parameter. A selected
                // value of "+" gives " and kpje>0", and any other value gives " and kpje<0". Other
                // checkbox names return an empty string and add no condition.
                return packageNoParamString(checkBoxName, ("+".Equals(paramValue) ? ">" : "<"), "0", "");
            }
            return string.Empty;
        }

        private void packageQueryCondition(StringBuilder sb, List<SQLiteParameter> cmdParms, CheckBox chkBox)
        {
            var checkBoxName = chkBox.Name;
            if (chkBox.Checked)
            {
                // A checked box missing from this map throws KeyNotFoundException, and a null list
                // adds nothing.
                List<Control> widgetLs = _chkBoxAndWidgetShips[chkBox];
                if (widgetLs == null) return;
                if (widgetLs.Count == 0)
                {
                    sb.Append(packageNoParamString(checkBoxName, "='", "0", "'"));
                }
                else if (widgetLs.Count == 1)
                {//条件只有一个可缺省
                    // If the single control's text is empty, no condition is added even though the
                    // box is ticked.
                    if (!string.IsNullOrEmpty(widgetLs[0].Text))
                    {

                        if (widgetLs[0] is TextBox)
                        {
                            //文本框作为单值条件时采用模糊匹配
                            sb.Append(packageConditionString(checkBoxName, " like ", "Value", ""));
                            cmdParms.Add(packageConditionParam(checkBoxName, "Value", widgetLs[0], true));
                        }
                        else if (widgetLs[0] is ComboBox)
                        {
                            // Combos tagged "SpecialProcess" skip parameters and are handled by
                            // packageSpecialComboString.
                            if ("SpecialProcess".Equals(widgetLs[0].Tag))
                            {
                                sb.Append(packageSpecialComboString(checkBoxName, widgetLs[0]));
                            }
                            else
                            {
                                sb.Append(packageConditionString(checkBoxName, " = ", "Value", ""));
                                cmdParms.Add(packageConditionParam(checkBoxName, "Value", widgetLs[0]));
                            }
                        }
                        else
                        {
                            throw new Exception("未处理的控件类型");
                        }
                    }
                }
                else if (widgetLs.Count == 2)
                {//条件有两个控件必填两个
                    // Each bound is added only when its control has text, so leaving one side
                    // empty gives an open-ended range.
                    if (!string.IsNullOrEmpty(widgetLs[0].Text))
                    {
                        sb.Append(packageConditionString(checkBoxName, ">=", "From", ""));
                        cmdParms.Add(packageConditionParam(checkBoxName, "From", widgetLs[0]));
                    }
                    if (!string.IsNullOrEmpty(widgetLs[1].Text))
                    {
                        sb.Append(packageConditionString(checkBoxName, "<=", "To", ""));
                        cmdParms.Add(packageConditionParam(checkBoxName, "To", widgetLs[1]));
                    }
                }
                else
                {
                    // A checkbox with more than two controls throws.
                    throw new Exception("未处理的控件数量");
                }
            }
        }


        /*销项查询(单证)窗体上查询条件与数据表的列对应关系*/
        public static Dictionary<string, string> SaleQueryMainCondition = new Dictionary<string, string>
        {
            {"invoiceDateChkBox","kprq"},
            {"totalTaxAmountChkBox","kpse"},
            {"totalAmountChkBox","kpje"},
            {"invoiceNumChkBox","fphm"},
            {"purchaserNameChkBox","gfmc"},
            {"purchaserTaxNumChkBox","gfsh"},
            {"invoiceCodeChkBox","fpdm"},
            {"operatorChkBox","kpr"},
            {"receiverChkBox","skr"},
            {"withoutObsoleteChkBox","fpzt"},
            {"mainGoodsChkBox","spmc"},
            {"invoiceKindChkBox","fplx"},
            {"invoiceFlagChkBox","kpje"},
            {"hasDetailListChkBox","qdbz"}
        };

        /*销项查询(按商品信息条件查询)窗体上查询条件与数据表的列对应关系*/
        public static Dictionary<string, string> SaleQueryByGoodsInfoCondition = new Dictionary<string, string>
        {
            {"invoiceDateChkBox","kprq"},
            {"goodsNameChkBox","spmc"},
            {"invoiceKindChkBox","fplx"},
            {"invoiceFlagChkBox","kpje"},
            {"taxAmountChkBox","se"},
            {"amountChkBox","je"},
            {"purchaserNameChkBox","gfmc"},
            {"purchaserTaxNumChkBox","gfsh"},
            {"invoiceNumChkBox","fphm"},
            {"invoiceCodeChkBox","fpdm"},
            {"withoutObsoleteChkBox","fpzt"},
            {"withoutDetailListChkBox","qdbz"},
            {"goodsPriceChkBox","dj"},
            {"specificTypeChkBox","ggxh"}
        };

           

        /// <summary>
        /// Maps a checkbox's Name to its table column and is set once in the constructor.
        /// </summary>
        private Dictionary<string, string> _chkBoxAndColShips;
        /// <summary>
        /// Maps each filter checkbox to the controls holding its values; for a range the first
        /// control is the From bound and the second is the To bound.
        /// </summary>
        private Dictionary<CheckBox, List<Control>> _chkBoxAndWidgetShips;
    }
}
