/*
 * Holds ten string values, each kept in a private field and exposed through a property whose
 * setter stores the value and then calls OnPropertyChanged with that property's exact public name.
 * Nothing is derived, validated or cross-checked between the ten values. The class declares no
 * constructor, so all fields start null until assigned.
 */
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    public class AttMateriaTwoHideData : BaseModel
    {
        /// <summary>
        /// Several public names differ from their fields in spelling, not just case: verHidd backs
        /// ver_hidd and verifyBbyc backs verify_bbyc. Matching fields to properties has to be done
        /// through the accessors below, not by name.
        /// </summary>
        private string isModify;
        private string verHidd;
        private string responsiblePersonName;
        private string verifyBbyc;
        private string delegateNote;
        private string sectionOne;
        private string sectionTwo;
        private string filingUuid;
        private string onlineFilingId;
        private string taxpayerName;

        public string ismodify
        {
            get
            {
                return isModify;
            }

            set
            {
                isModify = value;

                // The string passed is the lower-case public name "ismodify", not the field name
                // isModify.
                OnPropertyChanged("ismodify");
            }
        }

        public string ver_hidd
        {
            get
            {
                return verHidd;
            }

            set
            {
                verHidd = value;

                // The underscore in "ver_hidd" is part of the reported name, so this literal must
                // stay identical to the property name.
                OnPropertyChanged("ver_hidd");
            }
        }

        public string ResponsiblePersonName
        {
            get
            {
                return responsiblePersonName;
            }

            set
            {
                // The property is assigned as given. There is no trimming, null check or length
                // limit here, and the same holds for every setter in this class.
                responsiblePersonName = value;

                OnPropertyChanged("ResponsiblePersonName");
            }
        }

        public string verify_bbyc
        {
            get
            {
                return verifyBbyc;
            }

            set
            {
                verifyBbyc = value;

                OnPropertyChanged("verify_bbyc");
            }
        }

        public string DelegateNote
        {
            get
            {
                return delegateNote;
            }

            set
            {
                delegateNote = value;

                OnPropertyChanged("DelegateNote");
            }
        }

        public string SectionOne
        {
            get
            {
                return sectionOne;
            }

            set
            {
                sectionOne = value;

                OnPropertyChanged("SectionOne");
            }
        }

        public string SectionTwo
        {
            get
            {
                return sectionTwo;
            }

            set
            {
                sectionTwo = value;

                OnPropertyChanged("SectionTwo");
            }
        }

        public string FilingUuid
        {
            get
            {
                return filingUuid;
            }

            set
            {
                filingUuid = value;

                OnPropertyChanged("FilingUuid");
            }
        }

        public string OnlineFilingId
        {
            get
            {
                return onlineFilingId;
            }

            set
            {
                onlineFilingId = value;

                OnPropertyChanged("OnlineFilingId");
            }
        }

        public string TaxpayerName
        {
            get
            {
                return taxpayerName;
            }

            set
            {
                taxpayerName = value;

                // This is the last of the ten setters. Assigning null stores null and still calls
                // OnPropertyChanged.
                OnPropertyChanged("TaxpayerName");
            }
        }
    }
}
