/*
 * Stores item 2 of sections 6 through 12, seven string values in all, each behind a plain get and
 * set. Unlike AttMateriaFivePostData, it parses nothing and derives no totals. Values are kept as
 * given, null included.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class AttMateriaFourQcData : BaseModel
    {
        /// <summary>
        /// One field per section and no item 1 fields, so adding another item needs a new field and
        /// property pair.
        /// </summary>
        private string _section6Item2;
        private string _section7Item2;
        private string _section8Item2;
        private string _section9Item2;
        private string _section10Item2;
        private string _section11Item2;
        private string _section12Item2;

  
        /// <summary>
        /// Setting one section leaves every other untouched, because there are no cross-field rules
        /// here.
        /// </summary>
        public string Section6Item2
        {
            get
            {
                return _section6Item2;
            }
            set
            {
                _section6Item2 = value;
            }
        }


        public string Section7Item2
        {
            get
            {
                return _section7Item2;
            }
            set
            {
                _section7Item2 = value;
            }
        }


        public string Section8Item2
        {
            get
            {
                return _section8Item2;
            }
            set
            {
                _section8Item2 = value;
            }
        }

        public string Section9Item2
        {
            get
            {
                return _section9Item2;
            }
            set
            {
                _section9Item2 = value;
            }
        }


        public string Section10Item2
        {
            get
            {
                return _section10Item2;
            }
            set
            {
                _section10Item2 = value;
            }
        }

 
        public string Section11Item2
        {
            get
            {
                return _section11Item2;
            }
            set
            {
                _section11Item2 = value;
            }
        }

        /// <summary>
        /// Last of the run, which has no gaps between sections 6 and 12.
        /// </summary>
        public string Section12Item2
        {
            get
            {
                return _section12Item2;
            }
            set
            {
                _section12Item2 = value;
            }
        }
    }
}
