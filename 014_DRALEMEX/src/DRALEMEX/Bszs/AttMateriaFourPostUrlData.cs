/*
 * Holds the same activity and reportname pair as AttMateriaFourGetUrlData plus a Url, as three
 * unchecked strings.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class AttMateriaFourPostUrlData : BaseModel
    {
        private string _activity;
        private string _reportname;
        private string _url;

        public string activity
        {
            get
            {
                return _activity;
            }
            set
            {
                _activity = value;
            }
        }
        public string reportname
        {
            get
            {
                return _reportname;
            }
            set
            {
                _reportname = value;
            }
        }
        /// <summary>
        /// Url is Pascal-case while the other two names are lowercase. This class does not derive
        /// from AttMateriaFourGetUrlData, so any change to the shared pair must be made in both
        /// classes.
        /// </summary>
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
    }
}
