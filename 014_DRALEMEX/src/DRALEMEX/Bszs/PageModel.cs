/*
 * Pairs two BaseModel instances, ShowInfo and HideInfo, which are carried together. Both are null
 * until they are set.
 */
namespace DRALEMEX.Bszs
{
    using System.Runtime.CompilerServices;

    public class PageModel
    {
        private BaseModel _showInfo;
        private BaseModel _hideInfo;

        public BaseModel ShowInfo
        {
            get { return this._showInfo; }
            set { this._showInfo = value; }
        }

        public BaseModel HideInfo
        {
            get { return this._hideInfo; }
            set { this._hideInfo = value; }
        }
    }
}
