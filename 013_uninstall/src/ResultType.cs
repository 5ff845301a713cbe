/*
 * Declares two named choices for a result: string or byte form.
 */
using System;

namespace uninstall
{
	public enum ResultType
	{
		String,
		Byte
	}
}
