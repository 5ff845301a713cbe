/*
 * Holds a page address and its display text as a pair, both set through the constructor and
 * replaceable later through the properties.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace DRALEMEX.Bszs
{
    /// <summary>
    /// 推荐菜单模块
    /// </summary>
    public class DefaultMenu
    {
        //推荐操作地址
        private string url; //默认操作地址
        public string Url { get { return this.url; } set { this.url = value; } }

        private string text;
        public string Text { get { return this.text; } set { this.text = value; } }

        public DefaultMenu(string _url, string _text)
        {
            this.url = _url;
            this.text = _text;
        }
    }
}
