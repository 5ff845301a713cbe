/*
 * Offers a declaration entry point for CwbbPostData on top of InterfaceBase. As written, every
 * method returns true without reading its arguments or any state.
 */
namespace DRALEMEX.Bszs
{
    public class CwbbInterface : InterfaceBase
    {
        public bool ConfirmDeclare()
        {
            return true;
        }

        /// <summary>
        /// directDeclare defaults to false, so callers may omit it.
        /// </summary>
        public bool DeclareCwbb(CwbbPostData cwbb, bool directDeclare = false)
        {
            return true;
        }

        private bool SaveZcfzb(CwbbPostData cwbb)
        {
            return true;
        }

        private bool SaveLrb(CwbbPostData cwbb)
        {
            return true;
        }

        private bool SaveXjllb(CwbbPostData cwbb)
        {
            return true;
        }
    }
}
