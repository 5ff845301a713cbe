/*
 * Cancelable event data that carries a navigation URL and a frame name, both fixed at
 * construction. Handlers can set Cancel.
 */
using System.ComponentModel;

namespace FiscalTax.Controls
{
	public class WebBrowserExtendedNavigatingEventArgs : CancelEventArgs
	{
		private string _Url;
		private string _Frame;

		public string Url
		{
			get
			{
				return _Url;
			}
		}
		public string Frame
		{
			get
			{
				return _Frame;
			}
		}

		public WebBrowserExtendedNavigatingEventArgs(string url, string frame)
			: base()
		{
			_Url = url;
			_Frame = frame;
		}
	}
}
