/*
 * Declares two named choices for a cookie result: string or cookie collection.
 */
using System;

namespace uninstall
{
	public enum ResultCookieType
	{
		String,
		CookieCollection
	}
}
