/*
 * Holds the settings for showing a report: the Nsrmc string, the report type, the company nature,
 * an edit flag, and a list of PageModel pairs. All values have defaults (empty string, none, none,
 * "N") except ShowList, which stays null until it is assigned.
 */
namespace DRALEMEX.Bszs
{
    using System.Collections.Generic;

    public class LookShowInfo
    {
        private string _nsrmc = "";
        private reportType _report = reportType.none;
        private CompanyNature _comNature = CompanyNature.none;
        private string _isEdit = "N";
        private List<PageModel> _showList;

        public string Nsrmc
        {
            get { return this._nsrmc; }
            set { this._nsrmc = value; }
        }

        public reportType Report
        {
            get { return this._report; }
            set { this._report = value; }
        }

        public CompanyNature comNature
        {
            get { return this._comNature; }
            set { this._comNature = value; }
        }

        public string IsEdit
        {
            get { return this._isEdit; }
            set { this._isEdit = value; }
        }

        public List<PageModel> ShowList
        {
            get { return this._showList; }
            set { this._showList = value; }
        }
    }
}
