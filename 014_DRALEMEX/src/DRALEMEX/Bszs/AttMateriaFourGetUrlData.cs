/*
 * Carries an activity name and a report name as two plain strings, with no validation or derived
 * values.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class AttMateriaFourGetUrlData : BaseModel
    {
 
        private string _activity;
        private string _reportname;
        

        /// <summary>
        /// Property names stay lowercase, so Json.NET's default naming writes the keys exactly as
        /// activity and reportname.
        /// </summary>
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
    
    }
}
