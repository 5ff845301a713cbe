/*
 * Holds seven strings, each stored in its own private field and exposed through a get/set property
 * with no checks or conversion. No property touches another's field, so values can be set in any
 * order and any left unset stay null.
 */
namespace DRALEMEX.Bszs
{
    class XjllbHideData : BaseModel
    {
        private string isModify;
        private string versionHidden;
        private string taxpayerKey;
        private string responsiblePerson;
        private string clientSignCertSerial;
        private string declarationUuid;
        private string onlineDeclaration;

        /// <summary>
        /// ismodify, ver_hidd and keyNsr keep their lowercase or underscored spelling as public
        /// names, while their backing fields are spelled differently. Renaming a property changes
        /// what callers compile against, but renaming a field does not.
        /// </summary>
        public string ismodify
        {
            get
            {
                return isModify;
            }

            set
            {
                isModify = value;
            }
        }
        public string ver_hidd
        {
            get
            {
                return versionHidden;
            }

            set
            {
                versionHidden = value;
            }
        }
        public string keyNsr
        {
            get
            {
                return taxpayerKey;
            }

            set
            {
                taxpayerKey = value;
            }
        }

        public string ResponsiblePerson
        {
            get
            {
                return responsiblePerson;
            }

            set
            {
                responsiblePerson = value;
            }
        }
        /// <summary>
        /// ClientSignCertSN is backed by clientSignCertSerial. Only the property name is visible
        /// outside the class, so the field can be renamed freely.
        /// </summary>
        public string ClientSignCertSN
        {
            get
            {
                return clientSignCertSerial;
            }

            set
            {
                clientSignCertSerial = value;
            }
        }
        public string DeclarationUuid
        {
            get
            {
                return declarationUuid;
            }

            set
            {
                declarationUuid = value;
            }
        }

        public string OnlineDeclaration
        {
            get
            {
                return onlineDeclaration;
            }

            set
            {
                onlineDeclaration = value;
            }
        }
    }
}
