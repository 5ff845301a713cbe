/*
 * Describes one page element: its Id, Name and Text, which start as empty strings, and an
 * ElementType, which starts as Control. As written, GetCombineString returns null, so callers must
 * not rely on it returning text.
 */
namespace DRALEMEX.Bszs
{
    using System.Runtime.CompilerServices;

    public class PageInfo
    {
        private string _id = "";
        private string _name = "";
        private ElementTypeEnum _elementType = ElementTypeEnum.Control;
        private string _text = "";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetCombineString()
        {
            return null;
        }

        public string Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        public string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        public string Text
        {
            get { return this._text; }
            set { this._text = value; }
        }

        public ElementTypeEnum ElementType
        {
            get { return this._elementType; }
            set { this._elementType = value; }
        }
    }
}
